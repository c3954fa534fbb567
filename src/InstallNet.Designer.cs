namespace Run
{
    partial class InstallNet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dSkinNewPanel1 = new DSkin.Controls.DSkinNewPanel();
            this.dSkinButton_confirm_no = new DSkin.Controls.DSkinButton();
            this.dSkinButton_confirm_yes = new DSkin.Controls.DSkinButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinNewPanel2 = new DSkin.Controls.DSkinNewPanel();
            this.dSkinLabel_down = new DSkin.Controls.DSkinLabel();
            this.dSkinProgressBar_down = new DSkin.Controls.DSkinProgressBar();
            this.dSkinHatchBrush_down = new DSkin.Controls.DSkinHatchBrush();
            this.dSkinNewPanel3 = new DSkin.Controls.DSkinNewPanel();
            this.dSkinProgressIndicator_Install = new DSkin.Controls.DSkinProgressIndicator();
            this.timer_check = new System.Windows.Forms.Timer(this.components);
            this.dSkinNewPanel4 = new DSkin.Controls.DSkinNewPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinButton_run = new DSkin.Controls.DSkinButton();
            this.dSkinNewPanel5 = new DSkin.Controls.DSkinNewPanel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinButton_help = new DSkin.Controls.DSkinButton();
            this.dSkinNewPanel1.SuspendLayout();
            this.dSkinNewPanel2.SuspendLayout();
            this.dSkinNewPanel3.SuspendLayout();
            this.dSkinNewPanel4.SuspendLayout();
            this.dSkinNewPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinNewPanel1
            // 
            this.dSkinNewPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinNewPanel1.Controls.Add(this.dSkinButton_confirm_no);
            this.dSkinNewPanel1.Controls.Add(this.dSkinButton_confirm_yes);
            this.dSkinNewPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinNewPanel1.Location = new System.Drawing.Point(7, 66);
            this.dSkinNewPanel1.Name = "dSkinNewPanel1";
            this.dSkinNewPanel1.Size = new System.Drawing.Size(346, 87);
            this.dSkinNewPanel1.TabIndex = 0;
            this.dSkinNewPanel1.Text = "dSkinNewPanel1";
            // 
            // dSkinButton_confirm_no
            // 
            this.dSkinButton_confirm_no.AdaptImage = true;
            this.dSkinButton_confirm_no.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dSkinButton_confirm_no.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinButton_confirm_no.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinButton_confirm_no.ButtonBorderWidth = 1;
            this.dSkinButton_confirm_no.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton_confirm_no.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton_confirm_no.ForeColor = System.Drawing.Color.Gray;
            this.dSkinButton_confirm_no.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton_confirm_no.HoverImage = null;
            this.dSkinButton_confirm_no.IsPureColor = true;
            this.dSkinButton_confirm_no.Location = new System.Drawing.Point(187, 49);
            this.dSkinButton_confirm_no.Name = "dSkinButton_confirm_no";
            this.dSkinButton_confirm_no.NormalImage = null;
            this.dSkinButton_confirm_no.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton_confirm_no.PressedImage = null;
            this.dSkinButton_confirm_no.Radius = 0;
            this.dSkinButton_confirm_no.ShowButtonBorder = true;
            this.dSkinButton_confirm_no.Size = new System.Drawing.Size(72, 28);
            this.dSkinButton_confirm_no.TabIndex = 7;
            this.dSkinButton_confirm_no.Text = "取消";
            this.dSkinButton_confirm_no.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton_confirm_no.TextPadding = 0;
            this.dSkinButton_confirm_no.Click += new System.EventHandler(this.dSkinButton_confirm_no_Click);
            // 
            // dSkinButton_confirm_yes
            // 
            this.dSkinButton_confirm_yes.AdaptImage = true;
            this.dSkinButton_confirm_yes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dSkinButton_confirm_yes.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinButton_confirm_yes.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dSkinButton_confirm_yes.ButtonBorderWidth = 1;
            this.dSkinButton_confirm_yes.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton_confirm_yes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton_confirm_yes.ForeColor = System.Drawing.Color.White;
            this.dSkinButton_confirm_yes.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton_confirm_yes.HoverImage = null;
            this.dSkinButton_confirm_yes.IsPureColor = true;
            this.dSkinButton_confirm_yes.Location = new System.Drawing.Point(85, 49);
            this.dSkinButton_confirm_yes.Name = "dSkinButton_confirm_yes";
            this.dSkinButton_confirm_yes.NormalImage = null;
            this.dSkinButton_confirm_yes.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton_confirm_yes.PressedImage = null;
            this.dSkinButton_confirm_yes.Radius = 0;
            this.dSkinButton_confirm_yes.ShowButtonBorder = true;
            this.dSkinButton_confirm_yes.Size = new System.Drawing.Size(72, 28);
            this.dSkinButton_confirm_yes.TabIndex = 6;
            this.dSkinButton_confirm_yes.Text = "确认";
            this.dSkinButton_confirm_yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton_confirm_yes.TextPadding = 0;
            this.dSkinButton_confirm_yes.Click += new System.EventHandler(this.dSkinButton_confirm_yes_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(13, 3);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(322, 40);
            this.dSkinLabel1.TabIndex = 3;
            this.dSkinLabel1.Text = "检测到您的电脑缺少.NET Framework4.0环境，需安装后即可正常启动，是否安装？";
            // 
            // dSkinNewPanel2
            // 
            this.dSkinNewPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinNewPanel2.Controls.Add(this.dSkinLabel_down);
            this.dSkinNewPanel2.Controls.Add(this.dSkinProgressBar_down);
            this.dSkinNewPanel2.Location = new System.Drawing.Point(7, 170);
            this.dSkinNewPanel2.Name = "dSkinNewPanel2";
            this.dSkinNewPanel2.Size = new System.Drawing.Size(346, 87);
            this.dSkinNewPanel2.TabIndex = 1;
            this.dSkinNewPanel2.Text = "dSkinNewPanel2";
            this.dSkinNewPanel2.Visible = false;
            // 
            // dSkinLabel_down
            // 
            this.dSkinLabel_down.AutoSize = false;
            this.dSkinLabel_down.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel_down.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinLabel_down.Location = new System.Drawing.Point(13, 43);
            this.dSkinLabel_down.Name = "dSkinLabel_down";
            this.dSkinLabel_down.Size = new System.Drawing.Size(320, 24);
            this.dSkinLabel_down.TabIndex = 4;
            this.dSkinLabel_down.Text = "0%";
            this.dSkinLabel_down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinProgressBar_down
            // 
            this.dSkinProgressBar_down.AutoSize = false;
            this.dSkinProgressBar_down.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinProgressBar_down.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinProgressBar_down.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinProgressBar_down.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinProgressBar_down.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinProgressBar_down.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinProgressBar_down.ForeBrush = this.dSkinHatchBrush_down;
            this.dSkinProgressBar_down.ForeColor = System.Drawing.Color.White;
            this.dSkinProgressBar_down.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))))};
            this.dSkinProgressBar_down.ForeColorsAngle = 90F;
            this.dSkinProgressBar_down.Location = new System.Drawing.Point(13, 15);
            this.dSkinProgressBar_down.Name = "dSkinProgressBar_down";
            this.dSkinProgressBar_down.Size = new System.Drawing.Size(320, 22);
            this.dSkinProgressBar_down.TabIndex = 3;
            this.dSkinProgressBar_down.Text = "0%";
            // 
            // dSkinHatchBrush_down
            // 
            this.dSkinHatchBrush_down.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinHatchBrush_down.ForegroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            // 
            // dSkinNewPanel3
            // 
            this.dSkinNewPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinNewPanel3.Controls.Add(this.dSkinProgressIndicator_Install);
            this.dSkinNewPanel3.Location = new System.Drawing.Point(7, 275);
            this.dSkinNewPanel3.Name = "dSkinNewPanel3";
            this.dSkinNewPanel3.Size = new System.Drawing.Size(346, 87);
            this.dSkinNewPanel3.TabIndex = 2;
            this.dSkinNewPanel3.Text = "dSkinNewPanel3";
            this.dSkinNewPanel3.Visible = false;
            // 
            // dSkinProgressIndicator_Install
            // 
            this.dSkinProgressIndicator_Install.AutoStart = true;
            this.dSkinProgressIndicator_Install.CircleSize = 0.5F;
            this.dSkinProgressIndicator_Install.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinProgressIndicator_Install.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinProgressIndicator_Install.Location = new System.Drawing.Point(132, 3);
            this.dSkinProgressIndicator_Install.Name = "dSkinProgressIndicator_Install";
            this.dSkinProgressIndicator_Install.NumberOfCircles = 12;
            this.dSkinProgressIndicator_Install.NumberOfVisibleCircles = 12;
            this.dSkinProgressIndicator_Install.Percentage = 0F;
            this.dSkinProgressIndicator_Install.ShowText = true;
            this.dSkinProgressIndicator_Install.Size = new System.Drawing.Size(82, 82);
            this.dSkinProgressIndicator_Install.TabIndex = 44;
            this.dSkinProgressIndicator_Install.Text = "安装中";
            this.dSkinProgressIndicator_Install.TextDisplay = DSkin.Controls.TextDisplayModes.Text;
            // 
            // timer_check
            // 
            this.timer_check.Interval = 3000;
            this.timer_check.Tick += new System.EventHandler(this.timer_check_Tick);
            // 
            // dSkinNewPanel4
            // 
            this.dSkinNewPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinNewPanel4.Controls.Add(this.dSkinLabel2);
            this.dSkinNewPanel4.Controls.Add(this.dSkinButton_run);
            this.dSkinNewPanel4.Location = new System.Drawing.Point(7, 379);
            this.dSkinNewPanel4.Name = "dSkinNewPanel4";
            this.dSkinNewPanel4.Size = new System.Drawing.Size(346, 87);
            this.dSkinNewPanel4.TabIndex = 3;
            this.dSkinNewPanel4.Text = "dSkinNewPanel4";
            this.dSkinNewPanel4.Visible = false;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(13, 10);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(320, 24);
            this.dSkinLabel2.TabIndex = 8;
            this.dSkinLabel2.Text = "安装成功";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinButton_run
            // 
            this.dSkinButton_run.AdaptImage = true;
            this.dSkinButton_run.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dSkinButton_run.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinButton_run.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dSkinButton_run.ButtonBorderWidth = 1;
            this.dSkinButton_run.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton_run.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton_run.ForeColor = System.Drawing.Color.White;
            this.dSkinButton_run.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton_run.HoverImage = null;
            this.dSkinButton_run.IsPureColor = true;
            this.dSkinButton_run.Location = new System.Drawing.Point(99, 46);
            this.dSkinButton_run.Name = "dSkinButton_run";
            this.dSkinButton_run.NormalImage = null;
            this.dSkinButton_run.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton_run.PressedImage = null;
            this.dSkinButton_run.Radius = 0;
            this.dSkinButton_run.ShowButtonBorder = true;
            this.dSkinButton_run.Size = new System.Drawing.Size(151, 28);
            this.dSkinButton_run.TabIndex = 7;
            this.dSkinButton_run.Text = "启动";
            this.dSkinButton_run.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton_run.TextPadding = 0;
            this.dSkinButton_run.Click += new System.EventHandler(this.dSkinButton_run_Click);
            // 
            // dSkinNewPanel5
            // 
            this.dSkinNewPanel5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinNewPanel5.Controls.Add(this.dSkinLabel3);
            this.dSkinNewPanel5.Controls.Add(this.dSkinButton_help);
            this.dSkinNewPanel5.Location = new System.Drawing.Point(7, 482);
            this.dSkinNewPanel5.Name = "dSkinNewPanel5";
            this.dSkinNewPanel5.Size = new System.Drawing.Size(346, 87);
            this.dSkinNewPanel5.TabIndex = 4;
            this.dSkinNewPanel5.Text = "dSkinNewPanel5";
            this.dSkinNewPanel5.Visible = false;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(13, 10);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(320, 24);
            this.dSkinLabel3.TabIndex = 8;
            this.dSkinLabel3.Text = "安装失败";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinButton_help
            // 
            this.dSkinButton_help.AdaptImage = true;
            this.dSkinButton_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dSkinButton_help.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))));
            this.dSkinButton_help.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dSkinButton_help.ButtonBorderWidth = 1;
            this.dSkinButton_help.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton_help.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton_help.ForeColor = System.Drawing.Color.White;
            this.dSkinButton_help.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton_help.HoverImage = null;
            this.dSkinButton_help.IsPureColor = true;
            this.dSkinButton_help.Location = new System.Drawing.Point(99, 46);
            this.dSkinButton_help.Name = "dSkinButton_help";
            this.dSkinButton_help.NormalImage = null;
            this.dSkinButton_help.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton_help.PressedImage = null;
            this.dSkinButton_help.Radius = 0;
            this.dSkinButton_help.ShowButtonBorder = true;
            this.dSkinButton_help.Size = new System.Drawing.Size(151, 28);
            this.dSkinButton_help.TabIndex = 7;
            this.dSkinButton_help.Text = "查看帮助";
            this.dSkinButton_help.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton_help.TextPadding = 0;
            this.dSkinButton_help.Click += new System.EventHandler(this.dSkinButton_help_Click);
            // 
            // InstallNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(124)))), ((int)(((byte)(212)))))};
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.CaptionOffset = new System.Drawing.Point(5, 9);
            this.ClientSize = new System.Drawing.Size(360, 585);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.White;
            this.CloseBox.NormalColor = System.Drawing.Color.WhiteSmoke;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(26, 26);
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
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.White;
            this.MinBox.NormalColor = System.Drawing.Color.WhiteSmoke;
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.Size = new System.Drawing.Size(26, 26);
            this.Name = "InstallNet";
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(8, 10);
            this.Text = "安装.NET Framework框架";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallNet_FormClosing);
            this.Load += new System.EventHandler(this.InstallNet_Load);
            this.dSkinNewPanel1.ResumeLayout(false);
            this.dSkinNewPanel2.ResumeLayout(false);
            this.dSkinNewPanel3.ResumeLayout(false);
            this.dSkinNewPanel4.ResumeLayout(false);
            this.dSkinNewPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinNewPanel dSkinNewPanel1;
        private DSkin.Controls.DSkinNewPanel dSkinNewPanel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinButton dSkinButton_confirm_no;
        private DSkin.Controls.DSkinButton dSkinButton_confirm_yes;
        private DSkin.Controls.DSkinProgressBar dSkinProgressBar_down;
        private DSkin.Controls.DSkinHatchBrush dSkinHatchBrush_down;
        private DSkin.Controls.DSkinLabel dSkinLabel_down;
        private DSkin.Controls.DSkinNewPanel dSkinNewPanel3;
        private DSkin.Controls.DSkinProgressIndicator dSkinProgressIndicator_Install;
        private System.Windows.Forms.Timer timer_check;
        private DSkin.Controls.DSkinNewPanel dSkinNewPanel4;
        private DSkin.Controls.DSkinButton dSkinButton_run;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinNewPanel dSkinNewPanel5;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinButton dSkinButton_help;
    }
}
