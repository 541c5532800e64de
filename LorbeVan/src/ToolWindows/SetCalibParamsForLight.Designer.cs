namespace LorbeVan.ToolWindows
{
    partial class SetCalibParamsForLight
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CalCalibParamForLightBtn = new System.Windows.Forms.Button();
            this.SlantLabel = new System.Windows.Forms.Label();
            this.FastModeAngle0Label = new System.Windows.Forms.Label();
            this.StdModeAngle0Label = new System.Windows.Forms.Label();
            this.MainPnl = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tipsCalib = new ZalmeTo._01_UIComponents.MPTips();
            this.Angle0Label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SlantTextBox = new ZalmeTo.MPFloatValidationTextBox();
            this.StdModeAngle0TextBox = new ZalmeTo.MPFloatValidationTextBox();
            this.FastModeAngle0TextBox = new ZalmeTo.MPFloatValidationTextBox();
            this.InfoLbl = new System.Windows.Forms.Label();
            this.MainPnl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CalCalibParamForLightBtn
            // 
            this.CalCalibParamForLightBtn.Location = new System.Drawing.Point(476, 332);
            this.CalCalibParamForLightBtn.Name = "CalCalibParamForLightBtn";
            this.CalCalibParamForLightBtn.Size = new System.Drawing.Size(98, 28);
            this.CalCalibParamForLightBtn.TabIndex = 24;
            this.CalCalibParamForLightBtn.Text = "Calibrate";
            this.CalCalibParamForLightBtn.UseVisualStyleBackColor = true;
            this.CalCalibParamForLightBtn.Click += new System.EventHandler(this.SetCalibParamsForLightBtn_Click);
            // 
            // SlantLabel
            // 
            this.SlantLabel.AutoSize = true;
            this.SlantLabel.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SlantLabel.Location = new System.Drawing.Point(4, 111);
            this.SlantLabel.Name = "SlantLabel";
            this.SlantLabel.Size = new System.Drawing.Size(51, 19);
            this.SlantLabel.TabIndex = 19;
            this.SlantLabel.Text = "Slant:";
            this.SlantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FastModeAngle0Label
            // 
            this.FastModeAngle0Label.AutoSize = true;
            this.FastModeAngle0Label.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.FastModeAngle0Label.Location = new System.Drawing.Point(53, 33);
            this.FastModeAngle0Label.Name = "FastModeAngle0Label";
            this.FastModeAngle0Label.Size = new System.Drawing.Size(94, 20);
            this.FastModeAngle0Label.TabIndex = 18;
            this.FastModeAngle0Label.Text = "Fast Mode :";
            this.FastModeAngle0Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StdModeAngle0Label
            // 
            this.StdModeAngle0Label.AutoSize = true;
            this.StdModeAngle0Label.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.StdModeAngle0Label.Location = new System.Drawing.Point(53, 63);
            this.StdModeAngle0Label.Name = "StdModeAngle0Label";
            this.StdModeAngle0Label.Size = new System.Drawing.Size(131, 20);
            this.StdModeAngle0Label.TabIndex = 16;
            this.StdModeAngle0Label.Text = "Standard Mode :";
            this.StdModeAngle0Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainPnl
            // 
            this.MainPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.MainPnl.Controls.Add(this.panel1);
            this.MainPnl.Controls.Add(this.InfoLbl);
            this.MainPnl.Controls.Add(this.CalCalibParamForLightBtn);
            this.MainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPnl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MainPnl.Location = new System.Drawing.Point(0, 34);
            this.MainPnl.Name = "MainPnl";
            this.MainPnl.Size = new System.Drawing.Size(608, 375);
            this.MainPnl.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tipsCalib);
            this.panel1.Controls.Add(this.Angle0Label);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.StdModeAngle0Label);
            this.panel1.Controls.Add(this.FastModeAngle0Label);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.SlantLabel);
            this.panel1.Controls.Add(this.SlantTextBox);
            this.panel1.Controls.Add(this.StdModeAngle0TextBox);
            this.panel1.Controls.Add(this.FastModeAngle0TextBox);
            this.panel1.Location = new System.Drawing.Point(26, 81);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 246);
            this.panel1.TabIndex = 48;
            // 
            // tipsCalib
            // 
            this.tipsCalib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.tipsCalib.Location = new System.Drawing.Point(2, 150);
            this.tipsCalib.Margin = new System.Windows.Forms.Padding(2);
            this.tipsCalib.Name = "tipsCalib";
            this.tipsCalib.Size = new System.Drawing.Size(398, 93);
            this.tipsCalib.TabIndex = 48;
            this.tipsCalib.TipsText = "●The avaiable range for Angle0 is 0-360.\r\n●The input slant value is recommended to be between 0-90.";
            this.tipsCalib.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            // 
            // Angle0Label
            // 
            this.Angle0Label.AutoSize = true;
            this.Angle0Label.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Angle0Label.Location = new System.Drawing.Point(4, 5);
            this.Angle0Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Angle0Label.Name = "Angle0Label";
            this.Angle0Label.Size = new System.Drawing.Size(66, 19);
            this.Angle0Label.TabIndex = 46;
            this.Angle0Label.Text = "Angle0:";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 95);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(461, 1);
            this.label1.TabIndex = 47;
            this.label1.Text = "label1";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(4, 143);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(526, 2);
            this.label4.TabIndex = 44;
            this.label4.Text = "label4";
            // 
            // SlantTextBox
            // 
            this.SlantTextBox.AutoSize = true;
            this.SlantTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.SlantTextBox.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SlantTextBox.IsReadOnly = false;
            this.SlantTextBox.Location = new System.Drawing.Point(400, 107);
            this.SlantTextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SlantTextBox.MaxCheck = true;
            this.SlantTextBox.MaxEqualValid = true;
            this.SlantTextBox.MaxValue = 90F;
            this.SlantTextBox.MinCheck = true;
            this.SlantTextBox.MinEqualValid = true;
            this.SlantTextBox.MinValue = 0F;
            this.SlantTextBox.Name = "SlantTextBox";
            this.SlantTextBox.Size = new System.Drawing.Size(65, 27);
            this.SlantTextBox.TabIndex = 43;
            this.SlantTextBox.Value = 45F;
            // 
            // StdModeAngle0TextBox
            // 
            this.StdModeAngle0TextBox.AutoSize = true;
            this.StdModeAngle0TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.StdModeAngle0TextBox.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StdModeAngle0TextBox.IsReadOnly = false;
            this.StdModeAngle0TextBox.Location = new System.Drawing.Point(400, 61);
            this.StdModeAngle0TextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.StdModeAngle0TextBox.MaxCheck = true;
            this.StdModeAngle0TextBox.MaxEqualValid = true;
            this.StdModeAngle0TextBox.MaxValue = 360F;
            this.StdModeAngle0TextBox.MinCheck = true;
            this.StdModeAngle0TextBox.MinEqualValid = true;
            this.StdModeAngle0TextBox.MinValue = 0F;
            this.StdModeAngle0TextBox.Name = "StdModeAngle0TextBox";
            this.StdModeAngle0TextBox.Size = new System.Drawing.Size(65, 27);
            this.StdModeAngle0TextBox.TabIndex = 41;
            this.StdModeAngle0TextBox.Value = 247.5F;
            // 
            // FastModeAngle0TextBox
            // 
            this.FastModeAngle0TextBox.AutoSize = true;
            this.FastModeAngle0TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.FastModeAngle0TextBox.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FastModeAngle0TextBox.IsReadOnly = false;
            this.FastModeAngle0TextBox.Location = new System.Drawing.Point(400, 29);
            this.FastModeAngle0TextBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.FastModeAngle0TextBox.MaxCheck = true;
            this.FastModeAngle0TextBox.MaxEqualValid = true;
            this.FastModeAngle0TextBox.MaxValue = 360F;
            this.FastModeAngle0TextBox.MinCheck = true;
            this.FastModeAngle0TextBox.MinEqualValid = true;
            this.FastModeAngle0TextBox.MinValue = 0F;
            this.FastModeAngle0TextBox.Name = "FastModeAngle0TextBox";
            this.FastModeAngle0TextBox.Size = new System.Drawing.Size(65, 27);
            this.FastModeAngle0TextBox.TabIndex = 42;
            this.FastModeAngle0TextBox.Value = 225F;
            // 
            // InfoLbl
            // 
            this.InfoLbl.BackColor = System.Drawing.Color.Transparent;
            this.InfoLbl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.InfoLbl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.InfoLbl.Location = new System.Drawing.Point(10, 2);
            this.InfoLbl.Name = "InfoLbl";
            this.InfoLbl.Size = new System.Drawing.Size(580, 67);
            this.InfoLbl.TabIndex = 40;
            this.InfoLbl.Text = "Input the initial angle and slant angle of the light ring under standard mode and fast mode to calculate the correction parameters and write them into the device.";
            this.InfoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetCalibParamsForLight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 409);
            this.Controls.Add(this.MainPnl);
            this.EnCloseBtn = true;
            this.Name = "SetCalibParamsForLight";
            this.Text = "";
            this.Controls.SetChildIndex(this.MainPnl, 0);
            this.MainPnl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button CalCalibParamForLightBtn;
        private System.Windows.Forms.Label SlantLabel;
        private System.Windows.Forms.Label FastModeAngle0Label;
        private System.Windows.Forms.Label StdModeAngle0Label;
        private System.Windows.Forms.Panel MainPnl;
        private ZalmeTo.MPFloatValidationTextBox SlantTextBox;
        private ZalmeTo.MPFloatValidationTextBox FastModeAngle0TextBox;
        private ZalmeTo.MPFloatValidationTextBox StdModeAngle0TextBox;
        private System.Windows.Forms.Label InfoLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Angle0Label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private ZalmeTo._01_UIComponents.MPTips tipsCalib;
    }
}
