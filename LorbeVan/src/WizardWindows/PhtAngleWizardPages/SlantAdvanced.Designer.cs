namespace LorbeVan.WizardWindows.PhtAngleWizardPages
{
    partial class SlantAdvanced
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlantAdvanced));
            this.lblPhtSlantDes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mpRoundPanel3 = new ZalmeTo._01_UIComponents.MPRoundPanel();
            this.lblPhtContent = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SlantSaveCurrentBtn = new System.Windows.Forms.Button();
            this.SlantRestoreDefaultBtn = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SlantFsi = new ZalmeTo.MPFloatSettingItem();
            this.SlantSnapBtn = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDefaultEffect = new System.Windows.Forms.Label();
            this.lblRealtimeEffect = new System.Windows.Forms.Label();
            this.mpDisplayer2D1 = new ZalmeTo.MPDisplayer2D();
            this.mpDisplayer2D2 = new ZalmeTo.MPDisplayer2D();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlSubContent = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.mpRoundPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSubContent.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPhtSlantDes
            // 
            this.lblPhtSlantDes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhtSlantDes.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblPhtSlantDes.Location = new System.Drawing.Point(5, 14);
            this.lblPhtSlantDes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPhtSlantDes.Name = "lblPhtSlantDes";
            this.lblPhtSlantDes.Size = new System.Drawing.Size(1028, 47);
            this.lblPhtSlantDes.TabIndex = 2;
            this.lblPhtSlantDes.Text = "Here, we will demonstrate the impact of the tilt angle parameter on the image, thus providing assistance for customizing that parameter.";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(103, 103, 103);
            this.label1.Location = new System.Drawing.Point(32, 504);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(947, 2);
            this.label1.TabIndex = 10;
            // 
            // mpRoundPanel3
            // 
            this.mpRoundPanel3.BackColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel3.Controls.Add(this.lblPhtContent);
            this.mpRoundPanel3.Controls.Add(this.panel3);
            this.mpRoundPanel3.Controls.Add(this.tableLayoutPanel2);
            this.mpRoundPanel3.Controls.Add(this.label1);
            this.mpRoundPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpRoundPanel3.GradientAngle = 90F;
            this.mpRoundPanel3.GradientEndColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel3.GradientStartColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel3.Location = new System.Drawing.Point(2, 2);
            this.mpRoundPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel3.Name = "mpRoundPanel3";
            this.mpRoundPanel3.Padding = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.mpRoundPanel3.RoundBorderColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel3.RoundBorderWidth = 5;
            this.mpRoundPanel3.Size = new System.Drawing.Size(1011, 577);
            this.mpRoundPanel3.TabIndex = 2;
            // 
            // lblPhtContent
            // 
            this.lblPhtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhtContent.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblPhtContent.Location = new System.Drawing.Point(14, 5);
            this.lblPhtContent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPhtContent.Name = "lblPhtContent";
            this.lblPhtContent.Size = new System.Drawing.Size(979, 61);
            this.lblPhtContent.TabIndex = 18;
            this.lblPhtContent.Text = resources.GetString("lblPhtContent.Text");
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.SlantSaveCurrentBtn);
            this.panel3.Controls.Add(this.SlantRestoreDefaultBtn);
            this.panel3.Controls.Add(this.tableLayoutPanel3);
            this.panel3.Location = new System.Drawing.Point(8, 510);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(975, 62);
            this.panel3.TabIndex = 17;
            // 
            // SlantSaveCurrentBtn
            // 
            this.SlantSaveCurrentBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SlantSaveCurrentBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SlantSaveCurrentBtn.BackColor = System.Drawing.Color.DimGray;
            this.SlantSaveCurrentBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.SlantSaveCurrentBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SlantSaveCurrentBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.SlantSaveCurrentBtn.ForeColor = System.Drawing.Color.White;
            this.SlantSaveCurrentBtn.Location = new System.Drawing.Point(788, 13);
            this.SlantSaveCurrentBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SlantSaveCurrentBtn.Name = "SlantSaveCurrentBtn";
            this.SlantSaveCurrentBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.SlantSaveCurrentBtn.Size = new System.Drawing.Size(182, 36);
            this.SlantSaveCurrentBtn.TabIndex = 16;
            this.SlantSaveCurrentBtn.Text = "Save Current Settings";
            this.SlantSaveCurrentBtn.UseVisualStyleBackColor = false;
            this.SlantSaveCurrentBtn.Click += new System.EventHandler(this.SlantSaveCurrentBtn_Click);
            // 
            // SlantRestoreDefaultBtn
            // 
            this.SlantRestoreDefaultBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SlantRestoreDefaultBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SlantRestoreDefaultBtn.BackColor = System.Drawing.Color.DimGray;
            this.SlantRestoreDefaultBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.SlantRestoreDefaultBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SlantRestoreDefaultBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.SlantRestoreDefaultBtn.ForeColor = System.Drawing.Color.White;
            this.SlantRestoreDefaultBtn.Location = new System.Drawing.Point(620, 13);
            this.SlantRestoreDefaultBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SlantRestoreDefaultBtn.Name = "SlantRestoreDefaultBtn";
            this.SlantRestoreDefaultBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.SlantRestoreDefaultBtn.Size = new System.Drawing.Size(143, 36);
            this.SlantRestoreDefaultBtn.TabIndex = 15;
            this.SlantRestoreDefaultBtn.Text = "Restore Default";
            this.SlantRestoreDefaultBtn.UseVisualStyleBackColor = false;
            this.SlantRestoreDefaultBtn.Click += new System.EventHandler(this.SlantSaveDefaultBtn_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.SlantSnapBtn, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(7, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(527, 54);
            this.tableLayoutPanel3.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.SlantFsi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 48);
            this.panel1.TabIndex = 14;
            // 
            // SlantFsi
            // 
            this.SlantFsi.AutoSize = true;
            this.SlantFsi.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.SlantFsi.Digits = 3;
            this.SlantFsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SlantFsi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SlantFsi.IsReadOnly = false;
            this.SlantFsi.LabelText = "Slant:";
            this.SlantFsi.Location = new System.Drawing.Point(0, 0);
            this.SlantFsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SlantFsi.MaxValue = 0F;
            this.SlantFsi.MinValue = 0.001F;
            this.SlantFsi.Name = "SlantFsi";
            this.SlantFsi.Size = new System.Drawing.Size(444, 48);
            this.SlantFsi.TabIndex = 74;
            this.SlantFsi.TotalIndex = 1500;
            this.SlantFsi.Value = 9.801F;
            this.SlantFsi.ValueIncrement = 0.001F;
            // 
            // SlantSnapBtn
            // 
            this.SlantSnapBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SlantSnapBtn.AutoSize = true;
            this.SlantSnapBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SlantSnapBtn.BackColor = System.Drawing.Color.DimGray;
            this.SlantSnapBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.SlantSnapBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SlantSnapBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.SlantSnapBtn.ForeColor = System.Drawing.Color.White;
            this.SlantSnapBtn.Location = new System.Drawing.Point(452, 9);
            this.SlantSnapBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SlantSnapBtn.Name = "SlantSnapBtn";
            this.SlantSnapBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.SlantSnapBtn.Size = new System.Drawing.Size(73, 36);
            this.SlantSnapBtn.TabIndex = 13;
            this.SlantSnapBtn.Text = "Snap";
            this.SlantSnapBtn.UseVisualStyleBackColor = false;
            this.SlantSnapBtn.Click += new System.EventHandler(this.SlantSnapBtn_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblDefaultEffect, 0, 1);
            // Mono stacks controls given an occupied cell; column 1 is where .NET moves them.
            this.tableLayoutPanel2.Controls.Add(this.lblRealtimeEffect, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.mpDisplayer2D1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.mpDisplayer2D2, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(34, 68);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(944, 432);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // lblDefaultEffect
            // 
            this.lblDefaultEffect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDefaultEffect.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblDefaultEffect.Location = new System.Drawing.Point(21, 412);
            this.lblDefaultEffect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDefaultEffect.Name = "lblDefaultEffect";
            this.lblDefaultEffect.Size = new System.Drawing.Size(430, 20);
            this.lblDefaultEffect.TabIndex = 6;
            this.lblDefaultEffect.Text = "Default Effect (45°)";
            this.lblDefaultEffect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRealtimeEffect
            // 
            this.lblRealtimeEffect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRealtimeEffect.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblRealtimeEffect.Location = new System.Drawing.Point(492, 412);
            this.lblRealtimeEffect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRealtimeEffect.Name = "lblRealtimeEffect";
            this.lblRealtimeEffect.Size = new System.Drawing.Size(431, 20);
            this.lblRealtimeEffect.TabIndex = 5;
            this.lblRealtimeEffect.Text = "Real-time Effect";
            this.lblRealtimeEffect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mpDisplayer2D1
            // 
            this.mpDisplayer2D1.BackColor = System.Drawing.Color.Black;
            this.mpDisplayer2D1.Binning = false;
            this.mpDisplayer2D1.Bitmap = null;
            this.mpDisplayer2D1.CurPixelCord = new System.Drawing.Point(-1, -1);
            this.mpDisplayer2D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpDisplayer2D1.ImageOrigin = new System.Drawing.Point(0, 0);
            this.mpDisplayer2D1.InSetROIRect = false;
            this.mpDisplayer2D1.IsRefreshInParent = false;
            this.mpDisplayer2D1.LabelText = "Displayer2D";
            this.mpDisplayer2D1.LabelVisible = false;
            this.mpDisplayer2D1.Location = new System.Drawing.Point(12, 10);
            this.mpDisplayer2D1.Margin = new System.Windows.Forms.Padding(12, 10, 12, 12);
            this.mpDisplayer2D1.Name = "mpDisplayer2D1";
            this.mpDisplayer2D1.PaintRectList = ((System.Collections.Generic.List<System.Drawing.Rectangle>)(resources.GetObject("mpDisplayer2D1.PaintRectList")));
            this.mpDisplayer2D1.Size = new System.Drawing.Size(448, 390);
            this.mpDisplayer2D1.TabIndex = 4;
            this.mpDisplayer2D1.Zoom = 1F;
            // 
            // mpDisplayer2D2
            // 
            this.mpDisplayer2D2.BackColor = System.Drawing.Color.Black;
            this.mpDisplayer2D2.Binning = false;
            this.mpDisplayer2D2.Bitmap = null;
            this.mpDisplayer2D2.CurPixelCord = new System.Drawing.Point(-1, -1);
            this.mpDisplayer2D2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpDisplayer2D2.ImageOrigin = new System.Drawing.Point(0, 0);
            this.mpDisplayer2D2.InSetROIRect = false;
            this.mpDisplayer2D2.IsRefreshInParent = false;
            this.mpDisplayer2D2.LabelText = "Displayer2D";
            this.mpDisplayer2D2.LabelVisible = false;
            this.mpDisplayer2D2.Location = new System.Drawing.Point(484, 10);
            this.mpDisplayer2D2.Margin = new System.Windows.Forms.Padding(12, 10, 12, 12);
            this.mpDisplayer2D2.Name = "mpDisplayer2D2";
            this.mpDisplayer2D2.PaintRectList = ((System.Collections.Generic.List<System.Drawing.Rectangle>)(resources.GetObject("mpDisplayer2D2.PaintRectList")));
            this.mpDisplayer2D2.Size = new System.Drawing.Size(448, 390);
            this.mpDisplayer2D2.TabIndex = 3;
            this.mpDisplayer2D2.Zoom = 1F;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.mpRoundPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1015, 581);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1015, 581);
            this.panel2.TabIndex = 7;
            // 
            // pnlSubContent
            // 
            this.pnlSubContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSubContent.Controls.Add(this.panel2);
            this.pnlSubContent.Location = new System.Drawing.Point(11, 4);
            this.pnlSubContent.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSubContent.Name = "pnlSubContent";
            this.pnlSubContent.Size = new System.Drawing.Size(1015, 581);
            this.pnlSubContent.TabIndex = 4;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlSubContent);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 75);
            this.pnlContent.Margin = new System.Windows.Forms.Padding(2);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1037, 587);
            this.pnlContent.TabIndex = 6;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblPhtSlantDes);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1037, 75);
            this.pnlTop.TabIndex = 5;
            // 
            // SlantAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTop);
            this.Name = "SlantAdvanced";
            this.Size = new System.Drawing.Size(1037, 662);
            this.mpRoundPanel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlSubContent.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblPhtSlantDes;
        private System.Windows.Forms.Label label1;
        private ZalmeTo._01_UIComponents.MPRoundPanel mpRoundPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlSubContent;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ZalmeTo.MPDisplayer2D mpDisplayer2D1;
        private ZalmeTo.MPDisplayer2D mpDisplayer2D2;
        private System.Windows.Forms.Button SlantSnapBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private ZalmeTo.MPFloatSettingItem SlantFsi;
        private System.Windows.Forms.Button SlantRestoreDefaultBtn;
        private System.Windows.Forms.Label lblDefaultEffect;
        private System.Windows.Forms.Label lblRealtimeEffect;
        private System.Windows.Forms.Button SlantSaveCurrentBtn;
        private System.Windows.Forms.Label lblPhtContent;
        private System.Windows.Forms.Panel panel3;
    }
}
