/*
 * A WinForms panel that lays a translucent gray layer over whatever lies beneath it instead of a
 * solid background. The constructor sets the Opaque style and a semi-transparent BackColor, and
 * OnPaint fills the whole area with that color at alpha 100.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorbeVan.Core.Component
{
    public class TransparentBackPanel : Panel
    {
        private System.ComponentModel.IContainer components=null;

        public TransparentBackPanel()
        {
            InitializeComponent();
            // With Opaque set, the control skips painting its background, so content behind it
            // stays visible under the fill.
            this.SetStyle(ControlStyles.Opaque, true);
            this.BackColor = Color.FromArgb(100, 100, 100, 100);
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Color color = Color.FromArgb(100, this.BackColor);
            Pen p = new Pen(color, 0);
            SolidBrush brush = new SolidBrush(color);
            pe.Graphics.DrawRectangle(p, 0, 0, this.Width, this.Height);
            pe.Graphics.FillRectangle(brush, 0, 0, this.Width, this.Height);
        }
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
            this.SuspendLayout();
            // 
            // TransparentBackPanel
            // 
            this.Name = "TransparentBackPanel";
            this.Size = new System.Drawing.Size(344, 224);
            this.ResumeLayout(false);
        }
    }
}
