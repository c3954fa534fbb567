/*
 * Extracts a whole zip archive into a directory in one call through SharpZipLib's FastZip.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace Run
{
    public class ZipHelper
    {
        /// <summary>
        /// 解压压缩包中的全部文件和文件夹到目标目录，覆盖已有文件
        /// </summary>
        /// <param name="zipFile">压缩包路径</param>
        /// <param name="targetDirectory">目标目录</param>
        /// <param name="password">解压密码，null 表示没有密码</param>
        public static void UnZipFiles(string zipFile, string targetDirectory, string password)
        {
            FastZip fastZip = new FastZip();
            fastZip.Password = password;
            // The null confirm callback and null file and directory filters extract every entry
            // without asking. The final true keeps each entry's stored date and time.
            fastZip.ExtractZip(zipFile, targetDirectory, FastZip.Overwrite.Always, null, null, null, true);
        }
    }
}
