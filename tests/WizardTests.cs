// The drives come from WMI_USB_ROOT, a process-wide setting, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace installer2.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Each test gets a fresh instance, so each builds its own folder tree, points the environment
    /// at it, drives a new Form1 only through its named controls, and removes the tree again in
    /// Dispose.
    /// </summary>
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// A Guid keeps the folders of separate runs apart, and putting everything under one root
        /// lets Dispose clear drives, installed files and shortcuts with one recursive delete.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "installer2-tests-" + Guid.NewGuid());
        private readonly string desktop;
        private Form1 form;

        public WizardTests()
        {
            this.desktop = Path.Combine(this.root, "Desktop");
            Directory.CreateDirectory(Path.Combine(this.root, "drives"));
            Directory.CreateDirectory(this.desktop);
            // Both variables must be set before Open, because the form lists drives as soon as it
            // is shown.
            Environment.SetEnvironmentVariable("WMI_USB_ROOT", Path.Combine(this.root, "drives"));
            // Mono takes SpecialFolder.DesktopDirectory from this variable.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", this.desktop);
        }

        public void Dispose()
        {
            // The form is null when a test never opened one.
            this.form?.Dispose();
            Directory.Delete(this.root, true);
        }

        /// <summary>
        /// Each call adds one drive. The searcher sorts the folder names ordinally before numbering
        /// them, so ALPHA lists before BETA. The returned full path is what the list shows and
        /// stores as Tag.
        /// </summary>
        private string Drive(string name)
        {
            return Directory.CreateDirectory(Path.Combine(this.root, "drives", name)).FullName;
        }

        private void Open()
        {
            this.form = new Form1();
            this.form.Show();
        }

        private T Get<T>(string name) where T : Control
        {
            // Find with true searches inside the tab pages too. Single throws when a name is
            // missing or appears twice, so a renamed control fails the test at once.
            return (T)this.form.Controls.Find(name, true).Single();
        }

        private string Page => this.Get<TabControl>("tabControl1").SelectedTab.Name;

        private void Click(string button)
        {
            // PerformClick does nothing on a disabled button. When the handler shows a modal box,
            // the call returns only after that box closes.
            this.Get<Button>(button).PerformClick();
        }

        // Clicks the button, answers the message box it shows with the given button and returns
        // the box's text, or null when none was shown.
        private string ClickAndAnswer(string button, string answer)
        {
            string text = null;
            // The timer must start before the click, because the message box runs its own message
            // loop. This timer ticks on that loop every 100 ms and is the only way to reach the
            // box while the click is still blocked.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        // Stopping first keeps later ticks from answering this box again or
                        // answering a box shown afterwards.
                        timer.Stop();
                        // The box's text is read from a private field by reflection.
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        // Mnemonic ampersands are stripped, so "&Yes" matches the answer "Yes".
                        box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == answer).PerformClick();
                    }
                };
                timer.Start();
                this.Click(button);
            }

            // The text stays null if no box opened during the click. The timer is disposed when
            // the using block ends, so a box that opens later is not answered.
            return text;
        }

        private void OpenAtInstall()
        {
            this.Open();
            // Welcome to Licence, then "I Agree" to Install. Next stays disabled without a drive,
            // so callers must create one first.
            this.Click("NextBtn");
            this.Click("NextBtn");
        }

        private void InstallOnto()
        {
            this.OpenAtInstall();
            // Null asserts that a successful install shows no box at all. "OK" would only be used
            // if one appeared.
            Assert.Null(this.ClickAndAnswer("NextBtn", "OK"));
            Assert.Equal("Finish", this.Page);
        }

        [Fact]
        public void WizardWalksFromWelcomeToInstallAndBack()
        {
            this.Drive("STICK");
            this.Open();
            Assert.Equal("Welcome", this.Page);
            Assert.Equal("Version: 1.0.0.0", this.Get<Label>("versionLabel").Text);

            this.Click("NextBtn");
            Assert.Equal("Licence", this.Page);
            Assert.Contains("end-user licence agreement", this.Get<RichTextBox>("LicenceAgreement").Text);
            Assert.Equal("I Agree", this.Get<Button>("NextBtn").Text);

            this.Click("NextBtn");
            Assert.Equal("Install", this.Page);
            Assert.Equal("Install", this.Get<Button>("NextBtn").Text);

            this.Click("BackBtn");
            Assert.Equal("Licence", this.Page);
        }

        [Fact]
        public void EachDriveFolderIsListedWithItsSizesAndTheFirstIsSelected()
        {
            string first = this.Drive("ALPHA");
            string second = this.Drive("BETA");
            this.Open();
            Assert.True(this.Get<Button>("NextBtn").Enabled);

            ListView list = this.Get<ListView>("UsbDeviceList");
            // Each row's text is the folder path followed by its volume name in brackets. The
            // searcher reports the folder's last name as that volume name.
            Assert.Equal(new[] { first + "(ALPHA)", second + "(BETA)" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(first, list.Items[0].Tag);
            Assert.True(list.Items[0].Selected);
            foreach (ListViewItem item in list.Items)
            {
                // The sizes are the real figures of the file system holding the temp folder, so
                // only the format is checked: digits with group commas, then a unit.
                Assert.Matches(@"^[\d,]+ (GB|MB|KB)$", item.SubItems[1].Text);
                Assert.Matches(@"^[\d,]+ (GB|MB|KB)$", item.SubItems[2].Text);
            }
        }

        [Fact]
        public void WithNoDriveOnlyDetectLeadsOnOnceADriveIsThere()
        {
            this.Open();
            Assert.True(this.Get<PictureBox>("NoUSBDeviceImage").Visible);
            Assert.True(this.Get<Label>("NoUSBDeviceInfo").Visible);
            Assert.False(this.Get<Button>("NextBtn").Enabled);
            Assert.Equal("Exit", this.Get<Button>("CancelBtn").Text);
            Assert.True(this.Get<Button>("DetectBtn").Visible);

            // The drive is added after the form opened, so only a Detect click can make it appear.
            string drive = this.Drive("STICK");
            this.Click("DetectBtn");
            Assert.Equal(drive, this.Get<ListView>("UsbDeviceList").Items.Cast<ListViewItem>().Single().Tag);
            Assert.False(this.Get<PictureBox>("NoUSBDeviceImage").Visible);
            Assert.False(this.Get<Button>("DetectBtn").Visible);
            Assert.Equal("Cancel", this.Get<Button>("CancelBtn").Text);
            this.Click("NextBtn");
            Assert.Equal("Licence", this.Page);
        }

        /// <summary>
        /// The unit changes only above each threshold. 1048576 bytes is exactly 1 MB yet shows as
        /// 1,024 KB. 16000000000 / 1073741824 ≈ 14.9, which shows as 15 GB.
        /// </summary>
        [Theory]
        [InlineData(1048576UL, "1,024 KB")]
        [InlineData(1073741824UL, "1,024 MB")]
        [InlineData(16000000000UL, "15 GB")]
        public void SizesChangeUnitOnlyAboveEachThreshold(ulong bytes, string expected)
        {
            this.Open();
            // GetSizeFromBytes is private and an instance method, so it is called by reflection on
            // the opened form.
            MethodInfo getSizeFromBytes = typeof(Form1).GetMethod("GetSizeFromBytes", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal(expected, getSizeFromBytes.Invoke(this.form, new object[] { bytes }));
        }

        [Fact]
        public void InstallWritesTheThreeFilesAndReachesFinish()
        {
            string drive = this.Drive("STICK");
            this.InstallOnto();

            Assert.Equal(Properties.Resources.Solvotro2Go, File.ReadAllBytes(Path.Combine(drive, "Solvotro2Go.exe")));
            Assert.Equal(Properties.Resources.K2Launcher, File.ReadAllBytes(Path.Combine(drive, "K2Launcher.exe")));
            Assert.Equal(Properties.Resources.SharedUI, File.ReadAllBytes(Path.Combine(drive, "SharedUI.dll")));
            Assert.True(File.GetAttributes(Path.Combine(drive, "SharedUI.dll")).HasFlag(FileAttributes.ReadOnly));
            Assert.False(this.Get<Button>("BackBtn").Enabled);
            Assert.False(this.Get<Button>("CancelBtn").Enabled);
        }

        [Fact]
        public void InstallingAgainAsksBeforeOverwriting()
        {
            string drive = this.Drive("STICK");
            this.InstallOnto();
            this.form.Dispose();
            string exe = Path.Combine(drive, "Solvotro2Go.exe");
            // Appending makes the installed file differ from the embedded resource, so the test
            // can tell whether it was overwritten.
            File.AppendAllText(exe, "changed");
            byte[] changed = File.ReadAllBytes(exe);

            this.OpenAtInstall();
            // Answering No must leave the page and the changed bytes as they were. The Yes answer
            // below must restore the resource bytes and reach Finish.
            Assert.StartsWith("Solvotro 2 Go is already installed", this.ClickAndAnswer("NextBtn", "No"));
            Assert.Equal("Install", this.Page);
            Assert.Equal(changed, File.ReadAllBytes(exe));

            Assert.StartsWith("Solvotro 2 Go is already installed", this.ClickAndAnswer("NextBtn", "Yes"));
            Assert.Equal("Finish", this.Page);
            Assert.Equal(Properties.Resources.Solvotro2Go, File.ReadAllBytes(exe));
        }

        [Fact]
        public void AnInstalledHigherMajorVersionGetsTheNewerVersionQuestion()
        {
            string drive = this.Drive("STICK");
            // xunit.core's file version is 2.9.3, above the installer's 1.0.0.0.
            File.Copy(typeof(FactAttribute).Assembly.Location, Path.Combine(drive, "Solvotro2Go.exe"));
            this.OpenAtInstall();
            Assert.StartsWith("A newer version of Solvotro 2 Go", this.ClickAndAnswer("NextBtn", "No"));
            Assert.Equal("Install", this.Page);
        }

        [Fact]
        public void InstallWithNoRowSelectedWarnsAndStays()
        {
            this.Drive("STICK");
            this.OpenAtInstall();
            // This clears the first-row selection that the form made when it listed the drive.
            this.Get<ListView>("UsbDeviceList").SelectedItems.Clear();
            Assert.Equal("Please select a USB device to install Solvotro 2 Go", this.ClickAndAnswer("NextBtn", "OK"));
            Assert.Equal("Install", this.Page);
        }

        [Fact]
        public void AFailedWriteShowsErrorAndStays()
        {
            string drive = this.Drive("STICK");
            this.OpenAtInstall();
            // Removing the folder after the list was built makes the install's writes fail.
            Directory.Delete(drive);
            Assert.Equal("Error", this.ClickAndAnswer("NextBtn", "OK"));
            Assert.Equal("Install", this.Page);
        }

        [Fact]
        public void FinishLaunchesTheProgramAndMakesTheShortcut()
        {
            string drive = this.Drive("STICK");
            this.InstallOnto();
            // Next on Finish closes the form and carries out the checked options.
            this.Click("NextBtn");
            Assert.True(this.form.IsDisposed);

            string log = Path.Combine(drive, "Solvotro2Go.log");
            // The launched program runs in its own process, so the test polls for its log for up
            // to 100 × 100 ms = 10 s.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
            {
                Thread.Sleep(100);
            }

            // The log holds the folder the program ran from, which shows it was started from the
            // drive.
            Assert.Equal(drive, File.ReadAllText(log).Trim());
            // Target joins the drive path and the file name with a backslash, whatever the
            // platform's separator.
            Assert.Equal(
                new[] { "Target=" + drive + @"\Solvotro2Go.exe", "WorkingDirectory=" + drive, "Description=Solvotro 2 Go", "DisplayMode=edmNormal" },
                File.ReadAllLines(Path.Combine(this.desktop, "Solvotro 2 Go.lnk")));
        }

        [Fact]
        public void FinishWithBothOptionsOffOnlyCloses()
        {
            string drive = this.Drive("STICK");
            this.InstallOnto();
            this.Get<CheckBox>("launchProgram").Checked = false;
            this.Get<CheckBox>("DesktopShortCut").Checked = false;
            this.Click("NextBtn");
            Assert.True(this.form.IsDisposed);

            // A one-second wait gives a launched program time to write its log, so a missing log
            // means nothing was launched.
            Thread.Sleep(1000);
            Assert.False(File.Exists(Path.Combine(drive, "Solvotro2Go.log")));
            Assert.Empty(Directory.GetFiles(this.desktop));
        }
    }
}
