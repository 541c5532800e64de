/*
 * Combo box whose SelectedIndex setter silently ignores indexes at or beyond the item count.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeTo
{
    public partial class MPComboBox : ComboBox
    {
        public MPComboBox()
        {
            InitializeComponent();
        }

        public override int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }
            set
            {
                // With 3 items, setting 5 keeps the current selection; negative values still reach
                // the base.
                if(value < base.Items.Count)
                    base.SelectedIndex = value;
            }
        }
    }
}
