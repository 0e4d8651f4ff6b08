using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CalviRo.UI;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Ionic.Zip;
using TranslateManager;
using Xunit;
using static CalviRo.Tests.RecorderTests;

namespace CalviRo.Tests
{
    public class UpgradeTests
    {
        /// <summary>
        /// An FTP server on 127.0.0.1:21, where the code sends (Debian's pyftpdlib, with the code's
        /// credentials), rooted in a new folder that holds FlashDisk, FlashDisk/Upgrade and Temp.
        /// </summary>
        private sealed class FtpServer : IDisposable
        {
            private readonly Process process;

            public FtpServer()
            {
                Root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(Root, "FlashDisk", "Upgrade"));
                Directory.CreateDirectory(Path.Combine(Root, "Temp"));
                process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 21 -w -u \"<FTP_USER>\" -P \"<FTP_PASSWORD>\" -d \"" + Root + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardError = true
                });
                process.BeginErrorReadLine();
                for (DateTime end = DateTime.Now.AddSeconds(10); ; System.Threading.Thread.Sleep(100))
                {
                    try
                    {
                        new TcpClient("127.0.0.1", 21).Close();
                        break;
                    }
                    catch (SocketException)
                    {
                        if (DateTime.Now > end || process.HasExited)
                            throw;
                    }
                }
            }

            public string Root { get; private set; }

            /// <summary>The files received, as paths under the root with "/".</summary>
            public string[] Files
            {
                get { return Directory.GetFiles(Root, "*", SearchOption.AllDirectories).Select(f => f.Substring(Root.Length + 1).Replace('\\', '/')).OrderBy(f => f).ToArray(); }
            }

            public void Dispose()
            {
                if (!process.HasExited)
                    process.Kill();
                process.WaitForExit();
                Directory.Delete(Root, true);
            }
        }

        private static readonly string[] UpgradeCommands = { "cd FlashDisk", "cd Upgrade", "SoftwareUpgrade", "exit" };

        /// <summary>A new folder with a firmware file (bytes 1 2 3 4 at 0x0100), a text file and a folder of two files.</summary>
        private static string UpgradeFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Config"));
            File.WriteAllText(Path.Combine(folder, "firmware.hex"), ":0401000001020304F1\n:00000001FF\n");
            File.WriteAllText(Path.Combine(folder, "Readme.txt"), "readme");
            File.WriteAllText(Path.Combine(folder, "Config", "Language.xml"), "<language />");
            File.WriteAllText(Path.Combine(folder, "Config", "Settings.xml"), "<settings />");
            return folder;
        }

        /// <summary>An upgrade package: the upgrade program and a folder of two files in Upgrade, a text file and a folder of two files.</summary>
        private static string UpgradeZip(string password)
        {
            string zip = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N") + ".zip");
            using (var file = new ZipFile())
            {
                file.Password = password;
                file.AddEntry("Upgrade/Upgrader.exe", "upgrader");
                file.AddEntry("Upgrade/Lib/helper.dll", "helper");
                file.AddEntry("Upgrade/Lib/other.dll", "other");
                file.AddEntry("Readme.txt", "readme");
                file.AddEntry("Config/Language.xml", "<language />");
                file.AddEntry("Config/Settings.xml", "<settings />");
                file.Save(zip);
            }
            return zip;
        }

        [Fact]
        public void AdminUpgradesFromAFolderWithAHexFile()
        {
            string folder = UpgradeFolder();
            using (var ftp = new FtpServer())
            using (var session = new Session(23))
            {
                AdminMainForm admin = session.OpenAdminMainForm();
                Ui.Post(() => Ui.Get<ButtonItem>(admin, "btnFtpFileUpload").RaiseClick(eEventSource.Code));
                Assert.Equal(Text("SoftwareUpgradeQuestion"), Ui.Answer("Yes"));
                Ui.ChooseFile(folder);
                Ui.WaitForForm<ProgressWindow>();

                // The device flashes the firmware for 80 s after the upload, then 20 s and 5 s more.
                // The OK ends in Application.Restart: under Mono it ends the message loops and starts
                // the entry assembly again with this process's command line. xunit runs the tests in
                // an AppDomain of its own, with no entry assembly, where Restart throws
                // NotSupportedException before either, so the test host is not restarted.
                Assert.Null(Assembly.GetEntryAssembly());
                Assert.Equal(Text("UpgradeEndsSuccessfully"), Ui.Answer("OK", 150000));
                Ui.WaitFor(() => Application.OpenForms.OfType<ProgressWindow>().Any() ? null : "closed");
                Assert.Equal(new[] { "FlashDisk/Config/Language.xml", "FlashDisk/Config/Settings.xml", "FlashDisk/Readme.txt", "Temp/main.bin" }, ftp.Files);
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(ftp.Root, "Temp", "main.bin")));
                Assert.Equal(UpgradeCommands, session.Device.TelnetCommands);
            }
            Directory.Delete(folder, true);
        }

        /// <summary>Opens the upgrade window from the login form for the chosen device, picks the package and accepts.</summary>
        private static UpgradeWindows StartUpgrade(Session session, string zip)
        {
            Login login = StartTests.ChooseDevice(session);
            Ui.Post(() => Ui.Get<ButtonX>(login, "btnUpgrade").PerformClick());
            UpgradeWindows upgrade = Ui.WaitForForm<UpgradeWindows>();
            Assert.Equal("127.0.0.1", Ui.Call(() => Ui.Get<IpAddressInput>(upgrade, "TopIpAddress").Value));
            Ui.Post(() => Ui.Get<ButtonX>(upgrade, "btnSelectUpgradePath").PerformClick());
            Ui.ChooseFile(zip);
            Ui.WaitFor(() => Ui.Get<ButtonX>(upgrade, "btnAccept").Enabled ? "chosen" : null);
            Ui.Do(() => Ui.Get<ButtonX>(upgrade, "btnAccept").PerformClick());
            return upgrade;
        }

        [Fact]
        public void UpgradeFromAZipStartsAtTheLoginForm()
        {
            string zip = UpgradeZip("<ZIP_PASSWORD>");
            using (var ftp = new FtpServer())
            using (var session = new Session(23))
            {
                StartUpgrade(session, zip);
                Assert.Equal(Text("UpgradeEndsSuccessfully"), Ui.Answer("OK", 60000));
                Assert.Equal(new[] { "FlashDisk/Config/Language.xml", "FlashDisk/Config/Settings.xml", "FlashDisk/Readme.txt", "FlashDisk/Upgrade/Lib/helper.dll", "FlashDisk/Upgrade/Lib/other.dll", "FlashDisk/Upgrade/Upgrader.exe" }, ftp.Files);
                Assert.False(Directory.Exists(Path.Combine(ftp.Root, "FlashDisk", "Lib")));
                Assert.Equal(UpgradeCommands, session.Device.TelnetCommands);
            }
            File.Delete(zip);
        }

        [Fact]
        public void ZipWithAnotherPasswordIsReportedAndNothingSent()
        {
            string zip = UpgradeZip("another password");
            using (var ftp = new FtpServer())
            using (var session = new Session(23))
            {
                UpgradeWindows upgrade = StartUpgrade(session, zip);
                Assert.Equal(Text("DownloadError"), Ui.Answer());
                Assert.Contains("password", Ui.Call(() => Ui.Get<TextBox>(upgrade, "tbMessages").Text));
                Assert.Empty(ftp.Files);
                Assert.Empty(session.Device.TelnetCommands);
            }
            File.Delete(zip);
        }
    }
}
