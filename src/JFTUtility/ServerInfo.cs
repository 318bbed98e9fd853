using System;

namespace JFTUtility
{
    /// <summary>
    /// 服务器信息，读自程序目录下 Config.ini 的 [Server] 节
    /// </summary>
    public class ServerInfo
    {
        public static string IP
        {
            get { return FileManage.ReadString("Server", "IP", "", AppDomain.CurrentDomain.BaseDirectory + "Config.ini"); }
        }
    }
}
