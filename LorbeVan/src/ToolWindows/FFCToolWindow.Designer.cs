namespace LorbeVan.ToolWindows
{
    partial class FFCToolWindow
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ffcEnabledCheckBox = new ZalmeTo.MPCheckBox();
            this.SaveGrayBtn = new System.Windows.Forms.Button();
            this.SaveColorBtn = new System.Windows.Forms.Button();
            this.GraySaveAsColorCKB = new ZalmeTo.MPCheckBox();
            this.tipsLbl = new ZalmeTo._01_UIComponents.MPTips();
            this.SuspendLayout();
            // 
            // ffcEnabledCheckBox
            // 
            this.ffcEnabledCheckBox.AutoSize = true;
            this.ffcEnabledCheckBox.CheckedBackColor = System.Drawing.Color.Empty;
            this.ffcEnabledCheckBox.CheckedForeColor = System.Drawing.Color.Empty;
            this.ffcEnabledCheckBox.Location = new System.Drawing.Point(87, 42);
            this.ffcEnabledCheckBox.Name = "ffcEnabledCheckBox";
            this.ffcEnabledCheckBox.Size = new System.Drawing.Size(84, 16);
            this.ffcEnabledCheckBox.TabIndex = 0;
            this.ffcEnabledCheckBox.Text = "Enable FFC";
            this.ffcEnabledCheckBox.UncheckeBackColor = System.Drawing.Color.Empty;
            this.ffcEnabledCheckBox.UncheckeForeColor = System.Drawing.Color.Empty;
            this.ffcEnabledCheckBox.UseVisualStyleBackColor = false;
            this.ffcEnabledCheckBox.CheckedChanged += new System.EventHandler(this.FfcEnabledCheckBox_CheckedChanged);
            // 
            // SaveGrayBtn
            // 
            this.SaveGrayBtn.Location = new System.Drawing.Point(87, 104);
            this.SaveGrayBtn.Name = "SaveGrayBtn";
            this.SaveGrayBtn.Size = new System.Drawing.Size(156, 39);
            this.SaveGrayBtn.TabIndex = 1;
            this.SaveGrayBtn.Text = "Save Gray Image";
            this.SaveGrayBtn.UseVisualStyleBackColor = true;
            this.SaveGrayBtn.Click += new System.EventHandler(this.SaveGrayBtn_Click);
            // 
            // SaveColorBtn
            // 
            this.SaveColorBtn.Location = new System.Drawing.Point(87, 159);
            this.SaveColorBtn.Name = "SaveColorBtn";
            this.SaveColorBtn.Size = new System.Drawing.Size(156, 39);
            this.SaveColorBtn.TabIndex = 2;
            this.SaveColorBtn.Text = "Save Color Image";
            this.SaveColorBtn.UseVisualStyleBackColor = true;
            this.SaveColorBtn.Click += new System.EventHandler(this.SaveColorBtn_Click);
            // 
            // GraySaveAsColorCKB
            // 
            this.GraySaveAsColorCKB.AutoSize = true;
            this.GraySaveAsColorCKB.CheckedBackColor = System.Drawing.Color.Empty;
            this.GraySaveAsColorCKB.CheckedForeColor = System.Drawing.Color.Empty;
            this.GraySaveAsColorCKB.Location = new System.Drawing.Point(87, 73);
            this.GraySaveAsColorCKB.Name = "GraySaveAsColorCKB";
            this.GraySaveAsColorCKB.Size = new System.Drawing.Size(144, 16);
            this.GraySaveAsColorCKB.TabIndex = 3;
            this.GraySaveAsColorCKB.Text = "Save Gray as RGB Ref";
            this.GraySaveAsColorCKB.UncheckeBackColor = System.Drawing.Color.Empty;
            this.GraySaveAsColorCKB.UncheckeForeColor = System.Drawing.Color.Empty;
            this.GraySaveAsColorCKB.UseVisualStyleBackColor = false;
            this.GraySaveAsColorCKB.CheckedChanged += new System.EventHandler(this.GraySaveAsColorCKB_CheckedChanged);
            // 
			// tipsLbl
			//
			this.tipsLbl.BackColor = System.Drawing.Color.FromArgb(188, 188, 188);
			this.tipsLbl.Location = new System.Drawing.Point(22, 203);
			this.tipsLbl.Margin = new System.Windows.Forms.Padding(2);
			this.tipsLbl.Name = "tipsLbl";
			this.tipsLbl.Size = new System.Drawing.Size(320, 56);
			this.tipsLbl.TabIndex = 49;
			this.tipsLbl.TipsText = "●Turn off FFC before capturing the reference image.";
			this.tipsLbl.TitleBackColor = System.Drawing.Color.FromArgb(76, 76, 76);
			// 
            // FFCToolWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 270);
            this.Controls.Add(this.tipsLbl);
            this.Controls.Add(this.GraySaveAsColorCKB);
            this.Controls.Add(this.SaveColorBtn);
            this.Controls.Add(this.SaveGrayBtn);
            this.Controls.Add(this.ffcEnabledCheckBox);
            this.EnCloseBtn = true;
            this.Name = "FFCToolWindow";
            this.Text = "";
            this.Controls.SetChildIndex(this.ffcEnabledCheckBox, 0);
            this.Controls.SetChildIndex(this.SaveGrayBtn, 0);
            this.Controls.SetChildIndex(this.SaveColorBtn, 0);
            this.Controls.SetChildIndex(this.GraySaveAsColorCKB, 0);
            this.Controls.SetChildIndex(this.tipsLbl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZalmeTo.MPCheckBox ffcEnabledCheckBox;
        private System.Windows.Forms.Button SaveGrayBtn;
        private System.Windows.Forms.Button SaveColorBtn;
        private ZalmeTo.MPCheckBox GraySaveAsColorCKB;
        private ZalmeTo._01_UIComponents.MPTips tipsLbl;
    }
}
