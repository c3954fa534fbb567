/*
 * Checks a text update manifest against the main executable's file version, then walks the user
 * through download, unzip and relaunch in a single window. Five same-sized panels share one slot,
 * and each step hides one panel and shows the next. The constructor stores the instance in _Ins
 * and starts the main program. Load fills the static _UpdateDic from "key|value" lines and either
 * closes the form, shows the update prompt, or shows an error panel. Confirming closes the main
 * program, downloads on a background thread, and then unzips on a second background thread; both
 * marshal UI changes back through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;

namespace Run
{
    /// <summary>
    /// 更新界面
    /// </summary>
    public class Update : DSkinForm
    {
        /// <summary>
        /// Set by the constructor and passed to Tools.DownloadFile when the download starts.
        /// </summary>
        public static Update _Ins = null;

        /// <summary>
        /// 更新包信息
        /// </summary>
        public static Dictionary<string, string> _UpdateDic = new Dictionary<string, string>();

        private IContainer components = null;
        private DSkinNewPanel dSkinNewPanel1;
        private DSkinButton dSkinButton_confirm_no;
        private DSkinButton dSkinButton_confirm_yes;
        private DSkinLabel dSkinLabel_msg;
        private DSkinNewPanel dSkinNewPanel2;
        private DSkinLabel dSkinLabel_down;
        private DSkinProgressBar dSkinProgressBar_down;
        private DSkinNewPanel dSkinNewPanel3;
        private DSkinProgressIndicator dSkinProgressIndicator_Install;
        private DSkinNewPanel dSkinNewPanel4;
        private DSkinLabel dSkinLabel2;
        private DSkinButton dSkinButton_run;
        private DSkinHatchBrush dSkinHatchBrush_down;
        private DSkinNewPanel dSkinNewPanel5;
        private DSkinLabel dSkinLabel3;
        private DSkinButton dSkinButton_down;

        /// <summary>
        /// 更新界面构造函数
        /// </summary>
        public Update()
        {
            this.Icon = new Icon(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "icon.ico"));
            InitializeComponent();
            // The designer's client area is 360x585 so that all stacked panels can be edited;
            // shrinking the window to 360x166 leaves room for the caption plus one panel slot.
            this.Size = new Size(360, 166);

            _Ins = this;
            //开启主程序
            Tools.StartMainForm();
        }

        /// <summary>
        /// 更新窗体加载
        /// </summary>
        private void Update_Load(object sender, EventArgs e)
        {
            // Stays hidden while the check runs, so a window appears only after Load decides what
            // to show.
            this.Visible = false;
            this.ShowShadow = false;
            dSkinButton_run.Text += ConfigInfo.BinMainFormName;
            // Every panel is moved to the same point, so only the Visible flags decide which step
            // is on screen.
            dSkinNewPanel1.Location = dSkinNewPanel2.Location = dSkinNewPanel3.Location = dSkinNewPanel4.Location = dSkinNewPanel5.Location = new Point(7, 66);
            //获取更新信息，获取失败时按空的更新信息显示出错界面
            string updatestr = "";
            // Any network failure leaves the string empty, so nothing parses and the error branch
            // below runs.
            try
            {
                updatestr = Tools.HttpGet(ConfigInfo.UpdateCheckUrl);
            }
            catch { }
            //解析更新信息
            string[] updateinfo = updatestr.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Each line splits on '|', so "version|1.2.0" gives key "version" and value "1.2.0",
            // and "a|b|c" keeps only "b". A line without '|' throws on keyvalue[1], and a repeated
            // key throws on Add; both are skipped, so the first value for a key wins.
            foreach (var item in updateinfo)
            {
                //拆分版本信息
                try
                {
                    string[] keyvalue = item.Split('|');
                    _UpdateDic.Add(keyvalue[0], keyvalue[1]);
                }
                catch
                {
                    continue;
                }
            }
            foreach (var item in _UpdateDic)
            {
                Console.WriteLine(item);
            }
            // All three keys are required, because the prompt, the version comparison and the
            // download each read one of them.
            if (_UpdateDic.ContainsKey("version") && _UpdateDic.ContainsKey("update_explain") && _UpdateDic.ContainsKey("update_package"))
            {
                //本地版本
                var localVersionInfo = Tools.GetFileVersionInfo(ConfigInfo.BinPath + ConfigInfo.BinMainFileName);
                //检查是否需要更新
                if (localVersionInfo != null && new Version(localVersionInfo.FileVersion) >= new Version(_UpdateDic["version"]))
                {
                    //不需要更新
                    this.Close();
                }
                dSkinLabel_msg.Text = _UpdateDic["update_explain"];
                this.ShowInTaskbar = true;
                this.Visible = true;
                this.ShowShadow = true;
            }
            else
            {
                //解析信息出错
                dSkinNewPanel1.Visible = dSkinNewPanel2.Visible = dSkinNewPanel3.Visible = false;
                // The error branch reuses the success panel with new text, so its button still
                // launches the main program.
                dSkinNewPanel4.Visible = true;
                dSkinLabel2.Text = "解析更新文件出错";
            }
        }

        /// <summary>
        /// 窗口关闭过程中退出程序
        /// </summary>
        private void Update_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close of this window ends the whole process, not just the form.
            Environment.Exit(0);
        }

        /// <summary>
        /// 取消更新
        /// </summary>
        private void dSkinButton_confirm_no_Click(object sender, EventArgs e)
        {
            // Cancelling exits without touching the main program that the constructor already
            // started.
            Environment.Exit(0);
        }

        /// <summary>
        /// 确认更新
        /// </summary>
        private void dSkinButton_confirm_yes_Click(object sender, EventArgs e)
        {
            //关闭主程序
            Tools.CloseMainForm();

            dSkinNewPanel1.Visible = false;
            dSkinNewPanel2.Visible = true;

            string url = _UpdateDic["update_package"];
            string savepath = System.Windows.Forms.Application.StartupPath + "\\update_" + _UpdateDic["version"] + ".zip";
            // The download runs off the UI thread so the window keeps repainting; IsBackground
            // lets Environment.Exit end the process while it is still running.
            new Thread(delegate ()
            {
                Tools.DownloadFile(url, savepath, (i) =>
                {
                    // The progress callback runs on the download thread, so control updates go
                    // through Invoke; i is used as both the bar value and the percent text.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        dSkinProgressBar_down.Value = i;
                        dSkinLabel_down.Text = i + "%";
                    }));
                }, new Tools.Action(() =>
                {
                    // Switches to the installing panel before extraction starts.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        dSkinNewPanel2.Visible = false;
                        dSkinNewPanel3.Visible = true;
                    }));
                    //这里代表文件已经被下载完成
                    //开始解压文件
                    UnZipUpdateFile(savepath);
                }), _Ins);
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// 解压更新文件
        /// </summary>
        private void UnZipUpdateFile(string filePath)
        {
            // Extraction runs on its own thread and extracts into the startup directory. Any
            // exception from it shows the failure panel, which offers a manual download.
            new Thread(new ThreadStart(() =>
            {
                //解压
                try
                {
                    ZipHelper.UnZipFiles(filePath, System.Windows.Forms.Application.StartupPath + "\\", null);
                    //成功之后显示成功界面
                    this.Invoke(new MethodInvoker(() =>
                    {
                        dSkinNewPanel3.Visible = false;
                        dSkinNewPanel4.Visible = true;
                    }));
                }
                catch
                {
                    //失败时显示失败界面
                    this.Invoke(new MethodInvoker(() =>
                    {
                        dSkinNewPanel3.Visible = false;
                        dSkinNewPanel5.Visible = true;
                    }));
                }
            }))
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// 主程序启动
        /// </summary>
        private void dSkinButton_run_Click(object sender, EventArgs e)
        {
            //启动主程序
            Tools.StartMainForm();
            // The main program is started before exiting, because exiting ends this process
            // immediately.
            Environment.Exit(0);
        }

        /// <summary>
        /// 下载失败手动下载
        /// </summary>
        private void dSkinButton_down_Click(object sender, EventArgs e)
        {
            // Opens the configured URL through the shell, which uses whatever program is
            // registered for it.
            Process.Start(ConfigInfo.DownloadUrl);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout stacks the panels vertically at y = 66, 170, 275, 379 and 482; Load
        /// later moves them all to y = 66.
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinNewPanel1 = new DSkinNewPanel();
            this.dSkinButton_confirm_no = new DSkinButton();
            this.dSkinButton_confirm_yes = new DSkinButton();
            this.dSkinLabel_msg = new DSkinLabel();
            this.dSkinNewPanel2 = new DSkinNewPanel();
            this.dSkinLabel_down = new DSkinLabel();
            this.dSkinProgressBar_down = new DSkinProgressBar();
            this.dSkinHatchBrush_down = new DSkinHatchBrush();
            this.dSkinNewPanel3 = new DSkinNewPanel();
            this.dSkinProgressIndicator_Install = new DSkinProgressIndicator();
            this.dSkinNewPanel4 = new DSkinNewPanel();
            this.dSkinLabel2 = new DSkinLabel();
            this.dSkinButton_run = new DSkinButton();
            this.dSkinNewPanel5 = new DSkinNewPanel();
            this.dSkinLabel3 = new DSkinLabel();
            this.dSkinButton_down = new DSkinButton();
            this.dSkinNewPanel1.SuspendLayout();
            this.dSkinNewPanel2.SuspendLayout();
            this.dSkinNewPanel3.SuspendLayout();
            this.dSkinNewPanel4.SuspendLayout();
            this.dSkinNewPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinNewPanel1
            // 
            this.dSkinNewPanel1.BackColor = Color.Transparent;
            this.dSkinNewPanel1.Controls.Add(this.dSkinButton_confirm_no);
            this.dSkinNewPanel1.Controls.Add(this.dSkinButton_confirm_yes);
            this.dSkinNewPanel1.Controls.Add(this.dSkinLabel_msg);
            this.dSkinNewPanel1.Location = new Point(7, 66);
            this.dSkinNewPanel1.Name = "dSkinNewPanel1";
            this.dSkinNewPanel1.Size = new Size(346, 87);
            this.dSkinNewPanel1.TabIndex = 1;
            this.dSkinNewPanel1.Text = "dSkinNewPanel1";
            // 
            // dSkinButton_confirm_no
            // 
            this.dSkinButton_confirm_no.AdaptImage = true;
            this.dSkinButton_confirm_no.Anchor = AnchorStyles.Bottom;
            this.dSkinButton_confirm_no.BaseColor = Color.WhiteSmoke;
            this.dSkinButton_confirm_no.ButtonBorderColor = Color.FromArgb(70, 124, 212);
            this.dSkinButton_confirm_no.ButtonBorderWidth = 1;
            this.dSkinButton_confirm_no.DialogResult = DialogResult.None;
            this.dSkinButton_confirm_no.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinButton_confirm_no.ForeColor = Color.Gray;
            this.dSkinButton_confirm_no.HoverColor = Color.Empty;
            this.dSkinButton_confirm_no.HoverImage = null;
            this.dSkinButton_confirm_no.IsPureColor = true;
            this.dSkinButton_confirm_no.Location = new Point(187, 49);
            this.dSkinButton_confirm_no.Name = "dSkinButton_confirm_no";
            this.dSkinButton_confirm_no.NormalImage = null;
            this.dSkinButton_confirm_no.PressColor = Color.Empty;
            this.dSkinButton_confirm_no.PressedImage = null;
            this.dSkinButton_confirm_no.Radius = 0;
            this.dSkinButton_confirm_no.ShowButtonBorder = true;
            this.dSkinButton_confirm_no.Size = new Size(72, 28);
            this.dSkinButton_confirm_no.TabIndex = 7;
            this.dSkinButton_confirm_no.Text = "取消";
            this.dSkinButton_confirm_no.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinButton_confirm_no.TextPadding = 0;
            this.dSkinButton_confirm_no.Click += new EventHandler(this.dSkinButton_confirm_no_Click);
            // 
            // dSkinButton_confirm_yes
            // 
            this.dSkinButton_confirm_yes.AdaptImage = true;
            this.dSkinButton_confirm_yes.Anchor = AnchorStyles.Bottom;
            this.dSkinButton_confirm_yes.BaseColor = Color.FromArgb(70, 124, 212);
            this.dSkinButton_confirm_yes.ButtonBorderColor = Color.FromArgb(0, 0, 192);
            this.dSkinButton_confirm_yes.ButtonBorderWidth = 1;
            this.dSkinButton_confirm_yes.DialogResult = DialogResult.None;
            this.dSkinButton_confirm_yes.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinButton_confirm_yes.ForeColor = Color.White;
            this.dSkinButton_confirm_yes.HoverColor = Color.Empty;
            this.dSkinButton_confirm_yes.HoverImage = null;
            this.dSkinButton_confirm_yes.IsPureColor = true;
            this.dSkinButton_confirm_yes.Location = new Point(85, 49);
            this.dSkinButton_confirm_yes.Name = "dSkinButton_confirm_yes";
            this.dSkinButton_confirm_yes.NormalImage = null;
            this.dSkinButton_confirm_yes.PressColor = Color.Empty;
            this.dSkinButton_confirm_yes.PressedImage = null;
            this.dSkinButton_confirm_yes.Radius = 0;
            this.dSkinButton_confirm_yes.ShowButtonBorder = true;
            this.dSkinButton_confirm_yes.Size = new Size(72, 28);
            this.dSkinButton_confirm_yes.TabIndex = 6;
            this.dSkinButton_confirm_yes.Text = "确认";
            this.dSkinButton_confirm_yes.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinButton_confirm_yes.TextPadding = 0;
            this.dSkinButton_confirm_yes.Click += new EventHandler(this.dSkinButton_confirm_yes_Click);
            // 
            // dSkinLabel_msg
            // 
            this.dSkinLabel_msg.AutoSize = false;
            this.dSkinLabel_msg.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel_msg.ForeColor = Color.FromArgb(64, 64, 64);
            this.dSkinLabel_msg.Location = new Point(13, 3);
            this.dSkinLabel_msg.Name = "dSkinLabel_msg";
            this.dSkinLabel_msg.Size = new Size(322, 40);
            this.dSkinLabel_msg.TabIndex = 3;
            this.dSkinLabel_msg.Text = "发现新版本，是否更新？";
            // 
            // dSkinNewPanel2
            // 
            this.dSkinNewPanel2.BackColor = Color.Transparent;
            this.dSkinNewPanel2.Controls.Add(this.dSkinLabel_down);
            this.dSkinNewPanel2.Controls.Add(this.dSkinProgressBar_down);
            this.dSkinNewPanel2.Location = new Point(7, 170);
            this.dSkinNewPanel2.Name = "dSkinNewPanel2";
            this.dSkinNewPanel2.Size = new Size(346, 87);
            this.dSkinNewPanel2.TabIndex = 2;
            this.dSkinNewPanel2.Text = "dSkinNewPanel2";
            this.dSkinNewPanel2.Visible = false;
            // 
            // dSkinLabel_down
            // 
            this.dSkinLabel_down.AutoSize = false;
            this.dSkinLabel_down.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel_down.ForeColor = Color.FromArgb(70, 124, 212);
            this.dSkinLabel_down.Location = new Point(13, 43);
            this.dSkinLabel_down.Name = "dSkinLabel_down";
            this.dSkinLabel_down.Size = new Size(320, 24);
            this.dSkinLabel_down.TabIndex = 4;
            this.dSkinLabel_down.Text = "0%";
            this.dSkinLabel_down.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dSkinProgressBar_down
            // 
            this.dSkinProgressBar_down.AutoSize = false;
            this.dSkinProgressBar_down.Borders.AllColor = Color.FromArgb(70, 124, 212);
            this.dSkinProgressBar_down.Borders.BottomColor = Color.FromArgb(70, 124, 212);
            this.dSkinProgressBar_down.Borders.LeftColor = Color.FromArgb(70, 124, 212);
            this.dSkinProgressBar_down.Borders.RightColor = Color.FromArgb(70, 124, 212);
            this.dSkinProgressBar_down.Borders.TopColor = Color.FromArgb(70, 124, 212);
            this.dSkinProgressBar_down.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinProgressBar_down.ForeBrush = this.dSkinHatchBrush_down;
            this.dSkinProgressBar_down.ForeColor = Color.White;
            this.dSkinProgressBar_down.ForeColors = new Color[] { Color.FromArgb(200, 200, 200) };
            this.dSkinProgressBar_down.ForeColorsAngle = 90F;
            this.dSkinProgressBar_down.Location = new Point(13, 15);
            this.dSkinProgressBar_down.Name = "dSkinProgressBar_down";
            this.dSkinProgressBar_down.Size = new Size(320, 22);
            this.dSkinProgressBar_down.TabIndex = 3;
            this.dSkinProgressBar_down.Text = "0%";
            // 
            // dSkinHatchBrush_down
            // 
            this.dSkinHatchBrush_down.BackgroundColor = Color.FromArgb(70, 124, 212);
            this.dSkinHatchBrush_down.ForegroundColor = Color.FromArgb(70, 124, 212);
            // 
            // dSkinNewPanel3
            // 
            this.dSkinNewPanel3.BackColor = Color.Transparent;
            this.dSkinNewPanel3.Controls.Add(this.dSkinProgressIndicator_Install);
            this.dSkinNewPanel3.Location = new Point(7, 275);
            this.dSkinNewPanel3.Name = "dSkinNewPanel3";
            this.dSkinNewPanel3.Size = new Size(346, 87);
            this.dSkinNewPanel3.TabIndex = 3;
            this.dSkinNewPanel3.Text = "dSkinNewPanel3";
            this.dSkinNewPanel3.Visible = false;
            // 
            // dSkinProgressIndicator_Install
            // 
            this.dSkinProgressIndicator_Install.AutoStart = true;
            this.dSkinProgressIndicator_Install.CircleSize = 0.5F;
            this.dSkinProgressIndicator_Install.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinProgressIndicator_Install.ForeColor = Color.DimGray;
            this.dSkinProgressIndicator_Install.Location = new Point(132, 3);
            this.dSkinProgressIndicator_Install.Name = "dSkinProgressIndicator_Install";
            this.dSkinProgressIndicator_Install.NumberOfCircles = 12;
            this.dSkinProgressIndicator_Install.NumberOfVisibleCircles = 12;
            this.dSkinProgressIndicator_Install.Percentage = 0F;
            this.dSkinProgressIndicator_Install.ShowText = true;
            this.dSkinProgressIndicator_Install.Size = new Size(82, 82);
            this.dSkinProgressIndicator_Install.TabIndex = 44;
            this.dSkinProgressIndicator_Install.Text = "安装中";
            this.dSkinProgressIndicator_Install.TextDisplay = TextDisplayModes.Text;
            // 
            // dSkinNewPanel4
            // 
            this.dSkinNewPanel4.BackColor = Color.Transparent;
            this.dSkinNewPanel4.Controls.Add(this.dSkinLabel2);
            this.dSkinNewPanel4.Controls.Add(this.dSkinButton_run);
            this.dSkinNewPanel4.Location = new Point(7, 379);
            this.dSkinNewPanel4.Name = "dSkinNewPanel4";
            this.dSkinNewPanel4.Size = new Size(346, 87);
            this.dSkinNewPanel4.TabIndex = 4;
            this.dSkinNewPanel4.Text = "dSkinNewPanel4";
            this.dSkinNewPanel4.Visible = false;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel2.ForeColor = Color.FromArgb(70, 124, 212);
            this.dSkinLabel2.Location = new Point(13, 10);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(320, 24);
            this.dSkinLabel2.TabIndex = 8;
            this.dSkinLabel2.Text = "更新成功";
            this.dSkinLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dSkinButton_run
            // 
            this.dSkinButton_run.AdaptImage = true;
            this.dSkinButton_run.Anchor = AnchorStyles.Bottom;
            this.dSkinButton_run.BaseColor = Color.FromArgb(70, 124, 212);
            this.dSkinButton_run.ButtonBorderColor = Color.FromArgb(0, 0, 192);
            this.dSkinButton_run.ButtonBorderWidth = 1;
            this.dSkinButton_run.DialogResult = DialogResult.None;
            this.dSkinButton_run.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinButton_run.ForeColor = Color.White;
            this.dSkinButton_run.HoverColor = Color.Empty;
            this.dSkinButton_run.HoverImage = null;
            this.dSkinButton_run.IsPureColor = true;
            this.dSkinButton_run.Location = new Point(99, 46);
            this.dSkinButton_run.Name = "dSkinButton_run";
            this.dSkinButton_run.NormalImage = null;
            this.dSkinButton_run.PressColor = Color.Empty;
            this.dSkinButton_run.PressedImage = null;
            this.dSkinButton_run.Radius = 0;
            this.dSkinButton_run.ShowButtonBorder = true;
            this.dSkinButton_run.Size = new Size(151, 28);
            this.dSkinButton_run.TabIndex = 7;
            this.dSkinButton_run.Text = "启动";
            this.dSkinButton_run.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinButton_run.TextPadding = 0;
            this.dSkinButton_run.Click += new EventHandler(this.dSkinButton_run_Click);
            // 
            // dSkinNewPanel5
            // 
            this.dSkinNewPanel5.BackColor = Color.Transparent;
            this.dSkinNewPanel5.Controls.Add(this.dSkinLabel3);
            this.dSkinNewPanel5.Controls.Add(this.dSkinButton_down);
            this.dSkinNewPanel5.Location = new Point(7, 482);
            this.dSkinNewPanel5.Name = "dSkinNewPanel5";
            this.dSkinNewPanel5.Size = new Size(346, 87);
            this.dSkinNewPanel5.TabIndex = 5;
            this.dSkinNewPanel5.Text = "dSkinNewPanel5";
            this.dSkinNewPanel5.Visible = false;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel3.ForeColor = Color.FromArgb(192, 64, 0);
            this.dSkinLabel3.Location = new Point(13, 10);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(320, 24);
            this.dSkinLabel3.TabIndex = 8;
            this.dSkinLabel3.Text = "更新失败";
            this.dSkinLabel3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dSkinButton_down
            // 
            this.dSkinButton_down.AdaptImage = true;
            this.dSkinButton_down.Anchor = AnchorStyles.Bottom;
            this.dSkinButton_down.BaseColor = Color.FromArgb(70, 124, 212);
            this.dSkinButton_down.ButtonBorderColor = Color.FromArgb(0, 0, 192);
            this.dSkinButton_down.ButtonBorderWidth = 1;
            this.dSkinButton_down.DialogResult = DialogResult.None;
            this.dSkinButton_down.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinButton_down.ForeColor = Color.White;
            this.dSkinButton_down.HoverColor = Color.Empty;
            this.dSkinButton_down.HoverImage = null;
            this.dSkinButton_down.IsPureColor = true;
            this.dSkinButton_down.Location = new Point(99, 46);
            this.dSkinButton_down.Name = "dSkinButton_down";
            this.dSkinButton_down.NormalImage = null;
            this.dSkinButton_down.PressColor = Color.Empty;
            this.dSkinButton_down.PressedImage = null;
            this.dSkinButton_down.Radius = 0;
            this.dSkinButton_down.ShowButtonBorder = true;
            this.dSkinButton_down.Size = new Size(151, 28);
            this.dSkinButton_down.TabIndex = 7;
            this.dSkinButton_down.Text = "手动下载";
            this.dSkinButton_down.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinButton_down.TextPadding = 0;
            this.dSkinButton_down.Click += new EventHandler(this.dSkinButton_down_Click);
            // 
            // Update
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(70, 124, 212) };
            this.CaptionColor = Color.White;
            this.CaptionFont = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CaptionHeight = 50;
            this.CaptionOffset = new Point(5, 9);
            this.ClientSize = new Size(360, 585);
            this.CloseBox.HoverBackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.White;
            this.CloseBox.NormalColor = Color.WhiteSmoke;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(26, 26);
            this.Controls.Add(this.dSkinNewPanel5);
            this.Controls.Add(this.dSkinNewPanel4);
            this.Controls.Add(this.dSkinNewPanel3);
            this.Controls.Add(this.dSkinNewPanel2);
            this.Controls.Add(this.dSkinNewPanel1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.HaloSize = 0;
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = Color.Transparent;
            this.MinBox.HoverColor = Color.White;
            this.MinBox.NormalColor = Color.WhiteSmoke;
            this.MinBox.PressBackColor = Color.Transparent;
            this.MinBox.Size = new Size(26, 26);
            this.Name = "Update";
            this.ShowInTaskbar = false;
            this.SystemButtonsOffset = new Point(8, 10);
            this.Text = "发现新版本";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.Update_FormClosing);
            this.Load += new EventHandler(this.Update_Load);
            this.dSkinNewPanel1.ResumeLayout(false);
            this.dSkinNewPanel2.ResumeLayout(false);
            this.dSkinNewPanel3.ResumeLayout(false);
            this.dSkinNewPanel4.ResumeLayout(false);
            this.dSkinNewPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
