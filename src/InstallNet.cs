/*
 * Asks whether to install a missing .NET Framework, downloads the installer on a background
 * thread, runs it silently and then polls until the framework is detected or ten minutes pass.
 * Five panels hold the stages in order: confirm, download progress, installing, success and
 * failure. They share one position, so the stage on screen is chosen only by which panel is
 * visible.
 */
using DSkin.Forms;
using System;
using System.Windows.Forms;

namespace Run
{
    public partial class InstallNet : DSkinForm
    {
        /// <summary>
        /// Set to the newest instance and handed to Tools.DownloadFile with the callbacks.
        /// </summary>
        public static InstallNet _Ins;

        public int CheckTime { get; set; }

        public InstallNet()
        {
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "icon.ico"));
            InitializeComponent();
            // Shrinks the 360x585 designer layout to a single panel's height, since Load stacks
            // every panel at the same point.
            this.Size = new System.Drawing.Size(360, 166);
            _Ins = this;
            // The poll count starts at one interval, which is 3000 ms from the designer.
            CheckTime = timer_check.Interval;
        }

        private void InstallNet_Load(object sender, EventArgs e)
        {
            dSkinButton_run.Text += ConfigInfo.BinMainFormName;
            dSkinNewPanel1.Location = new System.Drawing.Point(7, 66);
            dSkinNewPanel2.Location = new System.Drawing.Point(7, 66);
            dSkinNewPanel3.Location = new System.Drawing.Point(7, 66);

            dSkinNewPanel4.Location = new System.Drawing.Point(7, 66);

            dSkinNewPanel5.Location = new System.Drawing.Point(7, 66);
        }

        private void dSkinButton_confirm_no_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void InstallNet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window ends the whole process, including any running download thread.
            Environment.Exit(0);
        }

        private void dSkinButton_confirm_yes_Click(object sender, EventArgs e)
        {
            dSkinNewPanel1.Visible = false;
            dSkinNewPanel2.Visible = true;

            string url = ConfigInfo.DotNetDownLoadUrl;
            // The installer is saved beside the executable, named from the configured version.
            string savePath = System.Windows.Forms.Application.StartupPath + "\\dotNet_" + ConfigInfo.DotNetVersion + ".exe";

            // The download runs off the UI thread, and progress reaches the controls only through
            // Invoke.
            new System.Threading.Thread(() =>
            {
                Tools.DownloadFile(url, savePath,
                (i) =>
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        dSkinProgressBar_down.Value = i;
                        dSkinLabel_down.Text = i + "%";
                    }));
                },
                new Tools.Action(() =>
                {
                    //下载失败时没有安装程序，显示失败界面
                    if (!System.IO.File.Exists(savePath))
                    {
                        dSkinNewPanel2.Visible = false;
                        dSkinNewPanel5.Visible = true;
                        return;
                    }
                    this.Invoke(new MethodInvoker(() =>
                    {
                        timer_check.Start();
                        dSkinNewPanel2.Visible = false;
                        dSkinNewPanel3.Visible = true;
                    }));
                    // Completion is detected by polling for the framework, not by waiting for this
                    // process to exit.
                    System.Diagnostics.Process.Start(savePath, "/q /norestart /ChainingPackage FullX64Bootstrapper");
                }), _Ins);
            })
            { IsBackground = true }.Start();
        }

        private void timer_check_Tick(object sender, EventArgs e)
        {
            // Starting at 3000 and adding 3000 per tick, CheckTime reaches 600000 on the 199th
            // tick.
            CheckTime += timer_check.Interval;

            bool checkDotNetV40Result = Tools.GetDotNetVersion(ConfigInfo.DotNetVersion);

            if (checkDotNetV40Result)
            {
                timer_check.Stop();
                dSkinNewPanel3.Visible = false;
                dSkinNewPanel4.Visible = true;
            }
            else
            {
                //十分钟
                if (CheckTime >= 600000)
                {
                    // Resetting the count lets a restarted timer begin a fresh ten-minute window.
                    CheckTime = timer_check.Interval;
                    timer_check.Stop();
                    dSkinNewPanel3.Visible = false;
                    dSkinNewPanel5.Visible = true;
                }
            }
        }

        private void dSkinButton_run_Click(object sender, EventArgs e)
        {
            Tools.StartMainForm();
            Environment.Exit(0);
        }

        private void dSkinButton_help_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(ConfigInfo.DotNetShowHelpUrl);
        }
    }
}
