/*
 * Value is the one stored value. Edits in the text box and moves of the track bar both go through
 * the Value setter, which clamps the number, stores it and calls ShowValue to push it back into
 * both controls. ShowValue sets m_InShowValue, so the change events it provokes are not fed back
 * in. ResetRange copies the range into the text box's limits, so the box turns green only for
 * numbers the track bar can hold.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    /// <summary>
    /// Integer twin of MPFloatSettingItem: a label, a validating text box and a track bar that
    /// both show Value. Value is kept within MinValue..MaxValue, and ValueChanged is raised only
    /// when Value really changes.
    /// </summary>
    public class MPIntSettingItem : UserControl
    {
        #region   Private

        private System.ComponentModel.IContainer components = null;
        private Panel Pnl;
        private TrackBar Tkb;
        private Label Lbl;
        public MPIntValidationTextBox Tbx;
        private int m_MinValue = 0;
        private int m_MaxValue = 100;
        private int m_Value = 0;
        private bool m_IsReadOnly;
        /// <summary>
        /// True while the text box and track bar are set from code, so their own change events
        /// are not taken as user input.
        /// </summary>
        private bool m_InShowValue;

        #endregion

        #region   Property

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                // Transparent is not passed on, so the track bar keeps its last solid color.
                if (value != Color.Transparent)
                {
                    this.Tkb.BackColor = value;
                }
            }
        }

        public string LabelText
        {
            get { return Lbl.Text; }
            set
            {
                Lbl.Text = value;
            }
        }

        [
        Category("自定义项目"),
        Description("最小值")
        ]
        public int MinValue
        {
            get
            {
                return m_MinValue;
            }
            set
            {
                // The maximum is raised to meet a larger minimum, but not the other way round.
                // With MinValue 10, setting MaxValue to 5 leaves the range at 10..10, so to move
                // the whole range down, set MinValue first.
                this.m_MinValue = value;
                this.ResetRange();
            }
        }

        [
        Category("自定义项目"),
        Description("最大值")
        ]
        public int MaxValue
        {
            get { return m_MaxValue; }
            set
            {
                this.m_MaxValue = value;
                ResetRange();
            }
        }

        /// <summary>
        /// A minimum above the maximum lifts the maximum, as TrackBar does. A value left outside
        /// the new range is moved to its nearest end without raising ValueChanged, like a TrackBar
        /// range change.
        /// </summary>
        private void ResetRange()
        {
            if (m_MaxValue < m_MinValue)
            {
                m_MaxValue = m_MinValue;
            }
            Tbx.MinValue = m_MinValue;
            Tbx.MaxValue = m_MaxValue;
            // Example: with range 0..100 and Value 80, setting MaxValue to 50 leaves Value at 50.
            // Setting MinValue to 120 then lifts the range to 120..120 and Value to 120.
            m_Value = Math.Min(Math.Max(m_Value, m_MinValue), m_MaxValue);
            ShowValue();
        }

        public int Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Example: with range 0..100, setting 150 stores 100. Setting it again returns
                // early, so ValueChanged fires once.
                int NewValue = Math.Min(Math.Max(value, m_MinValue), m_MaxValue);
                if (NewValue == m_Value)
                {
                    return;
                }
                m_Value = NewValue;
                ShowValue();
                if (ValueChanged != null)
                    ValueChanged(this, null);
            }
        }

        public bool IsReadOnly
        {
            get { return m_IsReadOnly; }
            set { Tbx.IsReadOnly = m_IsReadOnly = value; }
        }

        private void ShowValue()
        {
            m_InShowValue = true;
            try
            {
                // The range must be set before Value, because TrackBar.Value throws
                // ArgumentOutOfRangeException outside Minimum..Maximum. m_Value is already
                // clamped, so this order holds.
                Tkb.SetRange(m_MinValue, m_MaxValue);
                Tkb.Value = m_Value;
                Tbx.Value = m_Value;
            }
            finally
            {
                m_InShowValue = false;
            }
        }

        #endregion

        #region   Event

        public event EventHandler ValueChanged;

        private void Tbx_ValueChanged(object sender, EventArgs e)
        {
            if (m_InShowValue) return;
            this.Value = Tbx.Value;
        }

        private void Tkb_ValueChanged(object sender, EventArgs e)
        {
            if (m_InShowValue) return;
            if (IsReadOnly)
            {
                // A read-only item still lets the track bar move, so the bar is snapped back to
                // Value here instead of its position being taken.
                ShowValue();
                return;
            }
            this.Value = Tkb.Value;
        }

        private void Tkb_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs handledArgs = e as HandledMouseEventArgs;
            // Marking the wheel event handled keeps the track bar from stepping, so the wheel
            // never changes Value.
            if (handledArgs != null)
                handledArgs.Handled = true;
        }
        #endregion

        public MPIntSettingItem()
        {
            InitializeComponent();
            // Puts the default range 0..100 and value 0 into both controls.
            ShowValue();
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
            this.Pnl = new System.Windows.Forms.Panel();
            this.Tbx = new MPIntValidationTextBox();
            this.Tkb = new System.Windows.Forms.TrackBar();
            this.Lbl = new System.Windows.Forms.Label();
            this.Pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tkb)).BeginInit();
            this.SuspendLayout();
            this.Pnl.BackColor = System.Drawing.Color.Transparent;
            this.Pnl.Controls.Add(this.Tbx);
            this.Pnl.Controls.Add(this.Tkb);
            this.Pnl.Controls.Add(this.Lbl);
            this.Pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl.Location = new System.Drawing.Point(0, 0);
            this.Pnl.Name = "Pnl";
            this.Pnl.Size = new System.Drawing.Size(337, 45);
            this.Pnl.TabIndex = 20;
            this.Tbx.AutoSize = true;
            this.Tbx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tbx.IsReadOnly = false;
            this.Tbx.Location = new System.Drawing.Point(94, 11);
            this.Tbx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tbx.MaxCheck = true;
            this.Tbx.MaxEqualValid = true;
            this.Tbx.MaxValue = 100;
            this.Tbx.MinCheck = true;
            this.Tbx.MinEqualValid = true;
            this.Tbx.MinValue = 0;
            this.Tbx.Name = "Tbx";
            this.Tbx.Size = new System.Drawing.Size(42, 23);
            this.Tbx.TabIndex = 48;
            this.Tbx.Value = 0;
            this.Tbx.ValueChanged += new System.EventHandler(this.Tbx_ValueChanged);
            this.Tkb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Tkb.LargeChange = 10;
            this.Tkb.Location = new System.Drawing.Point(144, 9);
            this.Tkb.Maximum = 100;
            this.Tkb.Minimum = 0;
            this.Tkb.Name = "Tkb";
            this.Tkb.Size = new System.Drawing.Size(167, 45);
            this.Tkb.TabIndex = 7;
            this.Tkb.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Tkb.Value = 0;
            this.Tkb.ValueChanged += new System.EventHandler(this.Tkb_ValueChanged);
            this.Tkb.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Tkb_MouseWheel);
            this.Lbl.Location = new System.Drawing.Point(3, 12);
            this.Lbl.Name = "Lbl";
            this.Lbl.Size = new System.Drawing.Size(85, 20);
            this.Lbl.TabIndex = 17;
            this.Lbl.Text = "Txt";
            this.Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Pnl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MPIntSettingItem";
            this.Size = new System.Drawing.Size(337, 45);
            this.Pnl.ResumeLayout(false);
            this.Pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tkb)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
