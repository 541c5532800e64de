/*
 * A table layout panel that turns on optimized double buffering and all-painting-in-WM_PAINT when
 * constructed, which reduces flicker when its cells redraw.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalmeTo {
    /// <summary>
    /// MP-UI print表格类
    /// </summary>
    public class MPTableLayoutPanel : TableLayoutPanel {
        private IContainer components;

        public MPTableLayoutPanel() {
            InitializeComponent();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                          | ControlStyles.AllPaintingInWmPaint,
                          true);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }
    }
}
