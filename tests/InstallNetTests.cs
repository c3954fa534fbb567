/*
 * Runs the InstallNet form end to end against a local TestServer. Each test starts with .NET 4.0
 * absent from the test registry and the form shown. It then clicks or starts the timer and pumps
 * messages through Ui.WaitFor until a result panel appears. ConfigInfo is static, so each test
 * points DotNetDownLoadUrl at its own server's port.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Run.Tests
{
    /// <summary>
    /// 安装 .NET 界面：从测试自己的服务器下载安装程序（stubs/DotNetInstaller）并运行，再由 timer_check 检查注册表
    /// </summary>
    public class InstallNetTests : IDisposable
    {
        private readonly TestServer server = new TestServer();
        private readonly InstallNet form;

        public InstallNetTests()
        {
            // Removing v4 first puts every test on the install path, whatever an earlier test or
            // the installer stub wrote.
            TestRegistry.RecordDotNet4(false);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon.ico"), Path.Combine(Application.StartupPath, "icon.ico"), true);
            form = new InstallNet();
            form.Show();
        }

        [Fact]
        public void Install_DownloadsAndRunsInstaller_ThenTimerShowsSuccess()
        {
            // The key must equal the request's absolute path. The bytes served are the installer
            // stub, which records .NET 4.0 when run.
            server.Files["/dotNetFx40.exe"] = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DotNetInstaller.exe"));
            ConfigInfo.DotNetDownLoadUrl = server.Url + "dotNetFx40.exe";
            Ui.Click(form, "dSkinButton_confirm_yes");
            Assert.True(Ui.WaitFor(() => Ui.Find(form, "dSkinNewPanel4").Visible));
            Assert.Equal("安装成功", Ui.Find(form, "dSkinLabel2").Text);
            Assert.True(Tools.GetDotNetVersion(ConfigInfo.DotNetVersion));
        }

        [Fact]
        public void Install_InstallerNotServed_ShowsFailureAndRunsNothing()
        {
            // Files is left empty, so the server answers 404 for the installer.
            ConfigInfo.DotNetDownLoadUrl = server.Url + "dotNetFx40.exe";
            Ui.Click(form, "dSkinButton_confirm_yes");
            Assert.True(Ui.WaitFor(() => Ui.Find(form, "dSkinNewPanel5").Visible));
            Assert.False(Ui.Find(form, "dSkinNewPanel3").Visible);
        }

        [Fact]
        public void Check_NoDotNet4AtTenMinutes_ShowsFailure()
        {
            form.CheckTime = 600000 - 3000;
            // timer_check is private, so the test reads it by reflection and starts it directly,
            // skipping the download. The registry still lacks .NET 4.0 from the constructor.
            Timer timer = (Timer)typeof(InstallNet).GetField("timer_check", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            timer.Start();
            Assert.True(Ui.WaitFor(() => Ui.Find(form, "dSkinNewPanel5").Visible));
            Assert.False(timer.Enabled);
        }

        /// <summary>
        /// 只隐藏窗体：关闭它会结束进程（InstallNet_FormClosing）
        /// </summary>
        public void Dispose()
        {
            form.Hide();
            server.Dispose();
        }
    }
}
