namespace LorbeVan.ToolWindows
{
    partial class DetectDefectPixels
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
            this.MainPnl = new System.Windows.Forms.Panel();
            this.ThresholdLbl = new System.Windows.Forms.Label();
            this.ThresholdNud = new System.Windows.Forms.NumericUpDown();
            this.DetectFromDeviceBtn = new System.Windows.Forms.Button();
            this.DetectFromFrameBtn = new System.Windows.Forms.Button();
            this.CountLbl = new System.Windows.Forms.Label();
            this.WriteToDeviceBtn = new System.Windows.Forms.Button();
            this.EnableCkb = new System.Windows.Forms.CheckBox();
            this.SaveListBtn = new System.Windows.Forms.Button();
            this.LoadListBtn = new System.Windows.Forms.Button();
            this.MainPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdNud)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPnl
            // 
            this.MainPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.MainPnl.Controls.Add(this.ThresholdLbl);
            this.MainPnl.Controls.Add(this.ThresholdNud);
            this.MainPnl.Controls.Add(this.DetectFromDeviceBtn);
            this.MainPnl.Controls.Add(this.DetectFromFrameBtn);
            this.MainPnl.Controls.Add(this.CountLbl);
            this.MainPnl.Controls.Add(this.WriteToDeviceBtn);
            this.MainPnl.Controls.Add(this.EnableCkb);
            this.MainPnl.Controls.Add(this.SaveListBtn);
            this.MainPnl.Controls.Add(this.LoadListBtn);
            this.MainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPnl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MainPnl.Location = new System.Drawing.Point(0, 34);
            this.MainPnl.Name = "MainPnl";
            this.MainPnl.Size = new System.Drawing.Size(420, 246);
            this.MainPnl.TabIndex = 1;
            // 
            // ThresholdLbl
            // 
            this.ThresholdLbl.AutoSize = true;
            this.ThresholdLbl.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.ThresholdLbl.Location = new System.Drawing.Point(12, 16);
            this.ThresholdLbl.Name = "ThresholdLbl";
            this.ThresholdLbl.Size = new System.Drawing.Size(84, 20);
            this.ThresholdLbl.TabIndex = 0;
            this.ThresholdLbl.Text = "Threshold:";
            // 
            // ThresholdNud
            // 
            this.ThresholdNud.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.ThresholdNud.Location = new System.Drawing.Point(200, 13);
            this.ThresholdNud.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.ThresholdNud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ThresholdNud.Name = "ThresholdNud";
            this.ThresholdNud.Size = new System.Drawing.Size(100, 27);
            this.ThresholdNud.TabIndex = 1;
            this.ThresholdNud.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // DetectFromDeviceBtn
            // 
            this.DetectFromDeviceBtn.Location = new System.Drawing.Point(12, 54);
            this.DetectFromDeviceBtn.Name = "DetectFromDeviceBtn";
            this.DetectFromDeviceBtn.Size = new System.Drawing.Size(190, 28);
            this.DetectFromDeviceBtn.TabIndex = 2;
            this.DetectFromDeviceBtn.Text = "Detect From Device";
            this.DetectFromDeviceBtn.UseVisualStyleBackColor = true;
            this.DetectFromDeviceBtn.Click += new System.EventHandler(this.DetectFromDeviceBtn_Click);
            // 
            // DetectFromFrameBtn
            // 
            this.DetectFromFrameBtn.Location = new System.Drawing.Point(214, 54);
            this.DetectFromFrameBtn.Name = "DetectFromFrameBtn";
            this.DetectFromFrameBtn.Size = new System.Drawing.Size(190, 28);
            this.DetectFromFrameBtn.TabIndex = 3;
            this.DetectFromFrameBtn.Text = "Detect From Shown Frame";
            this.DetectFromFrameBtn.UseVisualStyleBackColor = true;
            this.DetectFromFrameBtn.Click += new System.EventHandler(this.DetectFromFrameBtn_Click);
            // 
            // CountLbl
            // 
            this.CountLbl.AutoSize = true;
            this.CountLbl.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold);
            this.CountLbl.Location = new System.Drawing.Point(12, 96);
            this.CountLbl.Name = "CountLbl";
            this.CountLbl.Size = new System.Drawing.Size(110, 20);
            this.CountLbl.TabIndex = 4;
            this.CountLbl.Text = "Defect Pixels:";
            // 
            // WriteToDeviceBtn
            // 
            this.WriteToDeviceBtn.Location = new System.Drawing.Point(12, 130);
            this.WriteToDeviceBtn.Name = "WriteToDeviceBtn";
            this.WriteToDeviceBtn.Size = new System.Drawing.Size(190, 28);
            this.WriteToDeviceBtn.TabIndex = 5;
            this.WriteToDeviceBtn.Text = "Write To Device";
            this.WriteToDeviceBtn.UseVisualStyleBackColor = true;
            this.WriteToDeviceBtn.Click += new System.EventHandler(this.WriteToDeviceBtn_Click);
            // 
            // EnableCkb
            // 
            this.EnableCkb.AutoSize = true;
            this.EnableCkb.Location = new System.Drawing.Point(214, 135);
            this.EnableCkb.Name = "EnableCkb";
            this.EnableCkb.Size = new System.Drawing.Size(190, 21);
            this.EnableCkb.TabIndex = 6;
            this.EnableCkb.Text = "Enable Defect Pixel Correction";
            this.EnableCkb.UseVisualStyleBackColor = true;
            this.EnableCkb.Click += new System.EventHandler(this.EnableCkb_Click);
            // 
            // SaveListBtn
            // 
            this.SaveListBtn.Location = new System.Drawing.Point(12, 180);
            this.SaveListBtn.Name = "SaveListBtn";
            this.SaveListBtn.Size = new System.Drawing.Size(190, 28);
            this.SaveListBtn.TabIndex = 7;
            this.SaveListBtn.Text = "Save List";
            this.SaveListBtn.UseVisualStyleBackColor = true;
            this.SaveListBtn.Click += new System.EventHandler(this.SaveListBtn_Click);
            // 
            // LoadListBtn
            // 
            this.LoadListBtn.Location = new System.Drawing.Point(214, 180);
            this.LoadListBtn.Name = "LoadListBtn";
            this.LoadListBtn.Size = new System.Drawing.Size(190, 28);
            this.LoadListBtn.TabIndex = 8;
            this.LoadListBtn.Text = "Load List";
            this.LoadListBtn.UseVisualStyleBackColor = true;
            this.LoadListBtn.Click += new System.EventHandler(this.LoadListBtn_Click);
            // 
            // DetectDefectPixels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 280);
            this.Controls.Add(this.MainPnl);
            this.EnCloseBtn = true;
            this.Name = "DetectDefectPixels";
            this.Text = "Detect Defect Pixels";
            this.Controls.SetChildIndex(this.MainPnl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdNud)).EndInit();
            this.MainPnl.ResumeLayout(false);
            this.MainPnl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPnl;
        private System.Windows.Forms.Label ThresholdLbl;
        private System.Windows.Forms.NumericUpDown ThresholdNud;
        private System.Windows.Forms.Button DetectFromDeviceBtn;
        private System.Windows.Forms.Button DetectFromFrameBtn;
        private System.Windows.Forms.Label CountLbl;
        private System.Windows.Forms.Button WriteToDeviceBtn;
        private System.Windows.Forms.CheckBox EnableCkb;
        private System.Windows.Forms.Button SaveListBtn;
        private System.Windows.Forms.Button LoadListBtn;
    }
}
