namespace LorbeVan.WizardWindows.RinglightSettingPages
{
    partial class Welcome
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.RingLightBtn = new System.Windows.Forms.Button();
            this.ExternalLightBtn = new System.Windows.Forms.Button();
            this.lblNotice = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDesTop
            // 
            this.lblDesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDesTop.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblDesTop.Location = new System.Drawing.Point(0, 0);
            this.lblDesTop.Name = "lblDesTop";
            this.lblDesTop.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblDesTop.Size = new System.Drawing.Size(1019, 56);
            this.lblDesTop.TabIndex = 0;
            this.lblDesTop.Text = "Select Light Source Type";
            this.lblDesTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.RingLightBtn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ExternalLightBtn, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 56);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(40);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1019, 529);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // RingLightBtn
            // 
            this.RingLightBtn.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.RingLightBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RingLightBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RingLightBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RingLightBtn.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.RingLightBtn.Image = global::LorbeVan.Properties.Resources.RL_dark_180;
            this.RingLightBtn.Margin = new System.Windows.Forms.Padding(20);
            this.RingLightBtn.Name = "RingLightBtn";
            this.RingLightBtn.TabIndex = 0;
            this.RingLightBtn.Text = "RingLight / SpiderLight";
            this.RingLightBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RingLightBtn.UseVisualStyleBackColor = false;
            this.RingLightBtn.Click += new System.EventHandler(this.RingLightBtn_Click);
            // 
            // ExternalLightBtn
            // 
            this.ExternalLightBtn.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ExternalLightBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExternalLightBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.ExternalLightBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExternalLightBtn.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ExternalLightBtn.Image = global::LorbeVan.Properties.Resources.EXL_dark_180;
            this.ExternalLightBtn.Margin = new System.Windows.Forms.Padding(20);
            this.ExternalLightBtn.Name = "ExternalLightBtn";
            this.ExternalLightBtn.TabIndex = 1;
            this.ExternalLightBtn.Text = "External Light";
            this.ExternalLightBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExternalLightBtn.UseVisualStyleBackColor = false;
            this.ExternalLightBtn.Click += new System.EventHandler(this.ExternalLightBtn_Click);
            // 
            // lblNotice
            // 
            this.lblNotice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNotice.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblNotice.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblNotice.Location = new System.Drawing.Point(0, 585);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblNotice.Size = new System.Drawing.Size(1019, 60);
            this.lblNotice.TabIndex = 2;
            this.lblNotice.Text = "Notice: To prevent damage to the ringlight, there is a continuous running time limit of no more than three minutes for the ringlight in mono2d mode.";
            this.lblNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.lblDesTop);
            this.Name = "Welcome";
            this.Size = new System.Drawing.Size(1019, 645);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblDesTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button RingLightBtn;
        private System.Windows.Forms.Button ExternalLightBtn;
        private System.Windows.Forms.Label lblNotice;
    }
}
