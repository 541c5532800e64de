namespace LorbeVan.WizardWindows.RinglightSettingPages
{
    partial class RLInstallation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private new void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblInstAngleDes = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.mpRoundPanel1 = new ZalmeTo._01_UIComponents.MPRoundPanel();
            this.lblStep1Des = new System.Windows.Forms.Label();
            this.lblStep1Content = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStandardRegionDiagram = new System.Windows.Forms.Label();
            this.LightBlinkBtn = new System.Windows.Forms.Button();
            this.btnStep1Back = new System.Windows.Forms.Button();
            this.lblCurrentBlink = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.SetFirstBtn = new System.Windows.Forms.Button();
            this.mpRoundPanel2 = new ZalmeTo._01_UIComponents.MPRoundPanel();
            this.lblStep2Des = new System.Windows.Forms.Label();
            this.lblStep2Content = new System.Windows.Forms.Label();
            this.LightFlowingBtn = new System.Windows.Forms.Button();
            this.StatusRightBtn = new System.Windows.Forms.Button();
            this.StatusWrongBtn = new System.Windows.Forms.Button();
            this.lblCompleted = new System.Windows.Forms.Label();
            this.lblTroubleshooting = new System.Windows.Forms.Label();
            this.lblTroubleshootingContent = new System.Windows.Forms.Label();
            this.lblStatusWrongIssue = new System.Windows.Forms.Label();
            this.btnContact = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.mpRoundPanel1.SuspendLayout();
            this.mpRoundPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblInstAngleDes);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1019, 56);
            this.pnlTop.TabIndex = 0;
            // 
            // lblInstAngleDes
            // 
            this.lblInstAngleDes.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblInstAngleDes.Location = new System.Drawing.Point(7, 10);
            this.lblInstAngleDes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInstAngleDes.Name = "lblInstAngleDes";
            this.lblInstAngleDes.Size = new System.Drawing.Size(1010, 28);
            this.lblInstAngleDes.TabIndex = 0;
            this.lblInstAngleDes.Text = "Please follow the steps below to help you verify whether the installation of the light source is correct and its execution is right.";
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.mpRoundPanel1);
            this.pnlContent.Controls.Add(this.mpRoundPanel2);
            this.pnlContent.Controls.Add(this.lblCompleted);
            this.pnlContent.Controls.Add(this.lblTroubleshooting);
            this.pnlContent.Controls.Add(this.lblTroubleshootingContent);
            this.pnlContent.Controls.Add(this.lblStatusWrongIssue);
            this.pnlContent.Controls.Add(this.btnContact);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 56);
            this.pnlContent.Margin = new System.Windows.Forms.Padding(2);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1019, 589);
            this.pnlContent.TabIndex = 1;
            // 
            // mpRoundPanel1
            // 
            this.mpRoundPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mpRoundPanel1.BackColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel1.Controls.Add(this.lblStep1Des);
            this.mpRoundPanel1.Controls.Add(this.lblStep1Content);
            this.mpRoundPanel1.Controls.Add(this.pictureBox1);
            this.mpRoundPanel1.Controls.Add(this.lblStandardRegionDiagram);
            this.mpRoundPanel1.Controls.Add(this.LightBlinkBtn);
            this.mpRoundPanel1.Controls.Add(this.btnStep1Back);
            this.mpRoundPanel1.Controls.Add(this.lblCurrentBlink);
            this.mpRoundPanel1.Controls.Add(this.comboBox1);
            this.mpRoundPanel1.Controls.Add(this.SetFirstBtn);
            this.mpRoundPanel1.GradientAngle = 90F;
            this.mpRoundPanel1.GradientEndColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel1.GradientStartColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel1.Location = new System.Drawing.Point(11, 4);
            this.mpRoundPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel1.Name = "mpRoundPanel1";
            this.mpRoundPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel1.RoundBorderColor = System.Drawing.Color.Black;
            this.mpRoundPanel1.Size = new System.Drawing.Size(996, 236);
            this.mpRoundPanel1.TabIndex = 0;
            // 
            // lblStep1Des
            // 
            this.lblStep1Des.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblStep1Des.Location = new System.Drawing.Point(4, 2);
            this.lblStep1Des.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep1Des.Name = "lblStep1Des";
            this.lblStep1Des.Size = new System.Drawing.Size(275, 30);
            this.lblStep1Des.TabIndex = 0;
            this.lblStep1Des.Text = "Step 1:";
            // 
            // lblStep1Content
            // 
            this.lblStep1Content.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblStep1Content.Location = new System.Drawing.Point(12, 36);
            this.lblStep1Content.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep1Content.Name = "lblStep1Content";
            this.lblStep1Content.Size = new System.Drawing.Size(690, 104);
            this.lblStep1Content.TabIndex = 1;
            this.lblStep1Content.Text = "Click the Start Region Light button and observe if the region is illuminated as shown in the diagram.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LorbeVan.Properties.Resources.RL_install0;
            this.pictureBox1.Location = new System.Drawing.Point(720, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(260, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // lblStandardRegionDiagram
            // 
            this.lblStandardRegionDiagram.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblStandardRegionDiagram.Location = new System.Drawing.Point(720, 208);
            this.lblStandardRegionDiagram.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStandardRegionDiagram.Name = "lblStandardRegionDiagram";
            this.lblStandardRegionDiagram.Size = new System.Drawing.Size(260, 21);
            this.lblStandardRegionDiagram.TabIndex = 3;
            this.lblStandardRegionDiagram.Text = "Standard Region Diagram";
            this.lblStandardRegionDiagram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LightBlinkBtn
            // 
            this.LightBlinkBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LightBlinkBtn.BackColor = System.Drawing.Color.DimGray;
            this.LightBlinkBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.LightBlinkBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LightBlinkBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.LightBlinkBtn.ForeColor = System.Drawing.Color.White;
            this.LightBlinkBtn.Location = new System.Drawing.Point(12, 144);
            this.LightBlinkBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LightBlinkBtn.Name = "LightBlinkBtn";
            this.LightBlinkBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.LightBlinkBtn.Size = new System.Drawing.Size(173, 36);
            this.LightBlinkBtn.TabIndex = 4;
            this.LightBlinkBtn.Text = "Start Region Light";
            this.LightBlinkBtn.UseVisualStyleBackColor = false;
            this.LightBlinkBtn.Click += new System.EventHandler(this.RLLightBlinkBtn_Click);
            // 
            // btnStep1Back
            // 
            this.btnStep1Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnStep1Back.BackColor = System.Drawing.Color.DimGray;
            this.btnStep1Back.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnStep1Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStep1Back.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.btnStep1Back.ForeColor = System.Drawing.Color.White;
            this.btnStep1Back.Location = new System.Drawing.Point(195, 144);
            this.btnStep1Back.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnStep1Back.Name = "btnStep1Back";
            this.btnStep1Back.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.btnStep1Back.Size = new System.Drawing.Size(126, 36);
            this.btnStep1Back.TabIndex = 5;
            this.btnStep1Back.Text = "Back";
            this.btnStep1Back.UseVisualStyleBackColor = false;
            this.btnStep1Back.Click += new System.EventHandler(this.btnStep1Back_Click);
            // 
            // lblCurrentBlink
            // 
            this.lblCurrentBlink.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblCurrentBlink.Location = new System.Drawing.Point(12, 194);
            this.lblCurrentBlink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCurrentBlink.Name = "lblCurrentBlink";
            this.lblCurrentBlink.Size = new System.Drawing.Size(211, 21);
            this.lblCurrentBlink.TabIndex = 6;
            this.lblCurrentBlink.Text = "The current blinking region:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBox1.Location = new System.Drawing.Point(230, 192);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(114, 24);
            this.comboBox1.TabIndex = 7;
            // 
            // SetFirstBtn
            // 
            this.SetFirstBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SetFirstBtn.BackColor = System.Drawing.Color.DimGray;
            this.SetFirstBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.SetFirstBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetFirstBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.SetFirstBtn.ForeColor = System.Drawing.Color.White;
            this.SetFirstBtn.Location = new System.Drawing.Point(360, 186);
            this.SetFirstBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SetFirstBtn.Name = "SetFirstBtn";
            this.SetFirstBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.SetFirstBtn.Size = new System.Drawing.Size(173, 36);
            this.SetFirstBtn.TabIndex = 8;
            this.SetFirstBtn.Text = "Set the Start Region";
            this.SetFirstBtn.UseVisualStyleBackColor = false;
            this.SetFirstBtn.Click += new System.EventHandler(this.SetRegionBtn_Click);
            // 
            // mpRoundPanel2
            // 
            this.mpRoundPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mpRoundPanel2.BackColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel2.Controls.Add(this.lblStep2Des);
            this.mpRoundPanel2.Controls.Add(this.lblStep2Content);
            this.mpRoundPanel2.Controls.Add(this.LightFlowingBtn);
            this.mpRoundPanel2.Controls.Add(this.StatusRightBtn);
            this.mpRoundPanel2.Controls.Add(this.StatusWrongBtn);
            this.mpRoundPanel2.GradientAngle = 90F;
            this.mpRoundPanel2.GradientEndColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel2.GradientStartColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel2.Location = new System.Drawing.Point(11, 246);
            this.mpRoundPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel2.Name = "mpRoundPanel2";
            this.mpRoundPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel2.RoundBorderColor = System.Drawing.Color.Black;
            this.mpRoundPanel2.Size = new System.Drawing.Size(996, 130);
            this.mpRoundPanel2.TabIndex = 1;
            // 
            // lblStep2Des
            // 
            this.lblStep2Des.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblStep2Des.Location = new System.Drawing.Point(4, 2);
            this.lblStep2Des.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep2Des.Name = "lblStep2Des";
            this.lblStep2Des.Size = new System.Drawing.Size(275, 30);
            this.lblStep2Des.TabIndex = 0;
            this.lblStep2Des.Text = "Step 2:";
            // 
            // lblStep2Content
            // 
            this.lblStep2Content.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblStep2Content.Location = new System.Drawing.Point(12, 36);
            this.lblStep2Content.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep2Content.Name = "lblStep2Content";
            this.lblStep2Content.Size = new System.Drawing.Size(967, 40);
            this.lblStep2Content.TabIndex = 1;
            this.lblStep2Content.Text = "Click the Loop Blinking button to check if the light source is blinking in a clockwise direction.";
            // 
            // LightFlowingBtn
            // 
            this.LightFlowingBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LightFlowingBtn.BackColor = System.Drawing.Color.DimGray;
            this.LightFlowingBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.LightFlowingBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LightFlowingBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.LightFlowingBtn.ForeColor = System.Drawing.Color.White;
            this.LightFlowingBtn.Location = new System.Drawing.Point(12, 82);
            this.LightFlowingBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LightFlowingBtn.Name = "LightFlowingBtn";
            this.LightFlowingBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.LightFlowingBtn.Size = new System.Drawing.Size(173, 36);
            this.LightFlowingBtn.TabIndex = 2;
            this.LightFlowingBtn.Text = "Loop Blinking";
            this.LightFlowingBtn.UseVisualStyleBackColor = false;
            this.LightFlowingBtn.Click += new System.EventHandler(this.RLLightFlowingBtn_Click);
            // 
            // StatusRightBtn
            // 
            this.StatusRightBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatusRightBtn.BackColor = System.Drawing.Color.DimGray;
            this.StatusRightBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.StatusRightBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StatusRightBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.StatusRightBtn.ForeColor = System.Drawing.Color.White;
            this.StatusRightBtn.Location = new System.Drawing.Point(600, 82);
            this.StatusRightBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.StatusRightBtn.Name = "StatusRightBtn";
            this.StatusRightBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.StatusRightBtn.Size = new System.Drawing.Size(140, 36);
            this.StatusRightBtn.TabIndex = 3;
            this.StatusRightBtn.Text = "Status Right";
            this.StatusRightBtn.UseVisualStyleBackColor = false;
            this.StatusRightBtn.Click += new System.EventHandler(this.StatusRightBtn_Click);
            // 
            // StatusWrongBtn
            // 
            this.StatusWrongBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatusWrongBtn.BackColor = System.Drawing.Color.DimGray;
            this.StatusWrongBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.StatusWrongBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StatusWrongBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.StatusWrongBtn.ForeColor = System.Drawing.Color.White;
            this.StatusWrongBtn.Location = new System.Drawing.Point(750, 82);
            this.StatusWrongBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.StatusWrongBtn.Name = "StatusWrongBtn";
            this.StatusWrongBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.StatusWrongBtn.Size = new System.Drawing.Size(140, 36);
            this.StatusWrongBtn.TabIndex = 4;
            this.StatusWrongBtn.Text = "Status Wrong";
            this.StatusWrongBtn.UseVisualStyleBackColor = false;
            this.StatusWrongBtn.Click += new System.EventHandler(this.StatusWrongBtn_Click);
            // 
            // lblCompleted
            // 
            this.lblCompleted.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold);
            this.lblCompleted.Location = new System.Drawing.Point(15, 384);
            this.lblCompleted.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCompleted.Name = "lblCompleted";
            this.lblCompleted.Size = new System.Drawing.Size(980, 30);
            this.lblCompleted.TabIndex = 2;
            this.lblCompleted.Text = "Completed. Click Finish to exit.";
            // 
            // lblTroubleshooting
            // 
            this.lblTroubleshooting.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold);
            this.lblTroubleshooting.Location = new System.Drawing.Point(15, 384);
            this.lblTroubleshooting.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTroubleshooting.Name = "lblTroubleshooting";
            this.lblTroubleshooting.Size = new System.Drawing.Size(300, 30);
            this.lblTroubleshooting.TabIndex = 3;
            this.lblTroubleshooting.Text = "Troubleshooting";
            // 
            // lblTroubleshootingContent
            // 
            this.lblTroubleshootingContent.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblTroubleshootingContent.Location = new System.Drawing.Point(15, 414);
            this.lblTroubleshootingContent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTroubleshootingContent.Name = "lblTroubleshootingContent";
            this.lblTroubleshootingContent.Size = new System.Drawing.Size(980, 130);
            this.lblTroubleshootingContent.TabIndex = 4;
            this.lblTroubleshootingContent.Text = "";
            // 
            // lblStatusWrongIssue
            // 
            this.lblStatusWrongIssue.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold);
            this.lblStatusWrongIssue.Location = new System.Drawing.Point(720, 553);
            this.lblStatusWrongIssue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStatusWrongIssue.Name = "lblStatusWrongIssue";
            this.lblStatusWrongIssue.Size = new System.Drawing.Size(115, 28);
            this.lblStatusWrongIssue.TabIndex = 5;
            this.lblStatusWrongIssue.Text = "Not solved?";
            this.lblStatusWrongIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnContact
            // 
            this.btnContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContact.AutoSize = true;
            this.btnContact.BackColor = System.Drawing.Color.DimGray;
            this.btnContact.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContact.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.btnContact.ForeColor = System.Drawing.Color.White;
            this.btnContact.Location = new System.Drawing.Point(840, 549);
            this.btnContact.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnContact.Name = "btnContact";
            this.btnContact.Padding = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btnContact.Size = new System.Drawing.Size(110, 32);
            this.btnContact.TabIndex = 6;
            this.btnContact.Text = "Contact us";
            this.btnContact.UseVisualStyleBackColor = false;
            this.btnContact.Click += new System.EventHandler(this.btnContact_Click);
            // 
            // RLInstallation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTop);
            this.Name = "RLInstallation";
            this.Size = new System.Drawing.Size(1019, 645);
            this.pnlTop.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.mpRoundPanel1.ResumeLayout(false);
            this.mpRoundPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblInstAngleDes;
        private System.Windows.Forms.Panel pnlContent;
        private ZalmeTo._01_UIComponents.MPRoundPanel mpRoundPanel1;
        private System.Windows.Forms.Label lblStep1Des;
        private System.Windows.Forms.Label lblStep1Content;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStandardRegionDiagram;
        private System.Windows.Forms.Button LightBlinkBtn;
        private System.Windows.Forms.Button btnStep1Back;
        private System.Windows.Forms.Label lblCurrentBlink;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button SetFirstBtn;
        private ZalmeTo._01_UIComponents.MPRoundPanel mpRoundPanel2;
        private System.Windows.Forms.Label lblStep2Des;
        private System.Windows.Forms.Label lblStep2Content;
        private System.Windows.Forms.Button LightFlowingBtn;
        private System.Windows.Forms.Button StatusRightBtn;
        private System.Windows.Forms.Button StatusWrongBtn;
        private System.Windows.Forms.Label lblCompleted;
        private System.Windows.Forms.Label lblTroubleshooting;
        private System.Windows.Forms.Label lblTroubleshootingContent;
        private System.Windows.Forms.Label lblStatusWrongIssue;
        private System.Windows.Forms.Button btnContact;
    }
}
