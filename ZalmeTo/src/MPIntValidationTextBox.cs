/*
 * The text box's back color holds the editing state. While the box is focused, TextChanged paints
 * it green for an integer that passes the enabled range checks and pink for anything else.
 * Tbx_Leave, reached by losing focus or by the Enter key, takes green text into m_Value and raises
 * ValueChanged, or puts the last accepted number back over pink text, then resets the color to
 * white. Setting Value from code only rewrites the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    /// <summary>
    /// Integer twin of MPFloatValidationTextBox: the text turns green or pink while typing, and the
    /// value is taken on Leave or Enter only when it is valid.
    /// </summary>
    public class MPIntValidationTextBox : UserControl
    {
        #region   Private

        private System.ComponentModel.IContainer components = null;
        private TextBox Tbx;
        private int m_Value;
        /// <summary>
        /// Both range checks are off by default, so without MaxCheck or MinCheck any text that
        /// int.Parse accepts is valid.
        /// </summary>
        private bool m_MaxCheck = false;
        private int m_MaxValue = 0;
        private bool m_MaxEqualValid = true;
        private bool m_MinCheck = false;
        private int m_MinValue = 0;
        private bool m_MinEqualValid = true;

        #endregion

        #region   Property

        /// <summary>
        /// Setting the value from code raises no ValueChanged, as in the float version.
        /// </summary>
        public int Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // m_Value is stored on the calling thread. Only the text update is marshalled with
                // Invoke, which waits until the UI thread has run it.
                this.m_Value = value;
                Action action = () =>
                {
                    Tbx.Text = value.ToString();
                };
                if (this.InvokeRequired)
                {
                    this.Invoke(action);
                    return;
                }
                else
                {
                    action();
                }
            }
        }

        public bool IsReadOnly
        {
            get { return Tbx.ReadOnly; }
            set { Tbx.ReadOnly = value; }
        }

        public bool MaxCheck
        {
            get
            {
                return m_MaxCheck;
            }
            set
            {
                this.m_MaxCheck = value;
            }
        }

        public bool MaxEqualValid
        {
            get
            {
                return m_MaxEqualValid;
            }
            set
            {
                m_MaxEqualValid = value;
            }
        }

        public int MaxValue
        {
            get
            {
                return m_MaxValue;
            }
            set
            {
                this.m_MaxValue = value;
            }
        }

        public bool MinCheck
        {
            get
            {
                return m_MinCheck;
            }
            set
            {
                this.m_MinCheck = value;
            }
        }

        public bool MinEqualValid
        {
            get
            {
                return m_MinEqualValid;
            }
            set
            {
                m_MinEqualValid = value;
            }
        }

        public int MinValue
        {
            get
            {
                return m_MinValue;
            }
            set
            {
                this.m_MinValue = value;
            }
        }

        #endregion

        #region   Event

        private void Tbx_TextChanged(object sender, EventArgs e)
        {
            // Text set from code while the box has no focus leaves the color alone, so a later
            // Leave finds neither green nor pink and changes nothing.
            if (!Tbx.Focused)
            {
                return;
            }
            try
            {
                // Empty text, a lone sign or letters (FormatException) and numbers beyond the int
                // range (OverflowException) all end up pink. Example: with MinCheck on, MinValue 0
                // and MinEqualValid false, "0" turns pink and "1" turns green.
                int TempValue = int.Parse(Tbx.Text);
                if ((MaxCheck && (TempValue > MaxValue || (!MaxEqualValid && TempValue == MaxValue))) || (MinCheck && (TempValue < MinValue || (!MinEqualValid && TempValue == MinValue))))
                {
                    throw new ArgumentOutOfRangeException();
                }
                Tbx.BackColor = Color.PaleGreen;
            }
            catch
            {
                Tbx.BackColor = Color.Pink;
            }
        }

        public event EventHandler ValueChanged;

        private void Tbx_Leave(object sender, EventArgs e)
        {
            if (IsReadOnly) return;
            if (Tbx.BackColor == Color.PaleGreen)
            {
                // ValueChanged is raised even when the number equals the old value.
                // MPIntSettingItem drops such repeats in its own Value setter.
                m_Value = int.Parse(Tbx.Text);
                if (ValueChanged != null)
                    ValueChanged(this, null);
            }
            else if (Tbx.BackColor == Color.Pink)
            {
                Tbx.Text = m_Value.ToString();
            }
            // Going back to white means a second Leave, such as the one after an Enter key press,
            // takes nothing a second time.
            Tbx.BackColor = Color.White;
        }

        private void Tbx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Mono raises no Leave when the focused box is hidden, so the value is taken here;
                // the Leave that Windows raises next finds nothing left to take.
                Tbx_Leave(sender, e);
                Visible = false;
                Visible = true;
            }
        }

        private void MPIntValidationTextBox_SizeChanged(object sender, EventArgs e)
        {
            // The outer control follows the height of the inner text box, which comes from its
            // font.
            Height = Tbx.Height;
        }
        #endregion

        public MPIntValidationTextBox()
        {
            InitializeComponent();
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
            this.Tbx = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.Tbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tbx.Location = new System.Drawing.Point(0, 0);
            this.Tbx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tbx.Name = "Tbx";
            this.Tbx.Size = new System.Drawing.Size(69, 23);
            this.Tbx.TabIndex = 0;
            this.Tbx.Text = "0";
            this.Tbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tbx.TextChanged += new System.EventHandler(this.Tbx_TextChanged);
            this.Tbx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_KeyPress);
            this.Tbx.Leave += new System.EventHandler(this.Tbx_Leave);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.Tbx);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MPIntValidationTextBox";
            this.Size = new System.Drawing.Size(69, 29);
            this.SizeChanged += new System.EventHandler(this.MPIntValidationTextBox_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
