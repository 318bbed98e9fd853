/*
 * Static helpers over the file system: deleting and creating folders, extracting archives through
 * SharpCompress, and opening a folder via Common.ShellOpen. They also read and write INI values
 * through IniParser with UTF-8, compare file timestamps and delete files by extension. Each method
 * works only on the paths it is given and shares no state.
 */
using System;
using System.IO;
using System.Text;
using IniParser;
using IniParser.Model;
using SharpCompress.Archives;
using SharpCompress.Common;

namespace JFTUtility
{
    /// <summary>
    /// 文件、文件夹、压缩包和INI文件的操作
    /// </summary>
    public class FileManage
    {
        /// <summary>
        /// 删除文件夹及其内容（不存在时不做任何事）
        /// </summary>
        public static void DirectoryDeleted(string path)
        {
            if (Directory.Exists(path))
            {
                // true deletes subfolders and files too; without it a non-empty folder would
                // throw.
                Directory.Delete(path, true);
            }
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// 解压到文件夹，保留目录结构并覆盖已有文件；压缩包不存在时不做任何事
        /// </summary>
        public static void UnRar(string archivePath, string folder)
        {
            if (!File.Exists(archivePath))
            {
                return;
            }
            using (IArchive archive = ArchiveFactory.Open(archivePath))
            {
                foreach (IArchiveEntry entry in archive.Entries)
                {
                    // Folder entries are skipped; ExtractFullPath recreates folders from file
                    // paths, so the archive's tree appears under folder.
                    if (!entry.IsDirectory)
                    {
                        entry.WriteToDirectory(folder, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
                    }
                }
            }
        }

        /// <summary>
        /// 用系统的文件管理器打开文件夹
        /// </summary>
        public static void openFolder(string path)
        {
            Common.ShellOpen(path);
        }

        /// <summary>
        /// 读INI文件的值，文件、节或键不存在时返回默认值
        /// </summary>
        public static string ReadString(string section, string key, string defaultValue, string iniPath)
        {
            if (!File.Exists(iniPath))
            {
                return defaultValue;
            }
            // The whole file is parsed on each call; a null value from the parser falls back to
            // defaultValue.
            string value = new FileIniDataParser().ReadFile(iniPath, Encoding.UTF8)[section][key];
            return value ?? defaultValue;
        }

        /// <summary>
        /// 写INI文件的值，文件不存在时新建
        /// </summary>
        public static bool WritePrivateProfileString(string section, string key, string value, string iniPath)
        {
            FileIniDataParser parser = new FileIniDataParser();
            // The whole file is read, or an empty IniData started, then one key is set and the
            // whole file rewritten; true is returned whenever no exception escapes.
            IniData data = File.Exists(iniPath) ? parser.ReadFile(iniPath, Encoding.UTF8) : new IniData();
            data[section][key] = value;
            parser.WriteFile(iniPath, data, Encoding.UTF8);
            return true;
        }

        /// <summary>
        /// 文件创建后是否被修改过
        /// </summary>
        public static bool GetModifyTime(string path)
        {
            // Equal timestamps give false; only a last-write time strictly after creation gives
            // true.
            return File.GetLastWriteTime(path) > File.GetCreationTime(path);
        }

        /// <summary>
        /// 删除文件夹（含子文件夹）中指定扩展名的文件
        /// </summary>
        public static void DeleteFileByExtension(string folder, string extension)
        {
            // For extension ".log" the pattern is "*.log", searched through every subfolder.
            foreach (string file in Directory.GetFiles(folder, "*" + extension, SearchOption.AllDirectories))
            {
                File.Delete(file);
            }
        }
    }
}
