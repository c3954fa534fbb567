/*
 * Static helpers for a launcher. They check the installed .NET Framework version in the registry,
 * download a file in the background while reporting to a form's thread, read a URL's body as text,
 * and read a file's version information. StartMainForm and CloseMainForm share the static
 * _MainProcess object, so CloseMainForm acts on whatever process StartMainForm last started.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Run
{
    public class Tools
    {
        /// <summary>
        /// 判断是否存在高于指定版本的.NET
        /// </summary>
        /// <param name="version">版本号</param>
        /// <returns></returns>
        public static bool GetDotNetVersion(string version)
        {
            // Versions are compared as strings, not numbers. Seeding with "0" lets the first real
            // version replace it; for example, "4.8.04084" beats "4.0.30319" at the third
            // character.
            string result = "0";
            using (RegistryKey NDPKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                foreach (string versionKeyName in NDPKey.GetSubKeyNames())
                {
                    if (versionKeyName.StartsWith("v"))
                    {
                        RegistryKey versionKey = NDPKey.OpenSubKey(versionKeyName);
                        string name = (string)versionKey.GetValue("Version", "");
                        if (string.Compare(name, result) > 0)
                            result = name;
                        // A version key with no Version value of its own is searched one level
                        // down, and each subkey's Version value competes in the same way.
                        if (name == "")
                        {
                            foreach (string subKeyName in versionKey.GetSubKeyNames())
                            {
                                RegistryKey subKey = versionKey.OpenSubKey(subKeyName);
                                name = (string)subKey.GetValue("Version", "");
                                if (string.Compare(name, result) > 0)
                                    result = name;
                                subKey.Close();
                            }
                        }
                        versionKey.Close();
                    }
                }
            }
            // The test is strictly greater, so a highest version equal to the argument returns
            // false. For example, a highest version of "4.8.04084" against "4.5" gives true.
            return string.Compare(result, version)>0;
        }
        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="url"></param>
        /// <param name="savefile"></param>
        public static void DownloadFile(string url, string savefile, Action<int> downloadProgressChanged, Action downloadFileCompleted, Form form)
        {
            // The download runs asynchronously and this method returns at once. Results arrive
            // only through the two callbacks.
            WebClient webClient = new WebClient();
            if (downloadProgressChanged != null)
            {
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler((sender, e) =>
                {
                    // Invoke runs the callback on the thread that owns form and blocks until it
                    // returns, so form must be non-null whenever a callback is given.
                    form.Invoke(downloadProgressChanged, e.ProgressPercentage);
                });
            }
            if (downloadFileCompleted != null)
            {
                webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler((sender, e) =>
                {
                    // The completed callback runs even when the download failed or was cancelled;
                    // the error in e is not passed on, but the incomplete file is deleted first, so
                    // the callback finds no file. A file that can't be deleted is left as it is.
                    if (e.Error != null || e.Cancelled)
                    {
                        try
                        {
                            File.Delete(savefile);
                        }
                        catch { }
                    }
                    form.Invoke(downloadFileCompleted);
                });
            }
            // A failed download is reported through the completed event rather than thrown here.
            webClient.DownloadFileAsync(new Uri(url), savefile);
        }
        /// <summary>  
        /// 执行HTTP GET请求。  
        /// </summary>  
        /// <param name="url"></param>  
        /// <returns></returns>  
        public static string HttpGet(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";

            // The body is always decoded as UTF-8, whatever charset the server declares.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                Stream myResponseStream = response.GetResponseStream();
                StreamReader myStreamReader = new StreamReader(myResponseStream, System.Text.Encoding.UTF8);
                return myStreamReader.ReadToEnd();
            }
        }
        /// <summary>
        /// 获取指定路径的文件版本信息
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static FileVersionInfo GetFileVersionInfo(string path)
        {
            // A missing file, or any exception while checking, gives null instead of an error.
            try
            {
                FileInfo file = new FileInfo(path);
                if (file.Exists)
                {
                    return FileVersionInfo.GetVersionInfo(path);
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// 打开主程序窗体
        /// </summary>
        public static void StartMainForm()
        {
            // The path is plain concatenation, so BinPath must end with a separator. For example,
            // "C:\\App\\" plus "Main.exe" gives "C:\\App\\Main.exe". If the file is absent,
            // nothing is started.
            if (System.IO.File.Exists(ConfigInfo.BinPath + ConfigInfo.BinMainFileName))
            {
                _MainProcess.StartInfo.FileName = ConfigInfo.BinPath + ConfigInfo.BinMainFileName;
                _MainProcess.StartInfo.WorkingDirectory = ConfigInfo.BinPath;
                _MainProcess.Start();
            }
        }
        /// <summary>
        /// 关闭主程序窗体
        /// </summary>
        public static void CloseMainForm()
        {
            try
            {
                // The process is first asked to close its main window, and is killed only if that
                // request cannot be sent. Any exception, such as no process having been started,
                // is swallowed.
                if (!_MainProcess.CloseMainWindow())
                {
                    _MainProcess.Kill();
                }
            }
            catch { }
        }

        /// <summary>
        /// Inside Tools, this parameterless delegate shadows System.Action, so DownloadFile's
        /// completion parameter uses this type, while Action&lt;int&gt; is still the generic System
        /// type.
        /// </summary>
        public delegate void Action();
        public static Process _MainProcess = new Process();
    }
}
