namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    partial class AutoAdjust
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        protected void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoAdjust));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCalculation = new System.Windows.Forms.Panel();
            this.lblDesTop = new System.Windows.Forms.Label();
            this.pnlBottomInCal = new System.Windows.Forms.Panel();
            this.mpLoadingControl1 = new ZalmeTo.MPLoadingControl2();
            this.btnReCalculation = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.picBoxAvgGray = new System.Windows.Forms.PictureBox();
            this.lblAvgGray = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mpDisplayer2D1 = new ZalmeTo.MPDisplayer2D();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlCalculation.SuspendLayout();
            this.pnlBottomInCal.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAvgGray)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(913, 598);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pnlCalculation, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlBottom, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.24138F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.75862F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(913, 598);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlCalculation
            // 
            this.pnlCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.pnlCalculation.Controls.Add(this.lblDesTop);
            this.pnlCalculation.Controls.Add(this.pnlBottomInCal);
            this.pnlCalculation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalculation.Location = new System.Drawing.Point(3, 3);
            this.pnlCalculation.Name = "pnlCalculation";
            this.pnlCalculation.Size = new System.Drawing.Size(907, 89);
            this.pnlCalculation.TabIndex = 2;
            // 
            // lblDesTop
            // 
            this.lblDesTop.AutoSize = true;
            this.lblDesTop.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblDesTop.Location = new System.Drawing.Point(3, 10);
            this.lblDesTop.Name = "lblDesTop";
            this.lblDesTop.Size = new System.Drawing.Size(324, 20);
            this.lblDesTop.TabIndex = 3;
            this.lblDesTop.Text = "若需要重新白平衡校准，可点击“重新校准”。";
            // 
            // pnlBottomInCal
            // 
            this.pnlBottomInCal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.pnlBottomInCal.Controls.Add(this.mpLoadingControl1);
            this.pnlBottomInCal.Controls.Add(this.btnReCalculation);
            this.pnlBottomInCal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomInCal.Location = new System.Drawing.Point(0, 32);
            this.pnlBottomInCal.Name = "pnlBottomInCal";
            this.pnlBottomInCal.Size = new System.Drawing.Size(907, 57);
            this.pnlBottomInCal.TabIndex = 2;
            // 
            // mpLoadingControl1
            // 
            this.mpLoadingControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mpLoadingControl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mpLoadingControl1.Location = new System.Drawing.Point(1, 15);
            this.mpLoadingControl1.Name = "mpLoadingControl1";
            this.mpLoadingControl1.ProgressType = System.Windows.Forms.ProgressBarStyle.Blocks;
            this.mpLoadingControl1.Size = new System.Drawing.Size(764, 28);
            this.mpLoadingControl1.TabIndex = 3;
            this.mpLoadingControl1.TaskHandler = null;
            this.mpLoadingControl1.TotalStep = 1;
            // 
            // btnReCalculation
            // 
            this.btnReCalculation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnReCalculation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReCalculation.Location = new System.Drawing.Point(800, 12);
            this.btnReCalculation.Name = "btnReCalculation";
            this.btnReCalculation.Size = new System.Drawing.Size(95, 35);
            this.btnReCalculation.TabIndex = 2;
            this.btnReCalculation.Text = "重新校准";
            this.btnReCalculation.UseVisualStyleBackColor = true;
            this.btnReCalculation.Click += new System.EventHandler(this.btnReCalculation_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.tableLayoutPanel2);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(3, 554);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(907, 41);
            this.pnlBottom.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.picBoxAvgGray, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblAvgGray, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(907, 41);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // picBoxAvgGray
            // 
            this.picBoxAvgGray.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.picBoxAvgGray.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxAvgGray.BackgroundImage")));
            this.picBoxAvgGray.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBoxAvgGray.Location = new System.Drawing.Point(3, 3);
            this.picBoxAvgGray.Name = "picBoxAvgGray";
            this.picBoxAvgGray.Size = new System.Drawing.Size(24, 35);
            this.picBoxAvgGray.TabIndex = 2;
            this.picBoxAvgGray.TabStop = false;
            // 
            // lblAvgGray
            // 
            this.lblAvgGray.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAvgGray.AutoSize = true;
            this.lblAvgGray.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAvgGray.Location = new System.Drawing.Point(30, 0);
            this.lblAvgGray.Margin = new System.Windows.Forms.Padding(0);
            this.lblAvgGray.Name = "lblAvgGray";
            this.lblAvgGray.Size = new System.Drawing.Size(209, 41);
            this.lblAvgGray.TabIndex = 3;
            this.lblAvgGray.Text = "有效区域平均灰度(255,255,255)";
            this.lblAvgGray.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mpDisplayer2D1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 98);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(907, 450);
            this.panel2.TabIndex = 4;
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
            this.mpDisplayer2D1.Location = new System.Drawing.Point(0, 0);
            this.mpDisplayer2D1.Margin = new System.Windows.Forms.Padding(4);
            this.mpDisplayer2D1.Name = "mpDisplayer2D1";
            this.mpDisplayer2D1.PaintRectList = ((System.Collections.Generic.List<System.Drawing.Rectangle>)(resources.GetObject("mpDisplayer2D1.PaintRectList")));
            this.mpDisplayer2D1.Size = new System.Drawing.Size(907, 450);
            this.mpDisplayer2D1.TabIndex = 2;
            this.mpDisplayer2D1.Zoom = 1F;
            // 
            // AutoAdjust
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.Controls.Add(this.panel1);
            this.Name = "AutoAdjust";
            this.Size = new System.Drawing.Size(913, 598);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlCalculation.ResumeLayout(false);
            this.pnlCalculation.PerformLayout();
            this.pnlBottomInCal.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxAvgGray)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlCalculation;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlBottomInCal;
        private System.Windows.Forms.Label lblDesTop;
        private System.Windows.Forms.Button btnReCalculation;
        private System.Windows.Forms.Panel panel2;
        private ZalmeTo.MPDisplayer2D mpDisplayer2D1;
        private ZalmeTo.MPLoadingControl2 mpLoadingControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox picBoxAvgGray;
        private System.Windows.Forms.Label lblAvgGray;
    }
}
