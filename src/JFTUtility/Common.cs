/*
 * Launches external programs. Run finds an installed program's path in the registry, and
 * ShellExecute starts a file with ShellExecute-style return codes. RunIE and ShellOpen hand a URL
 * or folder to the system's default handler, using xdg-open on Unix.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace JFTUtility
{
    /// <summary>
    /// 启动考证软件和浏览器
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 从注册表的 App Paths 查找课程考证软件的安装路径，没有安装时返回 null
        /// </summary>
        public static string Run(string sign)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + sign + ".exe"))
            {
                // GetValue("") reads the key's default value; a missing key or a non-string value
                // gives null.
                return key == null ? null : key.GetValue("") as string;
            }
        }

        /// <summary>
        /// 按 Windows ShellExecute 的约定：成功返回大于32的值，失败返回32及以下（2：文件不存在）
        /// </summary>
        public static IntPtr ShellExecute(IntPtr hwnd, string operation, string file, string parameters, string directory, int show)
        {
            // A path that is neither file nor folder returns 2 without starting anything; success
            // returns 33 and a throw from Process.Start returns 31, each read against the 32
            // threshold.
            if (!File.Exists(file) && !Directory.Exists(file))
            {
                return new IntPtr(2);
            }
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(file, parameters ?? "");
                info.Verb = operation;
                info.WorkingDirectory = directory ?? "";
                // Only show 0 hides the window; every other value shows it normally.
                info.WindowStyle = show == 0 ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal;
                Process.Start(info);
                return new IntPtr(33);
            }
            catch (Exception)
            {
                return new IntPtr(31);
            }
        }

        /// <summary>
        /// 用默认浏览器打开网址，无法启动时抛出异常
        /// </summary>
        public static void RunIE(string url)
        {
            ShellOpen(url);
        }

        /// <summary>
        /// 用系统的默认程序打开网址或文件夹。Mono 不能这样打开文件夹和网址，Linux 上交给 xdg-open。
        /// </summary>
        internal static void ShellOpen(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The target is wrapped in quotes so a path with spaces stays one argument.
                Process.Start("xdg-open", "\"" + target + "\"");
            }
            else
            {
                Process.Start(target);
            }
        }
    }
}
