namespace LorbeVan
{
    partial class MainFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadDataMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadFilesToBufferedData = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveDataMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveBufferedDataToFilesMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bmpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bitsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jpegToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.LoadSettingMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSettingMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LoadWinGSettingMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveWinGSettingMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NoDeviceMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingWizardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoWhiteBalanceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lightInstallationWizardToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.phtAngleWizardToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FullScreenMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateCalibParmsForLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoWhiteBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detectDefectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMnt = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainPnl = new System.Windows.Forms.Panel();
            this.RightPnl = new System.Windows.Forms.Panel();
            this.CombinedPnl = new System.Windows.Forms.Panel();
            this.DisplayPnl = new System.Windows.Forms.Panel();
            this.DataControllerPnl = new System.Windows.Forms.Panel();
            this.LeftPnl = new System.Windows.Forms.Panel();
            this.ControlPnl = new System.Windows.Forms.Panel();
            this.LogoPnl = new System.Windows.Forms.Panel();
            this.LogoPcb = new System.Windows.Forms.PictureBox();
            this.FullScreenPnl = new System.Windows.Forms.Panel();
            this.DeviceListUpdateTmr = new System.Windows.Forms.Timer(this.components);
            this.StatusPnl = new System.Windows.Forms.Panel();
            this.FFCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.MainPnl.SuspendLayout();
            this.RightPnl.SuspendLayout();
            this.CombinedPnl.SuspendLayout();
            this.LeftPnl.SuspendLayout();
            this.LogoPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPcb)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.settingWizardsToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1635, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "MainMenuMsp";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadDataMnt,
            this.LoadFilesToBufferedData,
            this.SaveDataMnt,
            this.SaveBufferedDataToFilesMnt,
            this.saveSnapshotToolStripMenuItem,
            this.toolStripMenuItem2,
            this.LoadSettingMnt,
            this.SaveSettingMnt,
            this.toolStripSeparator1,
            this.LoadWinGSettingMnt,
            this.SaveWinGSettingMnt,
            this.toolStripSeparator2,
            this.ExitMnt});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // LoadDataMnt
            // 
            this.LoadDataMnt.Name = "LoadDataMnt";
            this.LoadDataMnt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.LoadDataMnt.Size = new System.Drawing.Size(235, 22);
            this.LoadDataMnt.Text = "Load Data";
            this.LoadDataMnt.Click += new System.EventHandler(this.LoadDataMnt_Click);
            // 
            // LoadFilesToBufferedData
            // 
            this.LoadFilesToBufferedData.Name = "LoadFilesToBufferedData";
            this.LoadFilesToBufferedData.Size = new System.Drawing.Size(235, 22);
            this.LoadFilesToBufferedData.Text = "Load Files to Buffered Data";
            this.LoadFilesToBufferedData.Click += new System.EventHandler(this.LoadFilesToBufferedData_Click);
            // 
            // SaveDataMnt
            // 
            this.SaveDataMnt.Name = "SaveDataMnt";
            this.SaveDataMnt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveDataMnt.Size = new System.Drawing.Size(235, 22);
            this.SaveDataMnt.Text = "Save Data";
            this.SaveDataMnt.Click += new System.EventHandler(this.SaveDataMnt_Click);
            // 
            // SaveBufferedDataToFilesMnt
            // 
            this.SaveBufferedDataToFilesMnt.Name = "SaveBufferedDataToFilesMnt";
            this.SaveBufferedDataToFilesMnt.Size = new System.Drawing.Size(235, 22);
            this.SaveBufferedDataToFilesMnt.Text = "Save Buffered Data to Files";
            this.SaveBufferedDataToFilesMnt.Click += new System.EventHandler(this.SaveBufferedDataToFilesMnt_Click);
            // 
            // saveSnapshotToolStripMenuItem
            // 
            this.saveSnapshotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bmpToolStripMenuItem,
            this.pngToolStripMenuItem,
            this.jpegToolStripMenuItem});
            this.saveSnapshotToolStripMenuItem.Name = "saveSnapshotToolStripMenuItem";
            this.saveSnapshotToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.saveSnapshotToolStripMenuItem.Text = "Save Snapshot";
            // 
            // bmpToolStripMenuItem
            // 
            this.bmpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bitsToolStripMenuItem,
            this.bitsToolStripMenuItem1});
            this.bmpToolStripMenuItem.Name = "bmpToolStripMenuItem";
            this.bmpToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.bmpToolStripMenuItem.Text = "Bmp";
            // 
            // bitsToolStripMenuItem
            // 
            this.bitsToolStripMenuItem.Name = "bitsToolStripMenuItem";
            this.bitsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.bitsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.bitsToolStripMenuItem.Text = "8bits";
            this.bitsToolStripMenuItem.Click += new System.EventHandler(this.saveSnapshotToolStripMenuItem_Click);
            // 
            // bitsToolStripMenuItem1
            // 
            this.bitsToolStripMenuItem1.Name = "bitsToolStripMenuItem1";
            this.bitsToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.bitsToolStripMenuItem1.Text = "24bits";
            this.bitsToolStripMenuItem1.Click += new System.EventHandler(this.saveSnapshotToolStripMenuItem_Click);
            // 
            // pngToolStripMenuItem
            // 
            this.pngToolStripMenuItem.Name = "pngToolStripMenuItem";
            this.pngToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.pngToolStripMenuItem.Text = "Png";
            this.pngToolStripMenuItem.Click += new System.EventHandler(this.saveSnapshotToolStripMenuItem_Click);
            // 
            // jpegToolStripMenuItem
            // 
            this.jpegToolStripMenuItem.Name = "jpegToolStripMenuItem";
            this.jpegToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.jpegToolStripMenuItem.Text = "Jpeg";
            this.jpegToolStripMenuItem.Click += new System.EventHandler(this.saveSnapshotToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(232, 6);
            // 
            // LoadSettingMnt
            // 
            this.LoadSettingMnt.Name = "LoadSettingMnt";
            this.LoadSettingMnt.Size = new System.Drawing.Size(235, 22);
            this.LoadSettingMnt.Text = "Load Settings";
            this.LoadSettingMnt.Click += new System.EventHandler(this.LoadSettingMnt_Click);
            // 
            // SaveSettingMnt
            // 
            this.SaveSettingMnt.Name = "SaveSettingMnt";
            this.SaveSettingMnt.Size = new System.Drawing.Size(235, 22);
            this.SaveSettingMnt.Text = "Save Settings";
            this.SaveSettingMnt.Click += new System.EventHandler(this.SaveSettingMnt_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(232, 6);
            // 
            // LoadWinGSettingMnt
            // 
            this.LoadWinGSettingMnt.Name = "LoadWinGSettingMnt";
            this.LoadWinGSettingMnt.Size = new System.Drawing.Size(235, 22);
            this.LoadWinGSettingMnt.Text = "Load WinGradient Settings";
            this.LoadWinGSettingMnt.Click += new System.EventHandler(this.LoadWinGSettingMnt_Click);
            // 
            // SaveWinGSettingMnt
            // 
            this.SaveWinGSettingMnt.Name = "SaveWinGSettingMnt";
            this.SaveWinGSettingMnt.Size = new System.Drawing.Size(235, 22);
            this.SaveWinGSettingMnt.Text = "Save WinGradient Settings";
            this.SaveWinGSettingMnt.Click += new System.EventHandler(this.SaveWinGSettingMnt_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
            // 
            // ExitMnt
            // 
            this.ExitMnt.Name = "ExitMnt";
            this.ExitMnt.Size = new System.Drawing.Size(235, 22);
            this.ExitMnt.Text = "Exit";
            this.ExitMnt.Click += new System.EventHandler(this.ExitMnt_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NoDeviceMnt,
            this.toolStripMenuItem3,
            this.closeToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.deviceToolStripMenuItem.Text = "Device";
            this.deviceToolStripMenuItem.DropDownClosed += new System.EventHandler(this.deviceToolStripMenuItem_DropDownClosed);
            this.deviceToolStripMenuItem.DropDownOpening += new System.EventHandler(this.deviceToolStripMenuItem_DropDownOpening);
            // 
            // NoDeviceMnt
            // 
            this.NoDeviceMnt.Enabled = false;
            this.NoDeviceMnt.Name = "NoDeviceMnt";
            this.NoDeviceMnt.Size = new System.Drawing.Size(136, 22);
            this.NoDeviceMnt.Text = "No Device";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(133, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // settingWizardsToolStripMenuItem
            // 
            this.settingWizardsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoWhiteBalanceToolStripMenuItem1,
            this.lightInstallationWizardToolStripMenuItem1,
            this.phtAngleWizardToolStripMenuItem1});
            this.settingWizardsToolStripMenuItem.Name = "settingWizardsToolStripMenuItem";
            this.settingWizardsToolStripMenuItem.Size = new System.Drawing.Size(111, 21);
            this.settingWizardsToolStripMenuItem.Text = "Setting Wizards";
            // 
            // autoWhiteBalanceToolStripMenuItem1
            // 
            this.autoWhiteBalanceToolStripMenuItem1.Name = "autoWhiteBalanceToolStripMenuItem1";
            this.autoWhiteBalanceToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.autoWhiteBalanceToolStripMenuItem1.Text = "Auto White Balance Wizard";
            this.autoWhiteBalanceToolStripMenuItem1.Click += new System.EventHandler(this.autoWhiteBalanceToolStripMenuItem1_Click);
            // 
            // lightInstallationWizardToolStripMenuItem1
            // 
            this.lightInstallationWizardToolStripMenuItem1.Name = "lightInstallationWizardToolStripMenuItem1";
            this.lightInstallationWizardToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.lightInstallationWizardToolStripMenuItem1.Text = "Light Installation Wizard";
            this.lightInstallationWizardToolStripMenuItem1.Click += new System.EventHandler(this.lightInstallationWizardToolStripMenuItem_Click);
            // 
            // phtAngleWizardToolStripMenuItem1
            // 
            this.phtAngleWizardToolStripMenuItem1.Name = "phtAngleWizardToolStripMenuItem1";
            this.phtAngleWizardToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.phtAngleWizardToolStripMenuItem1.Text = "Pht. Angle Wizard";
            this.phtAngleWizardToolStripMenuItem1.Click += new System.EventHandler(this.phtAngleWizardToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FullScreenMnt});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(62, 21);
            this.settingToolStripMenuItem.Text = "Display";
            // 
            // FullScreenMnt
            // 
            this.FullScreenMnt.Name = "FullScreenMnt";
            this.FullScreenMnt.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.FullScreenMnt.Size = new System.Drawing.Size(226, 22);
            this.FullScreenMnt.Text = "Enter / Exit Full Screen";
            this.FullScreenMnt.Click += new System.EventHandler(this.FullScreenMnt_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calculateCalibParmsForLightToolStripMenuItem,
            this.autoWhiteBalanceToolStripMenuItem,
            this.detectDefectToolStripMenuItem,
            this.FFCToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // calculateCalibParmsForLightToolStripMenuItem
            // 
            this.calculateCalibParmsForLightToolStripMenuItem.Name = "calculateCalibParmsForLightToolStripMenuItem";
            this.calculateCalibParmsForLightToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.calculateCalibParmsForLightToolStripMenuItem.Text = "Set CalibParms For Light";
            this.calculateCalibParmsForLightToolStripMenuItem.Click += new System.EventHandler(this.SetCalibParmsForLightToolStripMenuItem_Click);
            // 
            // autoWhiteBalanceToolStripMenuItem
            // 
            this.autoWhiteBalanceToolStripMenuItem.Name = "autoWhiteBalanceToolStripMenuItem";
            this.autoWhiteBalanceToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.autoWhiteBalanceToolStripMenuItem.Text = "Auto White Balance";
            this.autoWhiteBalanceToolStripMenuItem.Click += new System.EventHandler(this.AutoWhiteBalanceToolStripMenuItem_Click);
            // 
            // detectDefectToolStripMenuItem
            // 
            this.detectDefectToolStripMenuItem.Name = "detectDefectToolStripMenuItem";
            this.detectDefectToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.detectDefectToolStripMenuItem.Text = "Detect Defect Pixels";
            this.detectDefectToolStripMenuItem.Click += new System.EventHandler(this.detectDefectToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chineseMnt,
            this.englishMnt});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(77, 21);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // chineseMnt
            // 
            this.chineseMnt.Name = "chineseMnt";
            this.chineseMnt.Size = new System.Drawing.Size(117, 22);
            this.chineseMnt.Text = "中文";
            this.chineseMnt.Click += new System.EventHandler(this.chineseMnt_Click);
            // 
            // englishMnt
            // 
            this.englishMnt.Name = "englishMnt";
            this.englishMnt.Size = new System.Drawing.Size(117, 22);
            this.englishMnt.Text = "English";
            this.englishMnt.Click += new System.EventHandler(this.englishMnt_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.aboutUsToolStripMenuItem.Text = "About";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // MainPnl
            // 
            this.MainPnl.Controls.Add(this.RightPnl);
            this.MainPnl.Controls.Add(this.LeftPnl);
            this.MainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPnl.Location = new System.Drawing.Point(0, 25);
            this.MainPnl.Margin = new System.Windows.Forms.Padding(0);
            this.MainPnl.Name = "MainPnl";
            this.MainPnl.Size = new System.Drawing.Size(1635, 881);
            this.MainPnl.TabIndex = 2;
            // 
            // RightPnl
            // 
            this.RightPnl.Controls.Add(this.CombinedPnl);
            this.RightPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPnl.Location = new System.Drawing.Point(386, 0);
            this.RightPnl.Name = "RightPnl";
            this.RightPnl.Size = new System.Drawing.Size(1249, 881);
            this.RightPnl.TabIndex = 3;
            // 
            // CombinedPnl
            // 
            this.CombinedPnl.AutoSize = true;
            this.CombinedPnl.Controls.Add(this.DisplayPnl);
            this.CombinedPnl.Controls.Add(this.DataControllerPnl);
            this.CombinedPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CombinedPnl.Location = new System.Drawing.Point(0, 0);
            this.CombinedPnl.Name = "CombinedPnl";
            this.CombinedPnl.Size = new System.Drawing.Size(1249, 881);
            this.CombinedPnl.TabIndex = 1;
            // 
            // DisplayPnl
            // 
            this.DisplayPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayPnl.Location = new System.Drawing.Point(0, 0);
            this.DisplayPnl.Name = "DisplayPnl";
            this.DisplayPnl.Size = new System.Drawing.Size(1249, 881);
            this.DisplayPnl.TabIndex = 1;
            // 
            // DataControllerPnl
            // 
            this.DataControllerPnl.AutoSize = true;
            this.DataControllerPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataControllerPnl.Location = new System.Drawing.Point(0, 0);
            this.DataControllerPnl.Name = "DataControllerPnl";
            this.DataControllerPnl.Size = new System.Drawing.Size(1249, 0);
            this.DataControllerPnl.TabIndex = 0;
            // 
            // LeftPnl
            // 
            this.LeftPnl.Controls.Add(this.ControlPnl);
            this.LeftPnl.Controls.Add(this.LogoPnl);
            this.LeftPnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPnl.Location = new System.Drawing.Point(0, 0);
            this.LeftPnl.Name = "LeftPnl";
            this.LeftPnl.Size = new System.Drawing.Size(386, 881);
            this.LeftPnl.TabIndex = 0;
            // 
            // ControlPnl
            // 
            this.ControlPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPnl.Location = new System.Drawing.Point(0, 96);
            this.ControlPnl.Name = "ControlPnl";
            this.ControlPnl.Size = new System.Drawing.Size(386, 785);
            this.ControlPnl.TabIndex = 1;
            // 
            // LogoPnl
            // 
            this.LogoPnl.Controls.Add(this.LogoPcb);
            this.LogoPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.LogoPnl.Location = new System.Drawing.Point(0, 0);
            this.LogoPnl.Name = "LogoPnl";
            this.LogoPnl.Size = new System.Drawing.Size(386, 96);
            this.LogoPnl.TabIndex = 0;
            // 
            // LogoPcb
            // 
            this.LogoPcb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(153)))), ((int)(((byte)(108)))));
            this.LogoPcb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogoPcb.Image = global::LorbeVan.Properties.Resources.Logo;
            this.LogoPcb.InitialImage = ((System.Drawing.Image)(resources.GetObject("LogoPcb.InitialImage")));
            this.LogoPcb.Location = new System.Drawing.Point(0, 0);
            this.LogoPcb.Name = "LogoPcb";
            this.LogoPcb.Size = new System.Drawing.Size(386, 96);
            this.LogoPcb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPcb.TabIndex = 0;
            this.LogoPcb.TabStop = false;
            // 
            // FullScreenPnl
            // 
            this.FullScreenPnl.BackColor = System.Drawing.Color.Black;
            this.FullScreenPnl.Location = new System.Drawing.Point(0, 0);
            this.FullScreenPnl.Name = "FullScreenPnl";
            this.FullScreenPnl.Size = new System.Drawing.Size(10, 10);
            this.FullScreenPnl.TabIndex = 49;
            this.FullScreenPnl.Visible = false;
            // 
            // DeviceListUpdateTmr
            // 
            this.DeviceListUpdateTmr.Interval = 300;
            this.DeviceListUpdateTmr.Tick += new System.EventHandler(this.DeviceListUpdateTmr_Tick);
            // 
            // StatusPnl
            // 
            this.StatusPnl.AutoSize = true;
            this.StatusPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusPnl.Location = new System.Drawing.Point(0, 906);
            this.StatusPnl.Margin = new System.Windows.Forms.Padding(0);
            this.StatusPnl.Name = "StatusPnl";
            this.StatusPnl.Size = new System.Drawing.Size(1635, 0);
            this.StatusPnl.TabIndex = 0;
            // 
            // FFCToolStripMenuItem
            // 
            this.FFCToolStripMenuItem.Name = "FFCToolStripMenuItem";
            this.FFCToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.FFCToolStripMenuItem.Text = "FFC";
            this.FFCToolStripMenuItem.Click += new System.EventHandler(this.FFCToolStripMenuItem_Click);
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1635, 906);
            this.Controls.Add(this.FullScreenPnl);
            this.Controls.Add(this.MainPnl);
            this.Controls.Add(this.StatusPnl);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LorbeVan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.MainPnl.ResumeLayout(false);
            this.RightPnl.ResumeLayout(false);
            this.RightPnl.PerformLayout();
            this.CombinedPnl.ResumeLayout(false);
            this.CombinedPnl.PerformLayout();
            this.LeftPnl.ResumeLayout(false);
            this.LogoPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPcb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.Panel MainPnl;
        private System.Windows.Forms.Panel LeftPnl;
        private System.Windows.Forms.Panel ControlPnl;
        private System.Windows.Forms.Panel LogoPnl;
        public System.Windows.Forms.PictureBox LogoPcb;
        private System.Windows.Forms.ToolStripMenuItem SaveSettingMnt;
        private System.Windows.Forms.ToolStripMenuItem ExitMnt;
        private System.Windows.Forms.ToolStripMenuItem LoadSettingMnt;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem SaveDataMnt;
        private System.Windows.Forms.ToolStripMenuItem LoadDataMnt;
        private System.Windows.Forms.ToolStripMenuItem FullScreenMnt;
        private System.Windows.Forms.Panel FullScreenPnl;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Timer DeviceListUpdateTmr;
        private System.Windows.Forms.ToolStripMenuItem NoDeviceMnt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem saveSnapshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveBufferedDataToFilesMnt;
        private System.Windows.Forms.Panel StatusPnl;
        private System.Windows.Forms.Panel RightPnl;
        private System.Windows.Forms.Panel DisplayPnl;
        private System.Windows.Forms.Panel DataControllerPnl;
        private System.Windows.Forms.Panel CombinedPnl;
        private System.Windows.Forms.ToolStripMenuItem LoadFilesToBufferedData;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculateCalibParmsForLightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoWhiteBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bmpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jpegToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseMnt;
        private System.Windows.Forms.ToolStripMenuItem englishMnt;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingWizardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoWhiteBalanceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lightInstallationWizardToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem phtAngleWizardToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bitsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem LoadWinGSettingMnt;
        private System.Windows.Forms.ToolStripMenuItem SaveWinGSettingMnt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem detectDefectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FFCToolStripMenuItem;
    }
}
