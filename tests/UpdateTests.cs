/*
 * Tests the Update form against a local TestServer serving the update file and package. The
 * constructor puts the MainProgram stub at the main program's path and points
 * ConfigInfo.UpdateCheckUrl at this test's server. It also clears the static Update._UpdateDic,
 * since both outlive a test. Show serves the update file before creating the form, then pumps
 * messages until the handle exists; the checks read panels right after.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Run.Tests
{
    /// <summary>
    /// 更新界面：对测试自己的服务器检查更新、下载并解压更新包；主程序是 stubs/MainProgram
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private readonly TestServer server = new TestServer();
        private readonly string mainFile = ConfigInfo.BinPath + ConfigInfo.BinMainFileName;
        private Update form;

        public UpdateTests()
        {
            Directory.CreateDirectory(ConfigInfo.BinPath);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon.ico"), Path.Combine(Application.StartupPath, "icon.ico"), true);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainProgram.exe"), mainFile, true);
            ConfigInfo.UpdateCheckUrl = server.Url + "update.txt";
            Update._UpdateDic.Clear();
        }

        private void Show(string updateFile)
        {
            server.Files["/update.txt"] = Encoding.UTF8.GetBytes(updateFile);
            form = new Update();
            form.Show();
            // 和消息循环一样先处理消息：Load 中改变 ShowInTaskbar 后 Mono 要重建窗口句柄
            Ui.WaitFor(() => form.IsHandleCreated);
        }

        private void ShowNewerVersion(byte[] package)
        {
            server.Files["/update.zip"] = package;
            Show("version|9.0.0.0\r\nupdate_explain|修正了若干问题\r\nupdate_package|" + server.Url + "update.zip\r\n");
        }

        [Fact]
        public void Check_NewerVersion_ShowsItsExplain()
        {
            // Nothing is clicked here, so an empty package suffices for these assertions.
            ShowNewerVersion(new byte[0]);
            Assert.True(form.Visible);
            Assert.True(Ui.Find(form, "dSkinNewPanel1").Visible);
            Assert.Equal("修正了若干问题", Ui.Find(form, "dSkinLabel_msg").Text);
        }

        [Fact]
        public void Check_UpdateFileMissingPackage_ShowsParseError()
        {
            Show("version|9.0.0.0\r\nupdate_explain|修正了若干问题\r\n");
            Assert.True(Ui.Find(form, "dSkinNewPanel4").Visible);
            Assert.Equal("解析更新文件出错", Ui.Find(form, "dSkinLabel2").Text);
        }

        [Fact]
        public void Check_UpdateFileNotServed_ShowsParseError()
        {
            ConfigInfo.UpdateCheckUrl = server.Url + "missing.txt";
            // The URL now names missing.txt, which gets a 404, so the empty update.txt is never
            // requested.
            Show("");
            Assert.True(Ui.Find(form, "dSkinNewPanel4").Visible);
        }

        [Fact]
        public void Install_ClosesMainProgramAndExtractsPackageIntoStartupFolder()
        {
            byte[] newer = Encoding.ASCII.GetBytes("main program 9.0.0.0");
            MemoryStream package = new MemoryStream();
            // The archive must be disposed before ToArray so its central directory is written.
            // ToArray still works after the archive closes the MemoryStream.
            using (ZipArchive archive = new ZipArchive(package, ZipArchiveMode.Create))
            {
                // Entries sit under Bin/, so the final assertion holds only if extraction
                // overwrites the stub copied to mainFile.
                archive.CreateEntry("Bin/");
                using (Stream entry = archive.CreateEntry("Bin/" + ConfigInfo.BinMainFileName).Open())
                {
                    entry.Write(newer, 0, newer.Length);
                }
            }
            ShowNewerVersion(package.ToArray());
            Ui.Click(form, "dSkinButton_confirm_yes");
            Assert.True(Ui.WaitFor(() => Ui.Find(form, "dSkinNewPanel4").Visible));
            Assert.Equal("更新成功", Ui.Find(form, "dSkinLabel2").Text);
            // The main program must exit within 5000 ms before the replaced file is compared.
            Assert.True(Tools._MainProcess.WaitForExit(5000));
            Assert.Equal(newer, File.ReadAllBytes(mainFile));
        }

        [Fact]
        public void Install_DamagedPackage_ShowsFailure()
        {
            // These bytes are not a zip archive, so the failure panel dSkinNewPanel5 is awaited
            // instead of dSkinNewPanel4.
            ShowNewerVersion(Encoding.ASCII.GetBytes("not a zip archive"));
            Ui.Click(form, "dSkinButton_confirm_yes");
            Assert.True(Ui.WaitFor(() => Ui.Find(form, "dSkinNewPanel5").Visible));
        }

        /// <summary>
        /// 只隐藏窗体：关闭它会结束进程（Update_FormClosing）
        /// </summary>
        public void Dispose()
        {
            Tools.CloseMainForm();
            form.Hide();
            server.Dispose();
        }
    }
}
