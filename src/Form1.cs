/*
 * Runs a four-page setup wizard that copies an embedded program, launcher and library onto a drive
 * the user picks. At construction it lists candidate drives through WMI, loads the licence text
 * and shows the first page. The Next and Back buttons move the shared _page state through Welcome,
 * Licence, Install and Finish. Every move ends in UpdateWizard, which restyles the buttons and
 * selects the matching tab. The Install step writes the files and records _installedPath, which
 * the Finish step later uses to launch the program and create a desktop shortcut.
 */
namespace installer2
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Diagnostics;
    using vbAccelerator.Components.Shell;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Wizard pages in display order; Next and Previous step through them one at a time, and
        /// UpdateWizard maps each one to a tab page.
        /// </summary>
        enum ePage
        {
            Welcome,
            Licence,
            Install,
            Finish
        }

        private ePage _page;
        /// <summary>
        /// Full path of the installed executable, set by ExtractFile; StartProgram and
        /// CreateDesktopShortCut read it, so they only make sense once an install has set it.
        /// </summary>
        private string _installedPath;
        /// <summary>
        /// Count of rows DetectDevices added to UsbDeviceList; zero makes the Welcome page show the
        /// no-drive warning and block Next.
        /// </summary>
        private int _numberOfAvailableDevices;
   
        public Form1()
        {
            this.InitializeComponent();
            this._page = ePage.Welcome;            
            // Detection must run before UpdateWizard so the Welcome page knows whether to block
            // Next.
            this.DetectDevices();
            LicenceAgreement.Rtf = installer2.Properties.Resources.K2R_END_USER_LICENSE_AGREEMENT;
            // With the tab control in fixed size mode, a one-pixel item size collapses the tab
            // headers, so pages change only through SelectedTab.
            tabControl1.ItemSize = new Size(0, 1);
            UpdateWizard();

            Assembly asm = Assembly.GetExecutingAssembly();
            FileVersionInfo version = FileVersionInfo.GetVersionInfo(asm.Location);
            // Replaces the design-time version text with the file version of the running assembly.
            versionLabel.Text = "Version: " + version.FileVersion;
        }

        /// <summary>
        /// Sets only what each page needs and relies on the page it came from for the rest; for
        /// example CancelBtn stays enabled until the Finish case disables it.
        /// </summary>
        private void UpdateWizard()
        {
            switch (this._page)
            {
                case ePage.Welcome:
                    // With no drives, Next and Back are disabled and the warning, the Exit caption
                    // and the Detect button appear; the selected tab is left as it is.
                    if (this._numberOfAvailableDevices == 0)
                    {
                        NextBtn.Enabled = false;
                        BackBtn.Enabled = false;
                        NoUSBDeviceImage.Show();
                        NoUSBDeviceInfo.Show();
                        CancelBtn.Text = "Exit";
                        DetectBtn.Show();

                    }
                    else
                    {
                        BackBtn.Enabled = false;
                        tabControl1.SelectedTab = Welcome;
                        NextBtn.Text = "Next";
                        NextBtn.TextAlign = ContentAlignment.MiddleCenter;
                        NextBtn.Image = Properties.Resources.forward;
                        
                    }
                    break;

            
                case ePage.Licence:
                    BackBtn.Enabled = true;
                    NextBtn.Text = "I Agree";
                    NextBtn.TextAlign = ContentAlignment.MiddleLeft;
                    NextBtn.Image = Properties.Resources.ok;
                    tabControl1.SelectedTab = Licence;
                    break;

                case ePage.Install:
                    NextBtn.Text = "Install";
                    tabControl1.SelectedTab = Install;
                    NextBtn.TextAlign = ContentAlignment.MiddleCenter;
                    NextBtn.Image = Properties.Resources.forward;

                    break;

                case ePage.Finish:
                    NextBtn.Text = "Finish";
                    tabControl1.SelectedTab = Finish;
                    NextBtn.Image = Properties.Resources.ok;
                    BackBtn.Enabled = false;
                    CancelBtn.Enabled = false;
                    break;
            }
        }
 
        /// <summary>
        /// Moves _page forward; the Install step advances only when installation succeeds, so a
        /// failed or declined install keeps the user on the Install page.
        /// </summary>
        private void Next()
        {
            switch (this._page)
            {

                case ePage.Welcome:
                    this._page = ePage.Licence;
                    break;
                
                case ePage.Licence:
                    this._page = ePage.Install;
                    break;

                case ePage.Install:
                    if (this.InstallSolvotro2Go())
                    {
                        this._page = ePage.Finish;
                    }
                    break;

                // Launches the program and then creates the shortcut, if those boxes are ticked,
                // both using _installedPath, and then closes the form.
                case ePage.Finish:

                    // Open up programme
                    if (launchProgram.Checked)
                    {
                        this.StartProgram();
                    }

                    if (DesktopShortCut.Checked)
                    {
                        this.CreateDesktopShortCut();
                    }

                    this.Close();
                    break;
            }
            this.UpdateWizard();

        }

        /// <summary>
        /// Steps _page back one page; on Welcome nothing changes, but UpdateWizard still reapplies
        /// the page state.
        /// </summary>
        private void Previous()
        {
            switch (this._page)
            {
               
                case ePage.Licence:
                    this._page = ePage.Welcome;
                    break;

                case ePage.Install:
                    this._page = ePage.Licence;
                    break;

                case ePage.Finish:
                    this._page = ePage.Install;
                    break;

                case ePage.Welcome:
                    break;
            }
            this.UpdateWizard();
            
        }

        /// <summary>
        /// Follows WMI associations from each USB or SCSI disk drive to its partitions, then to its
        /// logical disks, then reads that disk's size, free space and volume label.
        /// </summary>
        private void DetectDevices()
        {
            this._numberOfAvailableDevices = 0;
          
            using (ManagementObjectSearcher diskDriveSearcher = new ManagementObjectSearcher(
                "select DeviceID, Model from Win32_DiskDrive where InterfaceType ='USB' or InterfaceType ='SCSI'"))
            using (ManagementObjectCollection diskDrives = diskDriveSearcher.Get())
            foreach (ManagementObject diskDriveObject in diskDrives)
            {
                using (ManagementObjectSearcher partitionSearcher = new ManagementObjectSearcher(String.Format(
                "associators of {{Win32_DiskDrive.DeviceID='{0}'}} where AssocClass = Win32_DiskDriveToDiskPartition",
                diskDriveObject["DeviceID"])))
                using (ManagementObjectCollection partitions = partitionSearcher.Get())
                foreach (ManagementObject partitionObject in partitions)
                {
                    if (partitionObject == null)
                        break;

                    // get logical disk based on partition object
                    using (ManagementObjectSearcher logicalDiskSearcher = new ManagementObjectSearcher(String.Format(
                    "associators of {{Win32_DiskPartition.DeviceID='{0}'}} where AssocClass = Win32_LogicalDiskToPartition",
                    partitionObject["DeviceID"])))
                    using (ManagementObjectCollection logicalDisks = logicalDiskSearcher.Get())
                    foreach (ManagementObject logicalDiskObject in logicalDisks)
                    {

                        if (logicalDiskObject == null)
                            break;

                        // list volumes
                        using (var volumeSearcher = new ManagementObjectSearcher(String.Format(
                        "select FreeSpace, Size, VolumeName from Win32_LogicalDisk where Name='{0}'", logicalDiskObject["Name"])))
                        using (ManagementObjectCollection volumes = volumeSearcher.Get())
                        foreach (ManagementObject volumeObject in volumes)
                        {

                            // Name is a drive letter with a colon, such as "E:"; it starts the row
                            // text and becomes the Tag that InstallSolvotro2Go uses as the
                            // destination.
                            string logName = logicalDiskObject["Name"].ToString();
                            string devModel = diskDriveObject["Model"].ToString();
                            string volName = volumeObject["VolumeName"].ToString();

                            // WMI returns these sizes as unsigned 64-bit values, which is why the
                            // direct ulong casts work.
                            ulong FreeSpace = (ulong)volumeObject["FreeSpace"];
                            ulong Size = (ulong)volumeObject["Size"];

                            // Build the name string
                            string nameString = string.Format("{0}({1})", logName, volName);

                            // define the item to be added to the list
                            ListViewItem item = new ListViewItem(nameString);
                            item.SubItems.Add(GetSizeFromBytes(Size));
                            item.SubItems.Add(GetSizeFromBytes(FreeSpace));

                            item.Tag = logName;

                            UsbDeviceList.Items.Insert(UsbDeviceList.Items.Count, item);
                            this._numberOfAvailableDevices++;

                            // This break and the two outer ones mean only the first partition,
                            // first logical disk and first volume of each disk drive are read, so
                            // a drive adds at most one row.
                            break; // should only be a single iteration

                        }
                        break; // should only be a single iteration
                    } 

                    break; // should only be a single iteration
                }
                 
            }

            foreach (DriveInfo d in System.IO.DriveInfo.GetDrives())
            {

            }

            if (this._numberOfAvailableDevices > 0)
            {
                // Selecting the first row lets the user press Install without clicking the list.
                UsbDeviceList.Items[0].Selected = true;
                UsbDeviceList.Select();
            }
        }

        /// <summary>
        /// Picks the largest unit the value exceeds and divides by that power of 1024. For example,
        /// 16,008,609,792 bytes gives 14.9, shown as "15 GB". Exactly 1,073,741,824 bytes is not
        /// greater than 1024^3, so it shows "1,024 MB".
        /// </summary>
        string GetSizeFromBytes(ulong bytes)
        {
            if (bytes > (ulong)Math.Pow(1024, 3))
            {
                decimal ret = (decimal)bytes / (decimal)(Math.Pow(1024, 3));
                return ret.ToString("#,### GB");
            }
            else if (bytes > (ulong)Math.Pow(1024, 2))
            {
                decimal ret = (decimal)bytes / (decimal)(Math.Pow(1024, 2));
                return ret.ToString("#,### MB");
            }
            else if (bytes >= 1)
            {
                // Values of at least 1 byte and up to 1 MB are shown in KB, and the "0"
                // placeholder keeps small values visible: 500 bytes gives "0 KB". Zero bytes
                // reaches the last branch and gives "0 B".
                decimal ret = (decimal)bytes / (decimal)(Math.Pow(1024, 1));
                return ret.ToString("#,##0 KB");
            }
            else if (bytes < 0)
            {
                return "";
            }
            else
                return bytes.ToString("#,##0 B");
        }

       
        /// <summary>
        /// Takes the destination from the Tag of the one selected row and passes it to ExtractFile;
        /// with no selection it warns and returns false.
        /// </summary>
        private bool InstallSolvotro2Go()
        {
            string destPath = string.Empty;

            
            if (this.UsbDeviceList.SelectedItems.Count != 1)
            {
                MessageBox.Show("Please select a USB device to install Solvotro 2 Go", "Solvotro 2 Go", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            

            

            if (this.UsbDeviceList.SelectedItems.Count == 1)
            {
                foreach (ListViewItem item in UsbDeviceList.SelectedItems)
                {
                    destPath = (string)item.Tag;
                }
            }

            return this.ExtractFile(destPath);
        }

        /// <summary>
        /// Writes the three embedded resources into the root of the given drive and returns true
        /// only when every write and attribute change completes.
        /// </summary>
        private bool ExtractFile(string sPath)
        {
            bool result = false;
            
            string sLauncherPath = sPath;
            string sSharedUIPath = sPath;
            // Files go to the drive root: "E:" becomes "E:\Solvotro2Go.exe".
            sPath += @"\" + "Solvotro2Go.exe";
            sLauncherPath += @"\" + "K2Launcher.exe";
            sSharedUIPath += @"\" + "SharedUI.dll";
            // Set before the overwrite prompt, so it holds the path even if the user declines.
            this._installedPath = sPath; // save in case of desktop shortcut

            // check if file alerady exists

            if (File.Exists(this._installedPath))
            {
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(this._installedPath);
                Assembly asm = Assembly.GetExecutingAssembly();
                FileVersionInfo installerVersionInfo = FileVersionInfo.GetVersionInfo(asm.Location);

                // Only the major parts of the two file versions are compared. An installed 3.x
                // against installer 2.x gets the "newer version" prompt, and 2.x against 2.x gets
                // the plain one. Answering No returns false before anything is written.
                if (versionInfo.FileMajorPart > installerVersionInfo.FileMajorPart)
                {
                    if (MessageBox.Show("A newer version of Solvotro 2 Go is already installed on the selected USB drive. Would you like to overwrite the existing version?", 
                        "Solvotro 2 Go", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    if (MessageBox.Show("Solvotro 2 Go is already installed on the selected USB drive. Would you like to overwrite the existing version?",
                        "Solvotro 2 Go",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            
            // extract file

            try
            {   
                // overwite resource file
                  
                if (File.Exists(sLauncherPath))
                {
                    // A previous install leaves the launcher and library System, ReadOnly and
                    // Hidden; resetting them to Normal first lets WriteAllBytes replace them
                    // instead of throwing an access error.
                    File.SetAttributes(sLauncherPath, FileAttributes.Normal);
                } 
                
                if (File.Exists(sSharedUIPath))
                {
                    File.SetAttributes(sSharedUIPath, FileAttributes.Normal);
                } 

                File.WriteAllBytes(sPath, installer2.Properties.Resources.Solvotro2Go);
                File.WriteAllBytes(sLauncherPath, installer2.Properties.Resources.K2Launcher);
                File.WriteAllBytes(sSharedUIPath, installer2.Properties.Resources.SharedUI);
                // After the writes, the library and launcher are marked System, ReadOnly and
                // Hidden, so the main executable is the visible file on the drive.
                File.SetAttributes(sSharedUIPath,FileAttributes.System | FileAttributes.ReadOnly | FileAttributes.Hidden);
                File.SetAttributes(sLauncherPath,FileAttributes.System | FileAttributes.ReadOnly | FileAttributes.Hidden);

                result = true;
            }
            catch
            {
                // Any exception from the writes or attribute changes ends up here; a generic
                // message is shown and result stays false.
                MessageBox.Show("Error");
            } 

            return result;
        }

        /// <summary>
        /// Clears only the given attribute bits and keeps the rest; for a ReadOnly and Hidden file,
        /// removing Hidden leaves ReadOnly.
        /// </summary>
        private void RemoveAttribute(String sfilePath, FileAttributes attributesToRemove)
        {
            FileAttributes attributes = File.GetAttributes(sfilePath);
            File.SetAttributes(sfilePath, attributes & ~attributesToRemove);
        }

        /// <summary>
        /// Saves "Solvotro 2 Go.lnk" in the current user's desktop folder, pointing at
        /// _installedPath; the using block disposes the ShellLink after saving.
        /// </summary>
        private void CreateDesktopShortCut()
        {
            using (ShellLink shortcut = new ShellLink())
            {
                shortcut.Target = this._installedPath;
                // For "E:\Solvotro2Go.exe" the working directory is "E:\".
                shortcut.WorkingDirectory = Path.GetDirectoryName(this._installedPath);
                shortcut.Description = "Solvotro 2 Go";
                shortcut.DisplayMode = ShellLink.LinkDisplayMode.edmNormal;
                shortcut.Save(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\Solvotro 2 Go.lnk");
            }
        }

        private void StartProgram()
        {
            // Starts the installed executable at the path recorded by ExtractFile.
            Process.Start(this._installedPath);
        }

        private void NextBtn_Click(object sender, EventArgs e)
        {
            this.Next();
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            this.Previous();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Ends the process at once with exit code 0, so no further wizard step runs.
            Environment.Exit(0);
        }

        /// <summary>
        /// Restores the Welcome page's normal controls, rescans and lets UpdateWizard decide. If
        /// drives are now found, the Welcome case disables Back again; if none are found, the
        /// warning and the disabled buttons return.
        /// </summary>
        private void DetectBtn_Click(object sender, EventArgs e)
        {
            NextBtn.Enabled = true;
            BackBtn.Enabled = true;
            CancelBtn.Text = "Cancel";
            NoUSBDeviceImage.Hide();
            NoUSBDeviceInfo.Hide();
            DetectBtn.Hide();
            DetectDevices();
            this.UpdateWizard();
        }

    }
}
