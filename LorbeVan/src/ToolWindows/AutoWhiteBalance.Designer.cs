namespace LorbeVan.ToolWindows
{
    partial class AutoWhiteBalance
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
            this.InfoLbl = new System.Windows.Forms.Label();
            this.AutoWhiteBalanceTitleLbl = new System.Windows.Forms.Label();
            this.AutoWhiteBalanceBtn = new System.Windows.Forms.Button();
            this.MainPnl = new System.Windows.Forms.Panel();
            this.MainPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoLbl
            // 
            this.InfoLbl.BackColor = System.Drawing.Color.LightGray;
            this.InfoLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfoLbl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.InfoLbl.Location = new System.Drawing.Point(0, 30);
            this.InfoLbl.Name = "InfoLbl";
            this.InfoLbl.Size = new System.Drawing.Size(435, 54);
            this.InfoLbl.TabIndex = 40;
            this.InfoLbl.Text = "Click the button to start.";
            this.InfoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AutoWhiteBalanceTitleLbl
            // 
            this.AutoWhiteBalanceTitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(114)))));
            this.AutoWhiteBalanceTitleLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutoWhiteBalanceTitleLbl.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutoWhiteBalanceTitleLbl.ForeColor = System.Drawing.Color.White;
            this.AutoWhiteBalanceTitleLbl.Location = new System.Drawing.Point(0, 0);
            this.AutoWhiteBalanceTitleLbl.Name = "AutoWhiteBalanceTitleLbl";
            this.AutoWhiteBalanceTitleLbl.Size = new System.Drawing.Size(435, 30);
            this.AutoWhiteBalanceTitleLbl.TabIndex = 39;
            this.AutoWhiteBalanceTitleLbl.Text = "Auto White Balance";
            this.AutoWhiteBalanceTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AutoWhiteBalanceBtn
            // 
            this.AutoWhiteBalanceBtn.Location = new System.Drawing.Point(120, 97);
            this.AutoWhiteBalanceBtn.Name = "AutoWhiteBalanceBtn";
            this.AutoWhiteBalanceBtn.Size = new System.Drawing.Size(186, 36);
            this.AutoWhiteBalanceBtn.TabIndex = 24;
            this.AutoWhiteBalanceBtn.Text = "Start Auto White Balance";
            this.AutoWhiteBalanceBtn.UseVisualStyleBackColor = true;
            this.AutoWhiteBalanceBtn.Click += new System.EventHandler(this.AutoWhiteBalanceBtn_Click);
            // 
            // MainPnl
            // 
            this.MainPnl.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.MainPnl.Controls.Add(this.InfoLbl);
            this.MainPnl.Controls.Add(this.AutoWhiteBalanceTitleLbl);
            this.MainPnl.Controls.Add(this.AutoWhiteBalanceBtn);
            this.MainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPnl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MainPnl.Location = new System.Drawing.Point(0, 0);
            this.MainPnl.Name = "MainPnl";
            this.MainPnl.Size = new System.Drawing.Size(435, 147);
            this.MainPnl.TabIndex = 2;
            // 
            // AutoWhiteBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 147);
            this.Controls.Add(this.MainPnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AutoWhiteBalance";
            this.Text = "Tool Window";
            this.MainPnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label InfoLbl;
        private System.Windows.Forms.Label AutoWhiteBalanceTitleLbl;
        private System.Windows.Forms.Button AutoWhiteBalanceBtn;
        private System.Windows.Forms.Panel MainPnl;
    }
}
