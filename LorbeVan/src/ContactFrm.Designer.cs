namespace LorbeVan
{
    partial class ContactFrm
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
            this.lblFollowUs = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblContactWays = new System.Windows.Forms.Label();
            this.MainPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPnl
            // 
            this.MainPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.MainPnl.Controls.Add(this.lblFollowUs);
            this.MainPnl.Controls.Add(this.lblWebsite);
            this.MainPnl.Controls.Add(this.lblContactWays);
            this.MainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPnl.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.MainPnl.Location = new System.Drawing.Point(0, 34);
            this.MainPnl.Name = "MainPnl";
            this.MainPnl.Padding = new System.Windows.Forms.Padding(10);
            this.MainPnl.Size = new System.Drawing.Size(480, 166);
            this.MainPnl.TabIndex = 1;
            // 
            // lblFollowUs
            // 
            this.lblFollowUs.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFollowUs.Location = new System.Drawing.Point(10, 90);
            this.lblFollowUs.Name = "lblFollowUs";
            this.lblFollowUs.Size = new System.Drawing.Size(460, 50);
            this.lblFollowUs.TabIndex = 2;
            this.lblFollowUs.Text = "Follow us in WeChat and Douyin to find more:";
            this.lblFollowUs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWebsite
            // 
            this.lblWebsite.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWebsite.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold);
            this.lblWebsite.Location = new System.Drawing.Point(10, 50);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(460, 40);
            this.lblWebsite.TabIndex = 1;
            this.lblWebsite.Text = "www.camera-vendor.example/en";
            this.lblWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactWays
            // 
            this.lblContactWays.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblContactWays.Location = new System.Drawing.Point(10, 10);
            this.lblContactWays.Name = "lblContactWays";
            this.lblContactWays.Size = new System.Drawing.Size(460, 40);
            this.lblContactWays.TabIndex = 0;
            this.lblContactWays.Text = "You can contact us in the following ways:";
            this.lblContactWays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ContactFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.MainPnl);
            this.EnCloseBtn = true;
            this.Name = "ContactFrm";
            this.Text = "Contact us";
            this.Controls.SetChildIndex(this.MainPnl, 0);
            this.MainPnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPnl;
        private System.Windows.Forms.Label lblContactWays;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lblFollowUs;
    }
}
