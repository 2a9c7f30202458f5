namespace installer2
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.CancelBtn = new System.Windows.Forms.Button();
            this.BackBtn = new System.Windows.Forms.Button();
            this.NextBtn = new System.Windows.Forms.Button();
            this.NavigationPanel = new System.Windows.Forms.Panel();
            this.NavigationSeperator = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new installer2.TablessControl();
            this.Welcome = new System.Windows.Forms.TabPage();
            this.versionLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.DetectBtn = new System.Windows.Forms.Button();
            this.NoUSBDeviceImage = new System.Windows.Forms.PictureBox();
            this.NoUSBDeviceInfo = new System.Windows.Forms.Label();
            this.WelcomeSideImage = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Licence = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LicenceAgreement = new System.Windows.Forms.RichTextBox();
            this.LicenceSeperator = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Install = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.UsbDeviceList = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.InstallSeperator = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.Finish = new System.Windows.Forms.TabPage();
            this.DesktopShortCut = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.FinishSideImage = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.launchProgram = new System.Windows.Forms.CheckBox();
            this.NavigationPanel.SuspendLayout();
            this.NavigationSeperator.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Welcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoUSBDeviceImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WelcomeSideImage)).BeginInit();
            this.Licence.SuspendLayout();
            this.LicenceSeperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.Install.SuspendLayout();
            this.InstallSeperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.Finish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinishSideImage)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelBtn
            // 
            this.CancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CancelBtn.Image = global::installer2.Properties.Resources.cancel;
            this.CancelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelBtn.Location = new System.Drawing.Point(491, 15);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(65, 23);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // BackBtn
            // 
            this.BackBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BackBtn.Image = global::installer2.Properties.Resources.back;
            this.BackBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BackBtn.Location = new System.Drawing.Point(363, 15);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(56, 23);
            this.BackBtn.TabIndex = 6;
            this.BackBtn.Text = "Back";
            this.BackBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BackBtn.UseVisualStyleBackColor = true;
            this.BackBtn.Click += new System.EventHandler(this.BackBtn_Click);
            // 
            // NextBtn
            // 
            this.NextBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NextBtn.Image = global::installer2.Properties.Resources.forward;
            this.NextBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NextBtn.Location = new System.Drawing.Point(425, 15);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(63, 23);
            this.NextBtn.TabIndex = 7;
            this.NextBtn.Text = "Next";
            this.NextBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NextBtn.UseVisualStyleBackColor = true;
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // NavigationPanel
            // 
            this.NavigationPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NavigationPanel.Controls.Add(this.NavigationSeperator);
            this.NavigationPanel.Location = new System.Drawing.Point(-2, 312);
            this.NavigationPanel.Name = "NavigationPanel";
            this.NavigationPanel.Size = new System.Drawing.Size(576, 48);
            this.NavigationPanel.TabIndex = 10;
            // 
            // NavigationSeperator
            // 
            this.NavigationSeperator.Controls.Add(this.BackBtn);
            this.NavigationSeperator.Controls.Add(this.CancelBtn);
            this.NavigationSeperator.Controls.Add(this.NextBtn);
            this.NavigationSeperator.Location = new System.Drawing.Point(1, -6);
            this.NavigationSeperator.Name = "NavigationSeperator";
            this.NavigationSeperator.Size = new System.Drawing.Size(571, 87);
            this.NavigationSeperator.TabIndex = 8;
            this.NavigationSeperator.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Welcome);
            this.tabControl1.Controls.Add(this.Licence);
            this.tabControl1.Controls.Add(this.Install);
            this.tabControl1.Controls.Add(this.Finish);
            this.tabControl1.ItemSize = new System.Drawing.Size(20, 20);
            this.tabControl1.Location = new System.Drawing.Point(-2, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(576, 344);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 4;
            // 
            // Welcome
            // 
            this.Welcome.Controls.Add(this.versionLabel);
            this.Welcome.Controls.Add(this.pictureBox1);
            this.Welcome.Controls.Add(this.DetectBtn);
            this.Welcome.Controls.Add(this.NoUSBDeviceImage);
            this.Welcome.Controls.Add(this.NoUSBDeviceInfo);
            this.Welcome.Controls.Add(this.WelcomeSideImage);
            this.Welcome.Controls.Add(this.label5);
            this.Welcome.Controls.Add(this.label3);
            this.Welcome.Location = new System.Drawing.Point(4, 24);
            this.Welcome.Name = "Welcome";
            this.Welcome.Padding = new System.Windows.Forms.Padding(3);
            this.Welcome.Size = new System.Drawing.Size(568, 316);
            this.Welcome.TabIndex = 0;
            this.Welcome.Text = "Welcome";
            this.Welcome.UseVisualStyleBackColor = true;
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.versionLabel.Location = new System.Drawing.Point(304, 57);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(87, 13);
            this.versionLabel.TabIndex = 8;
            this.versionLabel.Text = "(Version: 1.0.0.0)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::installer2.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(202, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(299, 36);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // DetectBtn
            // 
            this.DetectBtn.Location = new System.Drawing.Point(405, 262);
            this.DetectBtn.Name = "DetectBtn";
            this.DetectBtn.Size = new System.Drawing.Size(118, 23);
            this.DetectBtn.TabIndex = 6;
            this.DetectBtn.Text = "Detect USB Drives";
            this.DetectBtn.UseVisualStyleBackColor = true;
            this.DetectBtn.Visible = false;
            this.DetectBtn.Click += new System.EventHandler(this.DetectBtn_Click);
            // 
            // NoUSBDeviceImage
            // 
            this.NoUSBDeviceImage.Image = global::installer2.Properties.Resources.warning;
            this.NoUSBDeviceImage.Location = new System.Drawing.Point(176, 173);
            this.NoUSBDeviceImage.Name = "NoUSBDeviceImage";
            this.NoUSBDeviceImage.Size = new System.Drawing.Size(64, 64);
            this.NoUSBDeviceImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.NoUSBDeviceImage.TabIndex = 5;
            this.NoUSBDeviceImage.TabStop = false;
            this.NoUSBDeviceImage.Visible = false;
            // 
            // NoUSBDeviceInfo
            // 
            this.NoUSBDeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoUSBDeviceInfo.ForeColor = System.Drawing.Color.DimGray;
            this.NoUSBDeviceInfo.Location = new System.Drawing.Point(246, 173);
            this.NoUSBDeviceInfo.Name = "NoUSBDeviceInfo";
            this.NoUSBDeviceInfo.Size = new System.Drawing.Size(298, 89);
            this.NoUSBDeviceInfo.TabIndex = 4;
            this.NoUSBDeviceInfo.Text = "You do not have any compatible USB drives attached to your computer. Please inser" +
                "t a compatible USB drive and click “Detect USB Drive” or click “Exit” to close th" +
                "e Wizard.";
            this.NoUSBDeviceInfo.Visible = false;
            // 
            // WelcomeSideImage
            // 
            this.WelcomeSideImage.Image = global::installer2.Properties.Resources.sidebar;
            this.WelcomeSideImage.Location = new System.Drawing.Point(3, 1);
            this.WelcomeSideImage.Name = "WelcomeSideImage";
            this.WelcomeSideImage.Size = new System.Drawing.Size(161, 314);
            this.WelcomeSideImage.TabIndex = 3;
            this.WelcomeSideImage.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(182, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(343, 42);
            this.label5.TabIndex = 2;
            this.label5.Text = "This Setup Wizard will install Solvotro 2 Go on your portable USB device. Click \"Ne" +
                "xt\" to continue, or \"Cancel\" to exit the Setup Wizard.\r\n";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(181, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(342, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Welcome to Solvotro 2 Go Setup Wizard";
            // 
            // Licence
            // 
            this.Licence.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Licence.Controls.Add(this.label6);
            this.Licence.Controls.Add(this.label2);
            this.Licence.Controls.Add(this.LicenceAgreement);
            this.Licence.Controls.Add(this.LicenceSeperator);
            this.Licence.Location = new System.Drawing.Point(4, 24);
            this.Licence.Name = "Licence";
            this.Licence.Padding = new System.Windows.Forms.Padding(3);
            this.Licence.Size = new System.Drawing.Size(568, 316);
            this.Licence.TabIndex = 1;
            this.Licence.Text = "Licence Agreement";
            this.Licence.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(257, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Please read the following licence agreement carefully";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "End-User License Agreement";
            //
            // LicenceAgreement
            // 
            this.LicenceAgreement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicenceAgreement.Location = new System.Drawing.Point(40, 79);
            this.LicenceAgreement.Name = "LicenceAgreement";
            this.LicenceAgreement.Size = new System.Drawing.Size(489, 205);
            this.LicenceAgreement.TabIndex = 4;
            this.LicenceAgreement.Text = "";
            // 
            // LicenceSeperator
            // 
            this.LicenceSeperator.Controls.Add(this.pictureBox3);
            this.LicenceSeperator.Location = new System.Drawing.Point(-15, -65);
            this.LicenceSeperator.Name = "LicenceSeperator";
            this.LicenceSeperator.Size = new System.Drawing.Size(586, 134);
            this.LicenceSeperator.TabIndex = 10;
            this.LicenceSeperator.TabStop = false;
            this.LicenceSeperator.Text = "groupBox2";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::installer2.Properties.Resources.icon;
            this.pictureBox3.Location = new System.Drawing.Point(456, 67);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(111, 64);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            // 
            // Install
            // 
            this.Install.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Install.Controls.Add(this.label8);
            this.Install.Controls.Add(this.UsbDeviceList);
            this.Install.Controls.Add(this.label1);
            this.Install.Controls.Add(this.InstallSeperator);
            this.Install.Location = new System.Drawing.Point(4, 24);
            this.Install.Name = "Install";
            this.Install.Padding = new System.Windows.Forms.Padding(3);
            this.Install.Size = new System.Drawing.Size(568, 316);
            this.Install.TabIndex = 2;
            this.Install.Text = "Install";
            this.Install.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 17);
            this.label8.TabIndex = 10;
            this.label8.Text = "Select Destination Drive";
            // 
            // UsbDeviceList
            // 
            this.UsbDeviceList.BackColor = System.Drawing.Color.White;
            this.UsbDeviceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.UsbDeviceList.FullRowSelect = true;
            this.UsbDeviceList.GridLines = true;
            this.UsbDeviceList.Location = new System.Drawing.Point(16, 80);
            this.UsbDeviceList.MultiSelect = false;
            this.UsbDeviceList.Name = "UsbDeviceList";
            this.UsbDeviceList.Size = new System.Drawing.Size(536, 207);
            this.UsbDeviceList.TabIndex = 1;
            this.UsbDeviceList.UseCompatibleStateImageBehavior = false;
            this.UsbDeviceList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 211;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Total Size";
            this.columnHeader2.Width = 157;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Free Space";
            this.columnHeader3.Width = 164;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 34);
            this.label1.TabIndex = 2;
            this.label1.Text = "Please choose the portable drive you wish to install Solvotro 2 Go into. The list " +
                "below shows all attached devices.";
            // 
            // InstallSeperator
            // 
            this.InstallSeperator.Controls.Add(this.pictureBox4);
            this.InstallSeperator.Location = new System.Drawing.Point(-10, -65);
            this.InstallSeperator.Name = "InstallSeperator";
            this.InstallSeperator.Size = new System.Drawing.Size(586, 134);
            this.InstallSeperator.TabIndex = 13;
            this.InstallSeperator.TabStop = false;
            this.InstallSeperator.Text = "groupBox3";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::installer2.Properties.Resources.icon;
            this.pictureBox4.Location = new System.Drawing.Point(451, 67);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(111, 64);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            // 
            // Finish
            // 
            this.Finish.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Finish.Controls.Add(this.DesktopShortCut);
            this.Finish.Controls.Add(this.label7);
            this.Finish.Controls.Add(this.FinishSideImage);
            this.Finish.Controls.Add(this.label4);
            this.Finish.Controls.Add(this.launchProgram);
            this.Finish.Location = new System.Drawing.Point(4, 24);
            this.Finish.Name = "Finish";
            this.Finish.Size = new System.Drawing.Size(568, 316);
            this.Finish.TabIndex = 3;
            this.Finish.Text = "Finish";
            this.Finish.UseVisualStyleBackColor = true;
            // 
            // DesktopShortCut
            // 
            this.DesktopShortCut.AutoSize = true;
            this.DesktopShortCut.Checked = true;
            this.DesktopShortCut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DesktopShortCut.Location = new System.Drawing.Point(185, 128);
            this.DesktopShortCut.Name = "DesktopShortCut";
            this.DesktopShortCut.Size = new System.Drawing.Size(141, 17);
            this.DesktopShortCut.TabIndex = 6;
            this.DesktopShortCut.Text = "Create Desktop shortcut";
            this.DesktopShortCut.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(182, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(343, 25);
            this.label7.TabIndex = 5;
            this.label7.Text = "Click the “Finish” button to exit the Wizard.";
            // 
            // FinishSideImage
            // 
            this.FinishSideImage.Image = global::installer2.Properties.Resources.sidebar;
            this.FinishSideImage.Location = new System.Drawing.Point(2, 0);
            this.FinishSideImage.Name = "FinishSideImage";
            this.FinishSideImage.Size = new System.Drawing.Size(161, 314);
            this.FinishSideImage.TabIndex = 4;
            this.FinishSideImage.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(181, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(368, 24);
            this.label4.TabIndex = 1;
            this.label4.Text = "Completing the Solvotro 2 Go Setup Wizard\r\n";
            // 
            // launchProgram
            // 
            this.launchProgram.AutoSize = true;
            this.launchProgram.Checked = true;
            this.launchProgram.CheckState = System.Windows.Forms.CheckState.Checked;
            this.launchProgram.Location = new System.Drawing.Point(185, 105);
            this.launchProgram.Name = "launchProgram";
            this.launchProgram.Size = new System.Drawing.Size(127, 17);
            this.launchProgram.TabIndex = 0;
            this.launchProgram.Text = "Launch Solvotro 2 Go";
            this.launchProgram.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(567, 351);
            this.Controls.Add(this.NavigationPanel);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solvotro 2 Go Setup";
            this.NavigationPanel.ResumeLayout(false);
            this.NavigationSeperator.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.Welcome.ResumeLayout(false);
            this.Welcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoUSBDeviceImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WelcomeSideImage)).EndInit();
            this.Licence.ResumeLayout(false);
            this.Licence.PerformLayout();
            this.LicenceSeperator.ResumeLayout(false);
            this.LicenceSeperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.Install.ResumeLayout(false);
            this.Install.PerformLayout();
            this.InstallSeperator.ResumeLayout(false);
            this.InstallSeperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.Finish.ResumeLayout(false);
            this.Finish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinishSideImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ListView UsbDeviceList;
        private ColumnHeader columnHeader1;
        private Label label1;
        private TablessControl tabControl1;
        private TabPage Welcome;
        private TabPage Licence;
        private TabPage Install;
        private TabPage Finish;
        private Button CancelBtn;
        private Button BackBtn;
        private Button NextBtn;
        private RichTextBox LicenceAgreement;
        private CheckBox launchProgram;
        private Label label3;
        private Label label4;
        private Label label5;
        private Panel NavigationPanel;
        private PictureBox WelcomeSideImage;
        private Label label2;
        private Label label6;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Label label8;
        private PictureBox FinishSideImage;
        private Label label7;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Label NoUSBDeviceInfo;
        private PictureBox NoUSBDeviceImage;
        private Button DetectBtn;
        private CheckBox DesktopShortCut;
        private GroupBox NavigationSeperator;
        private GroupBox LicenceSeperator;
        private GroupBox InstallSeperator;
        private PictureBox pictureBox1;
        private Label versionLabel;
    }
}
