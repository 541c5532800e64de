namespace LorbeVan.WizardWindows.PhtAngleWizardPages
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
            this.mpRoundPanel1 = new ZalmeTo._01_UIComponents.MPRoundPanel();
            this.lblType = new System.Windows.Forms.Label();
            this.lblTypeValue = new System.Windows.Forms.Label();
            this.lblWorkingDistance = new System.Windows.Forms.Label();
            this.WorkingDistanceTbx = new ZalmeTo.MPFloatValidationTextBox();
            this.lblSlant = new System.Windows.Forms.Label();
            this.lblSlantValue = new System.Windows.Forms.Label();
            this.tipsDistance = new ZalmeTo._01_UIComponents.MPTips();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDiagramDistance = new System.Windows.Forms.Label();
            this.lblDiagramObject = new System.Windows.Forms.Label();
            this.lblDiagram = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.mpRoundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pictureBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblDesTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1037, 75);
            this.pnlTop.TabIndex = 0;
            // 
            // lblDesTop
            // 
            this.lblDesTop.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblDesTop.Location = new System.Drawing.Point(5, 14);
            this.lblDesTop.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDesTop.Name = "lblDesTop";
            this.lblDesTop.Size = new System.Drawing.Size(1028, 47);
            this.lblDesTop.TabIndex = 0;
            this.lblDesTop.Text = "In this page, you can specify the actual working distance, we will calculate the corresponding reference angle for further adjustments.";
            this.lblDesTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // mpRoundPanel1
            // 
            this.mpRoundPanel1.BackColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel1.Controls.Add(this.lblType);
            this.mpRoundPanel1.Controls.Add(this.lblTypeValue);
            this.mpRoundPanel1.Controls.Add(this.lblWorkingDistance);
            this.mpRoundPanel1.Controls.Add(this.WorkingDistanceTbx);
            this.mpRoundPanel1.Controls.Add(this.lblSlant);
            this.mpRoundPanel1.Controls.Add(this.lblSlantValue);
            this.mpRoundPanel1.Controls.Add(this.tipsDistance);
            this.mpRoundPanel1.Controls.Add(this.pictureBox1);
            this.mpRoundPanel1.Controls.Add(this.lblDiagram);
            this.mpRoundPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpRoundPanel1.GradientAngle = 90F;
            this.mpRoundPanel1.GradientEndColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel1.GradientStartColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel1.Location = new System.Drawing.Point(0, 75);
            this.mpRoundPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel1.Name = "mpRoundPanel1";
            this.mpRoundPanel1.Padding = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.mpRoundPanel1.RoundBorderColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel1.RoundBorderWidth = 5;
            this.mpRoundPanel1.Size = new System.Drawing.Size(1037, 587);
            this.mpRoundPanel1.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblType.Location = new System.Drawing.Point(30, 40);
            this.lblType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(170, 27);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type :";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblTypeValue
            // 
            this.lblTypeValue.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblTypeValue.Location = new System.Drawing.Point(205, 40);
            this.lblTypeValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTypeValue.Name = "lblTypeValue";
            this.lblTypeValue.Size = new System.Drawing.Size(300, 27);
            this.lblTypeValue.TabIndex = 1;
            this.lblTypeValue.Text = "";
            this.lblTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTypeValue.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblWorkingDistance
            // 
            this.lblWorkingDistance.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblWorkingDistance.Location = new System.Drawing.Point(30, 90);
            this.lblWorkingDistance.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWorkingDistance.Name = "lblWorkingDistance";
            this.lblWorkingDistance.Size = new System.Drawing.Size(170, 27);
            this.lblWorkingDistance.TabIndex = 2;
            this.lblWorkingDistance.Text = "Working Distance :";
            this.lblWorkingDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWorkingDistance.BackColor = System.Drawing.Color.Transparent;
            // 
            // WorkingDistanceTbx
            // 
            this.WorkingDistanceTbx.AutoSize = true;
            this.WorkingDistanceTbx.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.WorkingDistanceTbx.IsReadOnly = false;
            this.WorkingDistanceTbx.Location = new System.Drawing.Point(205, 90);
            this.WorkingDistanceTbx.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.WorkingDistanceTbx.MaxCheck = false;
            this.WorkingDistanceTbx.MinCheck = true;
            this.WorkingDistanceTbx.MinEqualValid = false;
            this.WorkingDistanceTbx.MinValue = 0F;
            this.WorkingDistanceTbx.Name = "WorkingDistanceTbx";
            this.WorkingDistanceTbx.Size = new System.Drawing.Size(100, 27);
            this.WorkingDistanceTbx.TabIndex = 3;
            // 
            // lblSlant
            // 
            this.lblSlant.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblSlant.Location = new System.Drawing.Point(30, 140);
            this.lblSlant.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSlant.Name = "lblSlant";
            this.lblSlant.Size = new System.Drawing.Size(170, 27);
            this.lblSlant.TabIndex = 4;
            this.lblSlant.Text = "Slant:";
            this.lblSlant.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSlant.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblSlantValue
            // 
            this.lblSlantValue.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblSlantValue.Location = new System.Drawing.Point(205, 140);
            this.lblSlantValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSlantValue.Name = "lblSlantValue";
            this.lblSlantValue.Size = new System.Drawing.Size(100, 27);
            this.lblSlantValue.TabIndex = 5;
            this.lblSlantValue.Text = "";
            this.lblSlantValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSlantValue.BackColor = System.Drawing.Color.Transparent;
            // 
            // tipsDistance
            // 
            this.tipsDistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.tipsDistance.Location = new System.Drawing.Point(34, 200);
            this.tipsDistance.Margin = new System.Windows.Forms.Padding(2);
            this.tipsDistance.Name = "tipsDistance";
            this.tipsDistance.Size = new System.Drawing.Size(420, 93);
            this.tipsDistance.TabIndex = 6;
            this.tipsDistance.TipsText = "●This parameter will affect the image quality. Please confirm whether this parameter is correct before starting to use.";
            this.tipsDistance.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            // 
            // pictureBox1
            // 
            this.pictureBox1.Controls.Add(this.lblDiagramDistance);
            this.pictureBox1.Controls.Add(this.lblDiagramObject);
            this.pictureBox1.Image = global::LorbeVan.Properties.Resources.Slant_diag0;
            this.pictureBox1.Location = new System.Drawing.Point(520, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 440);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblDiagramDistance
            // 
            this.lblDiagramDistance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblDiagramDistance.Location = new System.Drawing.Point(5, 200);
            this.lblDiagramDistance.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDiagramDistance.Name = "lblDiagramDistance";
            this.lblDiagramDistance.Size = new System.Drawing.Size(150, 21);
            this.lblDiagramDistance.TabIndex = 0;
            this.lblDiagramDistance.Text = "Working Distance";
            this.lblDiagramDistance.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblDiagramObject
            // 
            this.lblDiagramObject.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblDiagramObject.Location = new System.Drawing.Point(155, 410);
            this.lblDiagramObject.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDiagramObject.Name = "lblDiagramObject";
            this.lblDiagramObject.Size = new System.Drawing.Size(150, 21);
            this.lblDiagramObject.TabIndex = 1;
            this.lblDiagramObject.Text = "Measured Object";
            this.lblDiagramObject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiagramObject.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblDiagram
            // 
            this.lblDiagram.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblDiagram.Location = new System.Drawing.Point(520, 475);
            this.lblDiagram.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDiagram.Name = "lblDiagram";
            this.lblDiagram.Size = new System.Drawing.Size(460, 21);
            this.lblDiagram.TabIndex = 8;
            this.lblDiagram.Text = "Diagram between Working distance and the angle";
            this.lblDiagram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiagram.BackColor = System.Drawing.Color.Transparent;
            // 
            // Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mpRoundPanel1);
            this.Controls.Add(this.pnlTop);
            this.Name = "Welcome";
            this.Size = new System.Drawing.Size(1037, 662);
            this.pnlTop.ResumeLayout(false);
            this.pictureBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mpRoundPanel1.ResumeLayout(false);
            this.mpRoundPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblDesTop;
        private ZalmeTo._01_UIComponents.MPRoundPanel mpRoundPanel1;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblTypeValue;
        private System.Windows.Forms.Label lblWorkingDistance;
        private ZalmeTo.MPFloatValidationTextBox WorkingDistanceTbx;
        private System.Windows.Forms.Label lblSlant;
        private System.Windows.Forms.Label lblSlantValue;
        private ZalmeTo._01_UIComponents.MPTips tipsDistance;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblDiagramDistance;
        private System.Windows.Forms.Label lblDiagramObject;
        private System.Windows.Forms.Label lblDiagram;
    }
}
