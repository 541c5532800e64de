namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    partial class ManualAdjust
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
            this.lblDesTop = new System.Windows.Forms.Label();
            this.pnlItems = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblDesTop
            // 
            this.lblDesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDesTop.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblDesTop.Location = new System.Drawing.Point(0, 0);
            this.lblDesTop.Name = "lblDesTop";
            this.lblDesTop.Size = new System.Drawing.Size(913, 45);
            this.lblDesTop.TabIndex = 0;
            this.lblDesTop.Text = "You can manually adjust the parameters on this page.";
            this.lblDesTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlItems
            // 
            this.pnlItems.AutoScroll = true;
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlItems.Location = new System.Drawing.Point(0, 45);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.pnlItems.Size = new System.Drawing.Size(913, 553);
            this.pnlItems.TabIndex = 1;
            this.pnlItems.WrapContents = false;
            // 
            // ManualAdjust
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.lblDesTop);
            this.Name = "ManualAdjust";
            this.Size = new System.Drawing.Size(913, 598);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblDesTop;
        private System.Windows.Forms.FlowLayoutPanel pnlItems;
    }
}
