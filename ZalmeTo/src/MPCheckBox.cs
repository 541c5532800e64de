/*
 * Checkbox that recolors itself from one of two color pairs whenever Checked changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    public partial class MPCheckBox : CheckBox
    {
        public MPCheckBox()
        {
            InitializeComponent();
            // Runs once before subscribing, while the color properties are still Color.Empty, so
            // the unchecked pair applies from the start.
            CheckedChangeHandler(null, null);
            this.CheckedChanged += new EventHandler(CheckedChangeHandler);
        }

        /// <summary>
        /// Setting a color takes effect only at the next Checked change.
        /// </summary>
        public Color CheckedForeColor { get; set; }
        public Color CheckedBackColor { get; set; }
        public Color UncheckeForeColor { get; set; }
        public Color UncheckeBackColor { get; set; }

        private void CheckedChangeHandler(object sender, EventArgs e)
        {
            if (this.Checked)
            {
                this.ForeColor = CheckedForeColor;
                this.BackColor = CheckedBackColor;
            }
            else
            {
                this.ForeColor = UncheckeForeColor;
                this.BackColor = UncheckeBackColor;
            }
        }
    }
}
