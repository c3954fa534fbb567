// 替身：代替 .NET Framework 4.0 安装程序。像真的安装程序一样在注册表中记下 .NET 4.0：NDP\v4\Full 的 Version 为 4.0.30319。
using Microsoft.Win32;

namespace DotNetInstaller
{
    static class Program
    {
        /// <summary>
        /// 接受 InstallNet 传入的参数（/q /norestart /ChainingPackage ...），记下 .NET 4.0
        /// </summary>
        static void Main(string[] args)
        {
            using (RegistryKey full = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                full.SetValue("Version", "4.0.30319");
            }
        }
    }
}
