/*
 * Starts the launcher on the Update form when Tools.GetDotNetVersion finds
 * ConfigInfo.DotNetVersion, and on the InstallNet form otherwise.
 */
using System;
using System.Windows.Forms;

namespace Run
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：已有 .NET 4.0 时检查更新，否则安装 .NET
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(Tools.GetDotNetVersion(ConfigInfo.DotNetVersion) ? (Form)new Update() : new InstallNet());
        }
    }
}
