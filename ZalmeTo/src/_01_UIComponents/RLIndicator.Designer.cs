namespace ZalmeTo._01_UIComponents
{
    partial class RLIndicator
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
            this.ColorTlp = new System.Windows.Forms.TableLayoutPanel();
            this.M2DRLREnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLGEnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLBEnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLIREnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLUVEnCkb = new System.Windows.Forms.CheckBox();
            this.RegionTlp = new System.Windows.Forms.TableLayoutPanel();
            this.M2DRLA0EnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLA1EnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLA2EnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLA7EnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLA3EnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLA6EnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLA4EnCkb = new System.Windows.Forms.CheckBox();
            this.M2DRLA5EnCkb = new System.Windows.Forms.CheckBox();
            this.ColorTlp.SuspendLayout();
            this.RegionTlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // ColorTlp
            // 
            this.ColorTlp.ColumnCount = 5;
            this.ColorTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ColorTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ColorTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ColorTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ColorTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ColorTlp.Controls.Add(this.M2DRLREnCkb, 0, 0);
            this.ColorTlp.Controls.Add(this.M2DRLGEnCkb, 1, 0);
            this.ColorTlp.Controls.Add(this.M2DRLBEnCkb, 2, 0);
            this.ColorTlp.Controls.Add(this.M2DRLIREnCkb, 3, 0);
            this.ColorTlp.Controls.Add(this.M2DRLUVEnCkb, 4, 0);
            this.ColorTlp.Dock = System.Windows.Forms.DockStyle.Top;
            this.ColorTlp.Location = new System.Drawing.Point(0, 0);
            this.ColorTlp.Name = "ColorTlp";
            this.ColorTlp.RowCount = 1;
            this.ColorTlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ColorTlp.Size = new System.Drawing.Size(303, 57);
            this.ColorTlp.TabIndex = 34;
            // 
            // M2DRLREnCkb
            // 
            this.M2DRLREnCkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.M2DRLREnCkb.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M2DRLREnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLREnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DRLREnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLREnCkb.Location = new System.Drawing.Point(5, 5);
            this.M2DRLREnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLREnCkb.Name = "M2DRLREnCkb";
            this.M2DRLREnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLREnCkb.Size = new System.Drawing.Size(50, 47);
            this.M2DRLREnCkb.TabIndex = 19;
            this.M2DRLREnCkb.Text = "R";
            this.M2DRLREnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLREnCkb.UseVisualStyleBackColor = false;
            this.M2DRLREnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLGEnCkb
            // 
            this.M2DRLGEnCkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(50)))));
            this.M2DRLGEnCkb.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M2DRLGEnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLGEnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DRLGEnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLGEnCkb.Location = new System.Drawing.Point(65, 5);
            this.M2DRLGEnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLGEnCkb.Name = "M2DRLGEnCkb";
            this.M2DRLGEnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLGEnCkb.Size = new System.Drawing.Size(50, 47);
            this.M2DRLGEnCkb.TabIndex = 20;
            this.M2DRLGEnCkb.Text = "G";
            this.M2DRLGEnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLGEnCkb.UseVisualStyleBackColor = false;
            this.M2DRLGEnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLBEnCkb
            // 
            this.M2DRLBEnCkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(255)))));
            this.M2DRLBEnCkb.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M2DRLBEnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLBEnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DRLBEnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLBEnCkb.Location = new System.Drawing.Point(125, 5);
            this.M2DRLBEnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLBEnCkb.Name = "M2DRLBEnCkb";
            this.M2DRLBEnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLBEnCkb.Size = new System.Drawing.Size(50, 47);
            this.M2DRLBEnCkb.TabIndex = 21;
            this.M2DRLBEnCkb.Text = "B";
            this.M2DRLBEnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLBEnCkb.UseVisualStyleBackColor = false;
            this.M2DRLBEnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLIREnCkb
            // 
            this.M2DRLIREnCkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.M2DRLIREnCkb.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M2DRLIREnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLIREnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DRLIREnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLIREnCkb.Location = new System.Drawing.Point(185, 5);
            this.M2DRLIREnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLIREnCkb.Name = "M2DRLIREnCkb";
            this.M2DRLIREnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLIREnCkb.Size = new System.Drawing.Size(50, 47);
            this.M2DRLIREnCkb.TabIndex = 22;
            this.M2DRLIREnCkb.Text = "IR";
            this.M2DRLIREnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLIREnCkb.UseVisualStyleBackColor = false;
            this.M2DRLIREnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLUVEnCkb
            // 
            this.M2DRLUVEnCkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(50)))), ((int)(((byte)(255)))));
            this.M2DRLUVEnCkb.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M2DRLUVEnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLUVEnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DRLUVEnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLUVEnCkb.Location = new System.Drawing.Point(245, 5);
            this.M2DRLUVEnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLUVEnCkb.Name = "M2DRLUVEnCkb";
            this.M2DRLUVEnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLUVEnCkb.Size = new System.Drawing.Size(53, 47);
            this.M2DRLUVEnCkb.TabIndex = 23;
            this.M2DRLUVEnCkb.Text = "UV";
            this.M2DRLUVEnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLUVEnCkb.UseVisualStyleBackColor = false;
            this.M2DRLUVEnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // RegionTlp
            // 
            this.RegionTlp.ColumnCount = 8;
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.RegionTlp.Controls.Add(this.M2DRLA0EnCkb, 0, 0);
            this.RegionTlp.Controls.Add(this.M2DRLA1EnCkb, 1, 0);
            this.RegionTlp.Controls.Add(this.M2DRLA2EnCkb, 2, 0);
            this.RegionTlp.Controls.Add(this.M2DRLA7EnCkb, 7, 0);
            this.RegionTlp.Controls.Add(this.M2DRLA3EnCkb, 3, 0);
            this.RegionTlp.Controls.Add(this.M2DRLA6EnCkb, 6, 0);
            this.RegionTlp.Controls.Add(this.M2DRLA4EnCkb, 4, 0);
            this.RegionTlp.Controls.Add(this.M2DRLA5EnCkb, 5, 0);
            this.RegionTlp.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegionTlp.Location = new System.Drawing.Point(0, 57);
            this.RegionTlp.Name = "RegionTlp";
            this.RegionTlp.RowCount = 1;
            this.RegionTlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RegionTlp.Size = new System.Drawing.Size(303, 57);
            this.RegionTlp.TabIndex = 35;
            // 
            // M2DRLA0EnCkb
            // 
            this.M2DRLA0EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA0EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA0EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA0EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA0EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA0EnCkb.Location = new System.Drawing.Point(5, 5);
            this.M2DRLA0EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA0EnCkb.Name = "M2DRLA0EnCkb";
            this.M2DRLA0EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA0EnCkb.Size = new System.Drawing.Size(27, 47);
            this.M2DRLA0EnCkb.TabIndex = 24;
            this.M2DRLA0EnCkb.Text = "0";
            this.M2DRLA0EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA0EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA0EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLA1EnCkb
            // 
            this.M2DRLA1EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA1EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA1EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA1EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA1EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA1EnCkb.Location = new System.Drawing.Point(42, 5);
            this.M2DRLA1EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA1EnCkb.Name = "M2DRLA1EnCkb";
            this.M2DRLA1EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA1EnCkb.Size = new System.Drawing.Size(27, 47);
            this.M2DRLA1EnCkb.TabIndex = 25;
            this.M2DRLA1EnCkb.Text = "1";
            this.M2DRLA1EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA1EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA1EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLA2EnCkb
            // 
            this.M2DRLA2EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA2EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA2EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA2EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA2EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA2EnCkb.Location = new System.Drawing.Point(79, 5);
            this.M2DRLA2EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA2EnCkb.Name = "M2DRLA2EnCkb";
            this.M2DRLA2EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA2EnCkb.Size = new System.Drawing.Size(27, 47);
            this.M2DRLA2EnCkb.TabIndex = 26;
            this.M2DRLA2EnCkb.Text = "2";
            this.M2DRLA2EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA2EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA2EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLA7EnCkb
            // 
            this.M2DRLA7EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA7EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA7EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA7EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA7EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA7EnCkb.Location = new System.Drawing.Point(264, 5);
            this.M2DRLA7EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA7EnCkb.Name = "M2DRLA7EnCkb";
            this.M2DRLA7EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA7EnCkb.Size = new System.Drawing.Size(34, 47);
            this.M2DRLA7EnCkb.TabIndex = 31;
            this.M2DRLA7EnCkb.Text = "7";
            this.M2DRLA7EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA7EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA7EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLA3EnCkb
            // 
            this.M2DRLA3EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA3EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA3EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA3EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA3EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA3EnCkb.Location = new System.Drawing.Point(116, 5);
            this.M2DRLA3EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA3EnCkb.Name = "M2DRLA3EnCkb";
            this.M2DRLA3EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA3EnCkb.Size = new System.Drawing.Size(27, 47);
            this.M2DRLA3EnCkb.TabIndex = 27;
            this.M2DRLA3EnCkb.Text = "3";
            this.M2DRLA3EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA3EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA3EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLA6EnCkb
            // 
            this.M2DRLA6EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA6EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA6EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA6EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA6EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA6EnCkb.Location = new System.Drawing.Point(227, 5);
            this.M2DRLA6EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA6EnCkb.Name = "M2DRLA6EnCkb";
            this.M2DRLA6EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA6EnCkb.Size = new System.Drawing.Size(27, 47);
            this.M2DRLA6EnCkb.TabIndex = 30;
            this.M2DRLA6EnCkb.Text = "6";
            this.M2DRLA6EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA6EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA6EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLA4EnCkb
            // 
            this.M2DRLA4EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA4EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA4EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA4EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA4EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA4EnCkb.Location = new System.Drawing.Point(153, 5);
            this.M2DRLA4EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA4EnCkb.Name = "M2DRLA4EnCkb";
            this.M2DRLA4EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA4EnCkb.Size = new System.Drawing.Size(27, 47);
            this.M2DRLA4EnCkb.TabIndex = 28;
            this.M2DRLA4EnCkb.Text = "4";
            this.M2DRLA4EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA4EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA4EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // M2DRLA5EnCkb
            // 
            this.M2DRLA5EnCkb.BackColor = System.Drawing.Color.Gray;
            this.M2DRLA5EnCkb.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M2DRLA5EnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRLA5EnCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.M2DRLA5EnCkb.ForeColor = System.Drawing.Color.White;
            this.M2DRLA5EnCkb.Location = new System.Drawing.Point(190, 5);
            this.M2DRLA5EnCkb.Margin = new System.Windows.Forms.Padding(5);
            this.M2DRLA5EnCkb.Name = "M2DRLA5EnCkb";
            this.M2DRLA5EnCkb.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.M2DRLA5EnCkb.Size = new System.Drawing.Size(27, 47);
            this.M2DRLA5EnCkb.TabIndex = 29;
            this.M2DRLA5EnCkb.Text = "5";
            this.M2DRLA5EnCkb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M2DRLA5EnCkb.UseVisualStyleBackColor = false;
            this.M2DRLA5EnCkb.CheckedChanged += new System.EventHandler(this.RLSel_ValueChanged);
            // 
            // RLIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RegionTlp);
            this.Controls.Add(this.ColorTlp);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Name = "RLIndicator";
            this.Size = new System.Drawing.Size(303, 582);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RLIndicator_Paint);
            this.ColorTlp.ResumeLayout(false);
            this.RegionTlp.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel ColorTlp;
        private System.Windows.Forms.CheckBox M2DRLREnCkb;
        private System.Windows.Forms.CheckBox M2DRLGEnCkb;
        private System.Windows.Forms.CheckBox M2DRLBEnCkb;
        private System.Windows.Forms.CheckBox M2DRLIREnCkb;
        private System.Windows.Forms.CheckBox M2DRLUVEnCkb;
        private System.Windows.Forms.TableLayoutPanel RegionTlp;
        private System.Windows.Forms.CheckBox M2DRLA0EnCkb;
        private System.Windows.Forms.CheckBox M2DRLA1EnCkb;
        private System.Windows.Forms.CheckBox M2DRLA2EnCkb;
        private System.Windows.Forms.CheckBox M2DRLA7EnCkb;
        private System.Windows.Forms.CheckBox M2DRLA3EnCkb;
        private System.Windows.Forms.CheckBox M2DRLA6EnCkb;
        private System.Windows.Forms.CheckBox M2DRLA4EnCkb;
        private System.Windows.Forms.CheckBox M2DRLA5EnCkb;
    }
}
