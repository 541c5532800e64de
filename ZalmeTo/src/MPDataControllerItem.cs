/*
 * Selectable list entry: a radio button shows the name, a delete button shows only while the entry
 * is selected, and a hidden text box edits the name on double click. Selection, delete and rename
 * requests go to owner-set delegates with this item as sender. The item never renames itself, so
 * the owner must set DisplayName from the rename callback.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalmeTo
{
    public partial class MPDataControllerItem : UserControl
    {
        public CombinedDataFrameType CombinedDataFrame;

        /// <summary>
        /// Zero or less means no width limit, and the name goes into the radio button unchanged.
        /// </summary>
        private int _textMaxWidth = 0;

        public EventHandler ChannelSelCheckedHandeler;
        /// <summary>
        /// True while ChannelSel writes Checked, so the resulting CheckedChanged is not reported as
        /// a user selection.
        /// </summary>
        private bool _duringChannelSelSet;

        public EventHandler ChannelDeleteHandler;

        public delegate void ChangeNameRequestCallBackType(MPDataControllerItem sender, string NewName);
        public ChangeNameRequestCallBackType ChangeNameRequestCallBack;

        /// <summary>
        /// 控件中RadioButton文本显示的最大宽度，超出部分将显示省略号
        /// </summary>
        [Browsable(true), Category("Misc"), Description("控件中RadioButton文本显示的最大宽度，超出部分将显示省略号"), DefaultValue(0)]
        public int TextMaxWidth
        {
            get => _textMaxWidth;
            set
            {
                _textMaxWidth = value;
                // Reapplies the stored full name so the new limit takes effect at once.
                if(!string.IsNullOrEmpty(_displayName))
                {
                    SetDisplayName(_displayName);
                }
            }
        }

        /// <summary>
        /// 获取或设置控件的显示名称，自动应用TextMaxWidth属性限制
        /// </summary>
        public string DisplayName
        {
            get => _displayName;
            set => SetDisplayName(value);
        }

        private void SetDisplayName(string value)
        {
            _displayName = value;
            if (_textMaxWidth > 0)
            {
                RadioButtonTextFormatter.SetTextWithEllipsis(ChannelSelRbt, value, _textMaxWidth);
            }
            else
            {
                ChannelSelRbt.Text = value;
            }
        }

        /// <summary>
        /// Full name, kept apart from the radio button text so that width changes and renaming
        /// start from it.
        /// </summary>
        private string _displayName = "NewData";

        public MPDataControllerItem()
        {
            InitializeComponent();
            // Mono: a filling table reports the offered width as its preferred size, so the
            // auto-sized item would stretch over the whole buffer bar; undocked it keeps its own.
            tableLayoutPanel1.Dock = DockStyle.None;
        }

        public bool ChannelSel
        {
            get => ChannelSelRbt.Checked;
            set
            {
                _duringChannelSelSet = true;
                ChannelSelRbt.Checked = value;
                DeleteBtn.Visible = value;
                // Read after Checked is set, so the panel and the item take the color the button
                // shows for its new state.
                ControlButtonPnl.BackColor = ChannelSelRbt.BackColor;
                this.BackColor = ChannelSelRbt.BackColor;
                _duringChannelSelSet = false;
            }
        }

        private void ChannelSelRbt_CheckedChanged(object sender, EventArgs e)
        {
            // Reports only changes to checked; unchecking and programmatic changes stay silent.
            if (!_duringChannelSelSet && ChannelSelCheckedHandeler != null && ChannelSelRbt.Checked)
            {
                ChannelSelCheckedHandeler(this, e);
            }
        }

        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            if(ChannelDeleteHandler != null)
            {
                ChannelDeleteHandler(this, e);
            }
        }

        private void ChannelSelRbt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Sized against the radio button: with its designer width of 100, the box is 68 wide
            // and starts at x 24.
            RenameTbx.Width = ChannelSelRbt.Width - 32;
            RenameTbx.Text = DisplayName;
            RenameTbx.SelectAll();
            RenameTbx.Visible = true;
            RenameTbx.Focus();
        }

        private void RenameTbx_Leave(object sender, EventArgs e)
        {
            // An empty name falls back to the initial name; whitespace is kept as typed.
            if (RenameTbx.Text == "")
            {
                RenameTbx.Text = "NewData";
            }
            // Leave is the only place a rename is sent, so pressing Enter and clicking away both
            // end here.
            RenameTbx.Visible = false;
            if (ChangeNameRequestCallBack != null)
            {
                ChangeNameRequestCallBack(this, RenameTbx.Text);
            }
        }

        private void RenameTbx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                RenameTbx.Visible = false;
                // Mono keeps the focus on the hidden box, so it is moved on by hand.
                ChannelSelRbt.Focus();
            }
        }
    }
}
