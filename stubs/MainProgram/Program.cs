// 替身：代替主程序（另一个程序，不属于本项目）。启动器把它放在 ConfigInfo.BinPath 下，用主程序的文件名；窗口显示它自己的文件版本。
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MainProgram
{
    static class Program
    {
        /// <summary>
        /// 打开一个显示本程序文件版本的窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            string version = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;
            Form form = new Form { Text = version, ClientSize = new Size(300, 80) };
            form.Controls.Add(new Label { Text = "FileVersion " + version, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Application.Run(form);
        }
    }
}
