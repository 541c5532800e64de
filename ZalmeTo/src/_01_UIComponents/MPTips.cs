/*
 * A fixed-layout tip box: a dark 20-pixel title label docked on top and a tip label filling the
 * rest, with TipsText and TitleBackColor passing straight through to those labels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo._01_UIComponents
{
    /// <summary>
    /// A tip box: a title strip reading "Tip" over the tip text. Each tip line usually starts
    /// with "●".
    /// </summary>
    public class MPTips : UserControl
    {
        private IContainer components = null;
        private Label TitleLbl;
        private Label TipsLbl;

        public MPTips()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels; it replaces the
            // designer's "Tip" with the translated text.
            TitleLbl.Text = MPLanguage.Translate("Tip");
        }

        [Category("自定义项目"), Description("提示内容")]
        public string TipsText
        {
            get { return TipsLbl.Text; }
            set { TipsLbl.Text = value; }
        }

        [Category("自定义项目"), Description("标题背景色")]
        public Color TitleBackColor
        {
            get { return TitleLbl.BackColor; }
            set { TitleLbl.BackColor = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fill label is added before the top-docked title, so the title is docked first and
        /// the tip text gets only the space below.
        /// </summary>
        private void InitializeComponent()
        {
            this.TitleLbl = new System.Windows.Forms.Label();
            this.TipsLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.TitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.TitleLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLbl.ForeColor = System.Drawing.Color.White;
            this.TitleLbl.Location = new System.Drawing.Point(0, 0);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.TitleLbl.Size = new System.Drawing.Size(320, 20);
            this.TitleLbl.TabIndex = 0;
            this.TitleLbl.Text = "Tip";
            this.TitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TipsLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TipsLbl.Location = new System.Drawing.Point(0, 20);
            this.TipsLbl.Name = "TipsLbl";
            this.TipsLbl.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.TipsLbl.Size = new System.Drawing.Size(320, 36);
            this.TipsLbl.TabIndex = 1;
            this.TipsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.Controls.Add(this.TipsLbl);
            this.Controls.Add(this.TitleLbl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MPTips";
            this.Size = new System.Drawing.Size(320, 56);
            this.ResumeLayout(false);
        }
    }
}
