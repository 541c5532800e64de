namespace ZalmeTo
{
    partial class MPDisplayer2D : System.Windows.Forms.UserControl
    {
        private System.Drawing.Bitmap m_Bitmap;
        private bool m_Binning = false;
        private float m_Zoom = 1.0f;
        private System.Drawing.Point m_ImageOrigin = new System.Drawing.Point(0, 0);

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.ForeColor = System.Drawing.Color.White;
            this.DescriptionLabel.Location = new System.Drawing.Point(3, 0);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(71, 12);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "Displayer2D";
            this.DescriptionLabel.Visible = false;
            // 
            // MPDisplayer2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.DescriptionLabel);
            this.Name = "MPDisplayer2D";
            this.Size = new System.Drawing.Size(594, 413);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MPDisplayer2D_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MPDisplayer2D_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MPDisplayer2D_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MPDisplayer2D_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MPDisplayer2D_MouseUp);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.MPDisplayer2D_MouseWheel);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label DescriptionLabel;
    }
}
