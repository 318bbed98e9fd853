/*
 * Flattens every .xml file found anywhere under from into to, keyed by file name alone.
 */
using System.IO;

namespace SystemHelpLibrary
{
    public class SystemHelp
    {
        /// <summary>
        /// 把解压文件夹中的标准文件（*.xml）移到 to 文件夹，同名文件被替换
        /// </summary>
        public static void MoveTwoMsStandardFiles(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*.xml", SearchOption.AllDirectories))
            {
                // Files with the same name from different subfolders overwrite one another, so the
                // last one moved wins.
                string target = Path.Combine(to, Path.GetFileName(file));
                // Deleting first lets File.Move take over an existing name; File.Delete does
                // nothing when no such file exists.
                File.Delete(target);
                File.Move(file, target);
            }
        }
    }
}
