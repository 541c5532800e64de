namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    partial class SetROI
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
            this.lblDesTop = new System.Windows.Forms.Label();
            this.mpDisplayer2D1 = new ZalmeTo.MPDisplayer2D();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblTips = new System.Windows.Forms.Label();
            this.lblAvgGray = new System.Windows.Forms.Label();
            this.btnSetROI = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblDesTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(913, 45);
            this.pnlTop.TabIndex = 0;
            // 
            // lblDesTop
            // 
            this.lblDesTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesTop.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblDesTop.Name = "lblDesTop";
            this.lblDesTop.TabIndex = 0;
            this.lblDesTop.Text = "The first time you enter this interface is for automatic exposure adjustment. You can make some adjustments here.";
            this.lblDesTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mpDisplayer2D1
            // 
            this.mpDisplayer2D1.BackColor = System.Drawing.Color.Black;
            this.mpDisplayer2D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpDisplayer2D1.LabelVisible = false;
            this.mpDisplayer2D1.Margin = new System.Windows.Forms.Padding(4);
            this.mpDisplayer2D1.Name = "mpDisplayer2D1";
            this.mpDisplayer2D1.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblTips);
            this.pnlBottom.Controls.Add(this.lblAvgGray);
            this.pnlBottom.Controls.Add(this.btnSetROI);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 508);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(913, 90);
            this.pnlBottom.TabIndex = 2;
            // 
            // lblTips
            // 
            this.lblTips.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTips.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTips.Location = new System.Drawing.Point(3, 28);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(740, 60);
            this.lblTips.TabIndex = 0;
            // 
            // lblAvgGray
            // 
            this.lblAvgGray.AutoSize = true;
            this.lblAvgGray.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAvgGray.Location = new System.Drawing.Point(3, 4);
            this.lblAvgGray.Name = "lblAvgGray";
            this.lblAvgGray.Size = new System.Drawing.Size(120, 20);
            this.lblAvgGray.TabIndex = 1;
            this.lblAvgGray.Text = "ROI Average Gray";
            // 
            // btnSetROI
            // 
            this.btnSetROI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetROI.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.btnSetROI.Image = global::LorbeVan.Properties.Resources.ROI_black_transparent;
            this.btnSetROI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetROI.Location = new System.Drawing.Point(753, 28);
            this.btnSetROI.Name = "btnSetROI";
            this.btnSetROI.Size = new System.Drawing.Size(150, 40);
            this.btnSetROI.TabIndex = 2;
            this.btnSetROI.Text = "Set New ROI";
            this.btnSetROI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetROI.UseVisualStyleBackColor = true;
            this.btnSetROI.Click += new System.EventHandler(this.btnSetROI_Click);
            // 
            // SetROI
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.Controls.Add(this.mpDisplayer2D1);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "SetROI";
            this.Size = new System.Drawing.Size(913, 598);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblDesTop;
        private ZalmeTo.MPDisplayer2D mpDisplayer2D1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label lblAvgGray;
        private System.Windows.Forms.Button btnSetROI;
    }
}
