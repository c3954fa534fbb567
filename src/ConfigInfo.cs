using System.IO;
using System.Windows.Forms;
namespace Run
{
    /// <summary>
    /// All settings are static and writable; creating an instance sets nothing.
    /// </summary>
    public class ConfigInfo
    {
        

        public ConfigInfo() { }
        public static string DotNetVersion = "4.0";
        public static string DotNetDownLoadUrl = "http://download.microsoft.com/download/9/5/A/95A9616B-7A37-4AF6-BC36-D6EA96C8DAAE/dotNetFx40_Full_x86_x64.exe";
        public static string DotNetShowHelpUrl = "http://updates.example/#down";
        /// <summary>
        /// Resolved once from the startup folder when the class is first used; the trailing
        /// separator lets BinMainFileName be appended directly.
        /// </summary>
        public static string BinPath = Path.Combine(Application.StartupPath, "Bin") + Path.DirectorySeparatorChar;
        public static string BinMainFileName = "FxQbs.exe";
        public static string BinMainFormName = "酷繁抢币助手";
        public static string UpdateCheckUrl = "http://updates.example/update.txt";
        public static string DownloadUrl = "http://updates.example/";
    }
}
