namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblDesTop = new System.Windows.Forms.Label();
            this.lblLightType = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.RingLightRbt = new ZalmeTo.MPRadioButton();
            this.ExternalLightRbt = new ZalmeTo.MPRadioButton();
            this.ScreenRbt = new ZalmeTo.MPRadioButton();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblLightType);
            this.pnlTop.Controls.Add(this.lblDesTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(913, 100);
            this.pnlTop.TabIndex = 0;
            // 
            // lblDesTop
            // 
            this.lblDesTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesTop.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblDesTop.Location = new System.Drawing.Point(3, 10);
            this.lblDesTop.Name = "lblDesTop";
            this.lblDesTop.Size = new System.Drawing.Size(907, 45);
            this.lblDesTop.TabIndex = 0;
            this.lblDesTop.Text = "Please select the corresponding light source type and place a white paper or white board for calibration within the field of view.";
            // 
            // lblLightType
            // 
            this.lblLightType.AutoSize = true;
            this.lblLightType.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblLightType.Location = new System.Drawing.Point(3, 64);
            this.lblLightType.Name = "lblLightType";
            this.lblLightType.Size = new System.Drawing.Size(230, 30);
            this.lblLightType.TabIndex = 1;
            this.lblLightType.Text = "Select Light Source Type";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.RingLightRbt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ExternalLightRbt, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ScreenRbt, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 100);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(20);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(913, 498);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // RingLightRbt
            // 
            this.RingLightRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.RingLightRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.RingLightRbt.CheckedForeColor = System.Drawing.Color.Black;
            this.RingLightRbt.CheckedImage = global::LorbeVan.Properties.Resources.RL_light_180;
            this.RingLightRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RingLightRbt.FlatAppearance.BorderSize = 0;
            this.RingLightRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RingLightRbt.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.RingLightRbt.Image = global::LorbeVan.Properties.Resources.RL_light_180;
            this.RingLightRbt.Margin = new System.Windows.Forms.Padding(10);
            this.RingLightRbt.Name = "RingLightRbt";
            this.RingLightRbt.TabIndex = 0;
            this.RingLightRbt.Text = "RingLight / SpiderLight";
            this.RingLightRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RingLightRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RingLightRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.RingLightRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.RingLightRbt.UncheckedImage = global::LorbeVan.Properties.Resources.RL_dark_180;
            this.RingLightRbt.UseVisualStyleBackColor = false;
            this.RingLightRbt.Checked = true;
            this.RingLightRbt.CheckedChanged += new System.EventHandler(this.LightTypeRbt_CheckedChanged);
            // 
            // ExternalLightRbt
            // 
            this.ExternalLightRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.ExternalLightRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.ExternalLightRbt.CheckedForeColor = System.Drawing.Color.Black;
            this.ExternalLightRbt.CheckedImage = global::LorbeVan.Properties.Resources.EXL_light_180;
            this.ExternalLightRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExternalLightRbt.FlatAppearance.BorderSize = 0;
            this.ExternalLightRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExternalLightRbt.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ExternalLightRbt.Image = global::LorbeVan.Properties.Resources.EXL_dark_180;
            this.ExternalLightRbt.Margin = new System.Windows.Forms.Padding(10);
            this.ExternalLightRbt.Name = "ExternalLightRbt";
            this.ExternalLightRbt.TabIndex = 1;
            this.ExternalLightRbt.Text = "External Light";
            this.ExternalLightRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ExternalLightRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExternalLightRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.ExternalLightRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.ExternalLightRbt.UncheckedImage = global::LorbeVan.Properties.Resources.EXL_dark_180;
            this.ExternalLightRbt.UseVisualStyleBackColor = false;
            this.ExternalLightRbt.CheckedChanged += new System.EventHandler(this.LightTypeRbt_CheckedChanged);
            // 
            // ScreenRbt
            // 
            this.ScreenRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.ScreenRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.ScreenRbt.CheckedForeColor = System.Drawing.Color.Black;
            this.ScreenRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScreenRbt.FlatAppearance.BorderSize = 0;
            this.ScreenRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScreenRbt.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ScreenRbt.Margin = new System.Windows.Forms.Padding(10);
            this.ScreenRbt.Name = "ScreenRbt";
            this.ScreenRbt.TabIndex = 2;
            this.ScreenRbt.Text = "Screen";
            this.ScreenRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ScreenRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.ScreenRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.ScreenRbt.UseVisualStyleBackColor = false;
            this.ScreenRbt.CheckedChanged += new System.EventHandler(this.LightTypeRbt_CheckedChanged);
            // 
            // Welcome
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlTop);
            this.Name = "Welcome";
            this.Size = new System.Drawing.Size(913, 598);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblDesTop;
        private System.Windows.Forms.Label lblLightType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ZalmeTo.MPRadioButton RingLightRbt;
        private ZalmeTo.MPRadioButton ExternalLightRbt;
        private ZalmeTo.MPRadioButton ScreenRbt;
    }
}
