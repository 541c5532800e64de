/*
 * Builds WinForms setting controls and the reflection helpers behind them. MPFloatSettingItem
 * pairs a TrackBar of integer steps with an MPFloatValidationTextBox. Moving the slider writes the
 * mapped float into the box. A valid value committed in the box moves the slider back to the
 * nearest step. UIUtils turns an object's public instance fields into an XmlDocument
 * (GetXmlDocumentFromObject, then AppendFieldXml recursing). GetObjectFromXmlDocument checks the
 * version, then GetObjectFromXmlElement rebuilds the object from the stored type and assembly
 * names. It resolves those names only against assemblies already loaded. The remaining types are a
 * log row, a property grid with a fixed splitter, redraw suspension and outlined text drawing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
using System.Collections;
using System.Xml;
using System.Reflection;
using System.ComponentModel;

namespace ZalmeTo
{
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {

    }

    /// <summary>
    /// Maps trackbar step i (1..TotalIndex) to the float MinValue + (i - 1) * ValueIncrement,
    /// rounded to Digits places. The value is kept in the text box Tbx, so Value reads the box
    /// rather than the slider.
    /// </summary>
    public class MPFloatSettingItem : UserControl
    {
        #region   Private

        private System.ComponentModel.IContainer components;
        private Panel Pnl;
        private TrackBar Tkb;
        private Label Lbl;
        public MPFloatValidationTextBox Tbx;
        /// <summary>
        /// Float shown at trackbar step 1.
        /// </summary>
        private float m_MinValue = 0.1f;
        /// <summary>
        /// Float distance between neighbouring trackbar steps.
        /// </summary>
        private float m_ValueIncrement = 0.1f;
        /// <summary>
        /// Number of trackbar steps. When MaxValue is non-zero, ResetRange overwrites it from
        /// MinValue, MaxValue and ValueIncrement.
        /// </summary>
        private int m_TotalIndex = 1000;

        /// <summary>
        /// Zero means TotalIndex is used exactly as set.
        /// </summary>
        private float m_MaxValue = 0f;
        private bool m_IsReadOnly;
        /// <summary>
        /// Decimal places used when rounding values written into the text box.
        /// </summary>
        private int m_Digits = 1;

        #endregion

        #region   Property

        /// <summary>
        /// Copies a new background to the trackbar too, except Color.Transparent, which leaves the
        /// trackbar's current color in place.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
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

        /// <summary>
        /// Like the other range properties, each assignment reruns ResetRange, so the slider and
        /// the box limits follow at once; setting several in a row recomputes after each one.
        /// </summary>
        public float MinValue
        {
            get
            {
                return m_MinValue;
            }
            set
            {
                this.m_MinValue = value;
                this.ResetRange();
            }
        }

        public float ValueIncrement
        {
            get
            {
                return m_ValueIncrement;
            }
            set
            {
                this.m_ValueIncrement = value;
                this.ResetRange();
            }
        }

        public int TotalIndex
        {
            get
            {
                return m_TotalIndex;
            }
            set
            {
                this.m_TotalIndex = value;
                ResetRange();
            }
        }

        [
        Category("自定义项目"),
        Description("最大值，设为0则不启用，否则会自动计算出TotalIndex的值"),
        DefaultValue(0)
        ]
        public float MaxValue
        {
            get { return m_MaxValue; }
            set
            {
                this.m_MaxValue = value;
                ResetRange();
            }
        }

        /// <summary>
        /// Recomputes the slider range and the text box limits from the current range properties.
        /// Example: MinValue 0.1, ValueIncrement 0.1, MaxValue 10 gives Round(9.9 / 0.1) + 1 = 100
        /// steps and a box maximum of 0.1 + 0.1 * 99 = 10. With MaxValue 0 and the default 1000
        /// steps, the box maximum is 0.1 + 0.1 * 999 = 100.
        /// </summary>
        private void ResetRange()
        {
            if (this.MaxValue != 0)
            {
                // Rounding absorbs float error, for example 9.9 / 0.1 coming out as 98.9999 and
                // becoming 99 rather than 98.
                this.m_TotalIndex = (int)Math.Round((this.MaxValue - this.MinValue) / this.ValueIncrement) + 1;
            }
            Tkb.Minimum = 1;
            Tkb.Maximum = this.TotalIndex;
            Tbx.MinValue = this.MinValue;
            Tbx.MaxValue = MinValue + ValueIncrement * (TotalIndex - 1);
        }

        /// <summary>
        /// Returns the text box's stored value, not a value recomputed from the slider position.
        /// </summary>
        public float Value
        {
            get
            {
                return Tbx.Value;
            }
            set
            {
                // NaN blanks the value to NaN in the box and leaves the slider where it is.
                if (float.IsNaN(value))
                {
                    Tbx.Value = float.NaN;
                    return;
                }
                // The index is truncated here, while Tbx_ValueChanged rounds it. Example with
                // MinValue 0.1, step 0.1 and 100 steps: 10.2 gives index 102 and the call is
                // ignored without error.
                int TargetIndex = (int)((value - MinValue) / ValueIncrement + 1);
                if (TargetIndex > Tkb.Maximum || TargetIndex < this.Tkb.Minimum) return;
                Tbx.Value = (float)Math.Round(value,Digits);
                // Assigning Tbx.Value does not raise the box's ValueChanged, so the slider is
                // synced by hand. If the index changes, Tkb_ValueChanged then rewrites the box and
                // raises this control's ValueChanged.
                Tbx_ValueChanged(null, null);
            }
        }

        /// <summary>
        /// Moves the slider to the step nearest the box's value. Decimal arithmetic avoids binary
        /// error: 0.3 with MinValue 0.1 and step 0.1 gives exactly 2 + 1 = 3. Converting NaN to
        /// decimal throws OverflowException, so a NaN value leaves the slider untouched through the
        /// empty catch.
        /// </summary>
        private void Tbx_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int NewIndex = (int)Math.Round(((decimal)Tbx.Value - (decimal)MinValue) / (decimal)ValueIncrement + 1);
                if (NewIndex > Tkb.Maximum || NewIndex < this.Tkb.Minimum) return;
                this.Tkb.Value = NewIndex;
            }
            catch { }
        }

        /// <summary>
        /// Changing Digits reruns nothing; it affects only roundings made afterwards.
        /// </summary>
        public int Digits
        {
            get
            {
                return m_Digits;
            }
            set
            {
                this.m_Digits = value;
            }
        }

        #endregion

        #region   Event
        /// <summary>
        /// Raised with the trackbar as sender and a FloatSettingValueChangedEventArgs carrying the
        /// current Value.
        /// </summary>
        [
        Category("滑动块事件"),
        Description("鼠标释放事件")
        ]
        public event EventHandler TrackBarMouseUp;
        /// <summary>
        /// Raised with null arguments from Tkb_ValueChanged, so both user drags and programmatic
        /// slider moves fire it.
        /// </summary>
        public event EventHandler ValueChanged;

        private void Tkb_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.TrackBarMouseUp != null)
                this.TrackBarMouseUp(sender, new FloatSettingValueChangedEventArgs(this.Value, false));
        }

        private void Tkb_ValueChanged(object sender, EventArgs e)
        {
            // Example: step 3, ValueIncrement 0.1, MinValue 0.1 gives 2 * 0.1 + 0.1 = 0.3, rounded
            // to Digits places.
            this.Tbx.Value = (float)Math.Round((decimal)(Tkb.Value - 1) * (decimal)ValueIncrement + (decimal)MinValue, Digits);
            if (ValueChanged != null)
                ValueChanged(this, null);
        }

        /// <summary>
        /// Setting Handled stops the TrackBar's own wheel handling, so the mouse wheel never moves
        /// the slider.
        /// </summary>
        private void Tkb_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs handledArgs = e as HandledMouseEventArgs;
            if (handledArgs != null)
                handledArgs.Handled = true;
        }

        /// <summary>
        /// In read-only mode, a scroll re-applies the step derived from the text box's value.
        /// </summary>
        private void Tkb_Scroll(object sender, EventArgs e)
        {
            if (IsReadOnly)
            {
                Tbx_ValueChanged(null, null);
            }
        }
        #endregion

        public MPFloatSettingItem()
        {
            InitializeComponent();
        }
        public bool IsReadOnly{
            get { return m_IsReadOnly; }
            // Stores the flag and sets the inner box's ReadOnly in the same assignment, so the two
            // stay equal.
            set { Tbx.IsReadOnly = m_IsReadOnly = value; }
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
        /// Designer setup. The slider range 1..1000 and the box limits 0.1..100 match the field
        /// defaults (0.1 + 0.1 * 999 = 100). Tbx starts at NaN. The handlers that keep slider and
        /// box in step are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pnl = new System.Windows.Forms.Panel();
            this.Tbx = new MPFloatValidationTextBox();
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
            this.Tbx.MaxValue = 100F;
            this.Tbx.MinCheck = true;
            this.Tbx.MinEqualValid = true;
            this.Tbx.MinValue = 0.1F;
            this.Tbx.Name = "Tbx";
            this.Tbx.Size = new System.Drawing.Size(42, 23);
            this.Tbx.TabIndex = 48;
            this.Tbx.Value = float.NaN;
            this.Tbx.ValueChanged += new System.EventHandler(this.Tbx_ValueChanged);
            this.Tkb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Tkb.LargeChange = 10;
            this.Tkb.Location = new System.Drawing.Point(144, 9);
            this.Tkb.Maximum = 1000;
            this.Tkb.Minimum = 1;
            this.Tkb.Name = "Tkb";
            this.Tkb.Size = new System.Drawing.Size(167, 45);
            this.Tkb.TabIndex = 7;
            this.Tkb.Value = 1;
            this.Tkb.Scroll += new System.EventHandler(this.Tkb_Scroll);
            this.Tkb.ValueChanged += new System.EventHandler(this.Tkb_ValueChanged);
            this.Tkb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Tkb_MouseUp);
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
            this.Name = "MPFloatSettingItem";
            this.Size = new System.Drawing.Size(337, 45);
            this.Pnl.ResumeLayout(false);
            this.Pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tkb)).EndInit();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// One log row showing an index, a time string and a title. The title's tooltip holds the full
    /// content. The title is indented with "--" for Operation and "----" for Detail importance.
    /// </summary>
    public class MPLogItem : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label IndexLbl;
        private Label TimeStrLbl;
        private Label TittleLbl;
        private ToolTip LogToolTip;

        public MPLogItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Write-only property: assigning a LogItemStruct fills the labels and recolors the title
        /// only when the log type differs from the previous one.
        /// </summary>
        public LogItemStruct Log
        {
            set
            {
                IndexLbl.Text = value.Index.ToString();
                TimeStrLbl.Text = value.TimeStr;
                TittleLbl.Text = (value.Importance == LogImportanceType.Operation ? "--" :
                    value.Importance == LogImportanceType.Detail ? "----" : "") + value.Tittle.ToString();
                // The tooltip is created in the components container, so Dispose releases it with
                // the control.
                LogToolTip.SetToolTip(this.TittleLbl, value.Content);
                // LastType starts at the enum's default value, so a first log of that type skips
                // the switch and keeps the label's initial colors.
                if (this.LastType != value.Type)
                {
                    switch (value.Type)
                    {
                        case LogTypeType.Info:
                            TittleLbl.ForeColor = Color.Black;
                            TittleLbl.BackColor = Color.White;
                            break;
                        case LogTypeType.Notic:
                            TittleLbl.ForeColor = Color.White;
                            TittleLbl.BackColor = UIUtils.ColorMediumMain;
                            break;
                        case LogTypeType.Success:
                            TittleLbl.ForeColor = Color.White;
                            TittleLbl.BackColor = UIUtils.ColorMediumGreen;
                            break;
                        case LogTypeType.Failure:
                            TittleLbl.ForeColor = Color.White;
                            TittleLbl.BackColor = UIUtils.ColorMediumRed;
                            break;
                    }
                    this.LastType = value.Type;
                }
            }
        }
        /// <summary>
        /// Type of the last log applied, used to skip recoloring when consecutive logs share a
        /// type.
        /// </summary>
        private LogTypeType LastType;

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
            this.components = new System.ComponentModel.Container();
            this.IndexLbl = new System.Windows.Forms.Label();
            this.TimeStrLbl = new System.Windows.Forms.Label();
            this.TittleLbl = new System.Windows.Forms.Label();
            this.LogToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            this.IndexLbl.Dock = System.Windows.Forms.DockStyle.Left;
            this.IndexLbl.Location = new System.Drawing.Point(0, 0);
            this.IndexLbl.Name = "IndexLbl";
            this.IndexLbl.Size = new System.Drawing.Size(61, 20);
            this.IndexLbl.TabIndex = 0;
            this.IndexLbl.Text = "XXXXX";
            this.TimeStrLbl.Dock = System.Windows.Forms.DockStyle.Left;
            this.TimeStrLbl.Location = new System.Drawing.Point(61, 0);
            this.TimeStrLbl.Name = "TimeStrLbl";
            this.TimeStrLbl.Size = new System.Drawing.Size(103, 20);
            this.TimeStrLbl.TabIndex = 1;
            this.TimeStrLbl.Text = "XX:XX:XX:XXX";
            this.TittleLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TittleLbl.Location = new System.Drawing.Point(164, 0);
            this.TittleLbl.Name = "TittleLbl";
            this.TittleLbl.Size = new System.Drawing.Size(279, 20);
            this.TittleLbl.TabIndex = 2;
            this.TittleLbl.Text = "XX:XX:XX:XXX";
            this.LogToolTip.ToolTipTitle = "Detailed Content";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.TittleLbl);
            this.Controls.Add(this.TimeStrLbl);
            this.Controls.Add(this.IndexLbl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MPLogItem";
            this.Size = new System.Drawing.Size(443, 20);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// PropertyGrid whose name column is forced to a fixed width on every layout pass.
    /// </summary>
    class MPPropertyGrid : PropertyGrid
    {
        protected override void OnLayout(LayoutEventArgs e)
        {
            // Width in pixels of the name column. Applying it on each layout keeps the splitter in
            // place after resizes.
            int nLeftWidth = 210;
            // Mono's PropertyGrid lays out other children and has no MoveSplitterTo: it keeps its own splitter.
            Control gridView = Controls.Count > 2 ? Controls[2] : null;
            // The splitter is moved only when the third child control has a non-public instance
            // MoveSplitterTo method. It is invoked by reflection because it is not public.
            if (gridView != null && gridView.GetType().GetMethod("MoveSplitterTo", BindingFlags.NonPublic | BindingFlags.Instance) != null)
            gridView.GetType().InvokeMember(
               "MoveSplitterTo",
               BindingFlags.NonPublic |
               BindingFlags.Instance |
               BindingFlags.InvokeMethod,
               null, gridView, new object[] { nLeftWidth });
            base.OnLayout(e);
        }
    }
    /// <summary>
    /// Float entry box that tints itself while focused, pale green for parseable in-range text and
    /// pink otherwise. It commits the text to Value and raises ValueChanged on Leave or Enter.
    /// </summary>
    public class MPFloatValidationTextBox : UserControl
    {
        #region   Private

        private System.ComponentModel.IContainer components;
        private TextBox Tbx;
        private float m_Value;
        private bool m_MaxCheck = false;
        private float m_MaxValue = 0;
        private bool m_MaxEqualValid = true;
        private bool m_MinCheck = false;
        private float m_MinValue = 0;
        private bool m_MinEqualValid = true;

        #endregion

        #region   Property

        /// <summary>
        /// The setter stores the value and shows its ToString text without raising ValueChanged. A
        /// call from another thread is marshalled to the UI thread with a blocking Invoke.
        /// </summary>
        public float Value
        {
            get
            {
                return m_Value;
            }
            set
            {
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

        /// <summary>
        /// When false, text exactly equal to MaxValue counts as invalid. Example: MaxValue 100 with
        /// this false makes "100" turn pink. MinEqualValid works the same way at the lower limit.
        /// </summary>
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

        public float MaxValue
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

        public float MinValue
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
            // Programmatic text changes, such as from the Value setter, happen without focus and
            // so leave the color alone.
            if (!Tbx.Focused)
            {
                return;
            }
            try
            {
                // float.Parse follows the current culture. Empty or malformed text throws
                // FormatException, which lands in the same pink branch as out-of-range values.
                float TempValue = float.Parse(Tbx.Text);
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

        /// <summary>
        /// The back color carries the validation result. Green commits the parsed text and raises
        /// ValueChanged. Pink restores the last committed value's text. White, meaning nothing was
        /// typed since the last commit, changes nothing. The box is then reset to white.
        /// </summary>
        private void Tbx_Leave(object sender, EventArgs e)
        {
            if (IsReadOnly) return;
            if (Tbx.BackColor == Color.PaleGreen)
            {
                m_Value = float.Parse(Tbx.Text);
                if (ValueChanged != null)
                    ValueChanged(this, null);
            }
            else if (Tbx.BackColor == Color.Pink)
            {
                Tbx.Text = m_Value.ToString();
            }
            Tbx.BackColor = Color.White;
        }

        private void Tbx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the typed text at once, raising ValueChanged if it was valid.
            if (e.KeyChar == '\r')
            {
                // Mono raises no Leave when the focused box is hidden, so the value is taken here;
                // the Leave that Windows raises next finds nothing left to take.
                Tbx_Leave(sender, e);
                Visible = false;
                Visible = true;
            }
        }

        /// <summary>
        /// Outside Fill docking, keeps the wrapper exactly as tall as the inner text box.
        /// </summary>
        private void MPFloatValidationTextBox_SizeChanged(object sender, EventArgs e)
        {
            // A box docked to fill takes its parent's height; forcing it back made the layout run
            // without end under Mono.
            if (Dock != DockStyle.Fill)
                Height = Tbx.Height;
        }

        /// <summary>
        /// Re-raises inner text box clicks with this wrapper as sender and null arguments;
        /// DoubleClick below does the same.
        /// </summary>
        public event EventHandler Click;
        private void Tbx_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click(this, null);
        }

        public event EventHandler DoubleClick;
        private void Tbx_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick(this, null);
        }
        #endregion

        public MPFloatValidationTextBox()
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
            this.Tbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tbx.Click += new System.EventHandler(this.Tbx_Click);
            this.Tbx.TextChanged += new System.EventHandler(this.Tbx_TextChanged);
            this.Tbx.DoubleClick += new System.EventHandler(this.Tbx_DoubleClick);
            this.Tbx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_KeyPress);
            this.Tbx.Leave += new System.EventHandler(this.Tbx_Leave);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.Tbx);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MPFloatValidationTextBox";
            this.Size = new System.Drawing.Size(69, 29);
            this.SizeChanged += new System.EventHandler(this.MPFloatValidationTextBox_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Pauses and restores painting of a control through the WM_SETREDRAW message. Each Suspend
    /// needs a matching Resume, or the control stays frozen.
    /// </summary>
    public static class SuspendUpdate
    {
        private const int WM_SETREDRAW = 0x000B;

        public static void Suspend(Control control)
        {
            // A wParam of zero turns redrawing off. Reading Handle creates the window handle if it
            // does not exist yet.
            Message msgSuspendUpdate = Message.Create(control.Handle, WM_SETREDRAW, IntPtr.Zero,
                IntPtr.Zero);

            NativeWindow window = NativeWindow.FromHandle(control.Handle);
            window.DefWndProc(ref msgSuspendUpdate);
        }

        public static void Resume(Control control)
        {
            // Create a C "true" boolean as an IntPtr
            IntPtr wparam = new IntPtr(1);
            Message msgResumeUpdate = Message.Create(control.Handle, WM_SETREDRAW, wparam,
                IntPtr.Zero);

            NativeWindow window = NativeWindow.FromHandle(control.Handle);
            window.DefWndProc(ref msgResumeUpdate);

            // Painting was skipped while suspended, so the control is invalidated to repaint
            // everything at once.
            control.Invalidate();
        }
    }
    public class UIUtils
    {
        /// <summary>
        /// Builds one "Name = value" line per public property. It recurses into properties marked
        /// expandable and prefixes nested lines with the Suffix plus "├───". Example: Speed = 3 and
        /// an expandable Pos with X = 1 give "Speed = 3\nPos\n├───X = 1\n". A null expandable value
        /// makes the recursive GetType call throw.
        /// </summary>
        public static string GetStructString(Object Target, string Suffix = "")
        {
            string Text = "";
            foreach (PropertyInfo Prop in Target.GetType().GetProperties())
            {
                if (!IsExpandable(Prop))
                {
                    Text += Suffix + GetDisplayName(Prop) + " = " + Convert.ToString(Prop.GetValue(Target, null)) + '\n';
                }
                else
                {
                    Text += Suffix + GetDisplayName(Prop) + "\n";
                    Text += GetStructString(Prop.GetValue(Target, null), Suffix + "├───");
                }
            }
            return Text;
        }
        /// <summary>
        /// Uses the first DisplayNameAttribute declared directly on the property, otherwise the
        /// property name. Inherited attributes are not searched.
        /// </summary>
        public static string GetDisplayName(PropertyInfo Prop)
        {
            foreach (Attribute Att in Prop.GetCustomAttributes(false))
            {
                if (Att is DisplayNameAttribute)
                {
                    return ((DisplayNameAttribute)Att).DisplayName;
                }
            }
            return Prop.Name.ToString();
        }
        /// <summary>
        /// Decided by the first TypeConverterAttribute on the property itself. Any converter type
        /// name containing ExpandableObjectConverter counts, and converters declared on the
        /// property's type are not seen.
        /// </summary>
        public static bool IsExpandable(PropertyInfo Prop)
        {
            foreach (Attribute Att in Prop.GetCustomAttributes(false))
            {
                if (Att is TypeConverterAttribute)
                {
                    return ((TypeConverterAttribute)Att).ConverterTypeName.Contains("ExpandableObjectConverter");
                }
            }
            return false;
        }
        public enum GeneralTypeEnum
        {
            PrimitiveTypes, EnumTypes, InterfaceTypes, ClassTypes, StructTypes, ArrayTypes
        }
        /// <summary>
        /// The order of checks matters. Enums are not primitive. Arrays are classes, so IsArray
        /// must come before IsClass. String lands in ClassTypes. Other value types, such as decimal
        /// or DateTime, fall through to StructTypes.
        /// </summary>
        public static GeneralTypeEnum GetGeneralType(System.Type TargetType)
        {
            if (TargetType.IsPrimitive)
            {
                return GeneralTypeEnum.PrimitiveTypes;
            }
            else if (TargetType.IsEnum)
            {
                return GeneralTypeEnum.EnumTypes;
            }
            else if (TargetType.IsInterface)
            {
                return GeneralTypeEnum.InterfaceTypes;
            }
            else if (TargetType.IsArray)
            {
                return GeneralTypeEnum.ArrayTypes;
            }
            else if (TargetType.IsClass)
            {
                return GeneralTypeEnum.ClassTypes;
            }
            return GeneralTypeEnum.StructTypes;
        }
        /// <summary>
        /// Matches the simple name only, among assemblies already loaded in the current AppDomain.
        /// It returns null when none matches, so callers that chain GetType then throw.
        /// </summary>
        public static Assembly GetAssemblyFromAssemblyName(string AssemblyName)
        {
            Assembly[] assemblyArray =AppDomain.CurrentDomain.GetAssemblies();

            // 遍历数组尝试在当前应用程序包含的程序集中寻找指定的程序集
            foreach (Assembly currentAssembly in assemblyArray)
            {
                if (currentAssembly.GetName().Name == AssemblyName) 
                {
                    return currentAssembly;
                }
            }
            return null;
        }

        /// <summary>
        /// Parses the listed primitive types with current-culture rules. Any other type, for
        /// example Int64 or UInt64, yields null.
        /// </summary>
        private static Object GetPrimitiveObject(System.Type ChildType, string ChildValueStr)
        {
            if (ChildType == typeof(Int32))
            {
                return Int32.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(UInt32))
            {
                return UInt32.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(Int16))
            {
                return Int16.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(UInt16))
            {
                return UInt16.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(SByte))
            {
                return SByte.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(Byte))
            {
                return Byte.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(Char))
            {
                return Char.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(Boolean))
            {
                return Boolean.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(Single))
            {
                return Single.Parse(ChildValueStr);
            }
            else if (ChildType == typeof(Double))
            {
                return Double.Parse(ChildValueStr);
            }
            return null;
        }

        /// <summary>
        /// Rebuilds an object from an element written by AppendFieldXml. The type needs a public
        /// parameterless constructor, and each child element is named after a public field. A
        /// struct is boxed here, so SetValue changes the returned box itself. Child nodes are cast
        /// to XmlElement, so comment or text nodes among them throw InvalidCastException.
        /// </summary>
        public static Object GetObjectFromXmlElement(XmlElement CurElement)
        {
            string AssemblyKey = "Assembly", TypeKey = "Type", ValueKey = "Value";

            System.Type TargetType = GetAssemblyFromAssemblyName(CurElement.GetAttribute(AssemblyKey)).GetType(CurElement.GetAttribute(TypeKey), true);
            Object TargetObject = Activator.CreateInstance(TargetType);

            // Fields with no child element keep whatever the constructor gave them, which covers
            // null class fields and null or empty arrays that the writer emitted without items.
            for (XmlElement ChildElement = (XmlElement)CurElement.FirstChild; ChildElement != null; ChildElement = (XmlElement)ChildElement.NextSibling)
            {
                GeneralTypeEnum ChildGeneralType = (GeneralTypeEnum)Enum.Parse(typeof(GeneralTypeEnum), ChildElement.GetAttribute("GeneralType"));
                System.Type ChildType = GetAssemblyFromAssemblyName(ChildElement.GetAttribute(AssemblyKey)).GetType(ChildElement.GetAttribute(TypeKey), true);
                FieldInfo ChildField = TargetType.GetField(ChildElement.Name);
                string ChildValueStr = ChildElement.GetAttribute(ValueKey);
                if (ChildGeneralType == GeneralTypeEnum.StructTypes)
                {
                    ChildField.SetValue(TargetObject, GetObjectFromXmlElement(ChildElement));
                }
                else if (ChildGeneralType == GeneralTypeEnum.EnumTypes)
                {
                    // Enum values were written as names, so Enum.Parse reads them back, including
                    // comma-joined flag combinations.
                    ChildField.SetValue(TargetObject, Enum.Parse(ChildType, ChildValueStr));
                }
                else if (ChildGeneralType == GeneralTypeEnum.PrimitiveTypes)
                {
                    ChildField.SetValue(TargetObject, GetPrimitiveObject(ChildType, ChildValueStr));
                }
                else if (ChildGeneralType == GeneralTypeEnum.ArrayTypes)
                {
                    XmlNodeList ItemNodes = ChildElement.ChildNodes;
                    if (ItemNodes != null && ItemNodes.Count > 0)
                    {
                        // The element type and kind of the whole array come from the first item.
                        XmlElement FirstItemElement = ItemNodes[0] as XmlElement;
                        Assembly ItemAssembly = GetAssemblyFromAssemblyName(FirstItemElement.GetAttribute(AssemblyKey));
                        GeneralTypeEnum ItemGeneralType = (GeneralTypeEnum)Enum.Parse(typeof(GeneralTypeEnum), FirstItemElement.GetAttribute("GeneralType"));
                        System.Type ItemType = ItemAssembly.GetType(FirstItemElement.GetAttribute(TypeKey), true);
                        int arraysize = ChildElement.ChildNodes.Count;
                        Array array = Array.CreateInstance(ItemType, arraysize);
                        for (int i = 0; i < array.Length; i++)
                        {
                            string valueStr = (ItemNodes[i] as XmlElement).GetAttribute(ValueKey);
                            if (ItemGeneralType == GeneralTypeEnum.EnumTypes)
                            {
                                array.SetValue(Enum.Parse(ItemType, valueStr), i);
                            }
                            else if (ItemGeneralType == GeneralTypeEnum.PrimitiveTypes)
                            {
                                array.SetValue(GetPrimitiveObject(ItemType, valueStr), i);
                            }
                            else
                            {
                                // Items that are neither enum nor primitive are rebuilt as full
                                // objects from their own Type and Assembly attributes.
                                array.SetValue(GetObjectFromXmlElement(ItemNodes[i] as XmlElement), i);
                            }
                        }
                        ChildField.SetValue(TargetObject, array);
                    }
                }
                else if (ChildGeneralType == GeneralTypeEnum.ClassTypes && ChildType == typeof(string))
                {
                    ChildField.SetValue(TargetObject, ChildValueStr);
                }
                else if (ChildGeneralType == GeneralTypeEnum.ClassTypes)
                {
                    ChildField.SetValue(TargetObject, GetObjectFromXmlElement(ChildElement));
                }
            }
            return TargetObject;
        }
        /// <summary>
        /// Expects the root element to be the document's first child. Example: a file with Version
        /// 1.2 read with MaxVersion 1.1 shows a message box and returns null.
        /// </summary>
        public static Object GetObjectFromXmlDocument(XmlDocument Target, float MaxVersion)
        {
            string VersionKey = "Version";

            XmlElement CurElement = (XmlElement)Target.FirstChild;
            float Version = float.Parse(CurElement.GetAttribute(VersionKey));
            if (MaxVersion < Version)
            {
                MessageBox.Show("File version is higher than supported version");
                return null;
            }

            return GetObjectFromXmlElement(CurElement);
        }
        /// <summary>
        /// Writes a document whose single root element is named "root". It carries the version,
        /// general kind, full type name and assembly simple name, which GetObjectFromXmlDocument
        /// needs to recreate the object.
        /// </summary>
        public static XmlDocument GetXmlDocumentFromObject(Object Target, float DocVersion)
        {
            string VersionKey = "Version", GeneralTypeKey = "GeneralType", TypeKey = "Type", AssemblyKey = "Assembly";

            System.Type t = Target.GetType();

            GeneralTypeEnum GType = GetGeneralType(t);

            XmlDocument CurDoc = new XmlDocument();

            XmlElement RootElement = CurDoc.CreateElement("root");
            RootElement.SetAttribute(VersionKey, DocVersion.ToString());
            RootElement.SetAttribute(GeneralTypeKey, GType.ToString());
            RootElement.SetAttribute(TypeKey, t.FullName);
            RootElement.SetAttribute(AssemblyKey, t.Assembly.GetName().Name);
            CurDoc.AppendChild(RootElement);
            AppendFieldXml(Target, RootElement, CurDoc);

            return CurDoc;
        }
        /// <summary>
        /// Appends one element per public instance field of Target, named after the field, with its
        /// kind, type and assembly. Enums and primitives store ToString text as Value. Arrays get
        /// one Item child per element. Other fields are recursed into.
        /// </summary>
        public static void AppendFieldXml(Object Target, XmlElement ParentElement, XmlDocument Doc)
        {
            string GeneralTypeKey = "GeneralType", TypeKey = "Type", AssemblyKey = "Assembly", ValueKey = "Value";

            foreach (FieldInfo Field in Target.GetType().GetFields())
            {
                // GetFields() returns only public fields, so this test drops the static ones.
                if (Field.IsPrivate || Field.IsStatic)
                {
                    continue;
                }

                GeneralTypeEnum CurGType= GetGeneralType(Field.FieldType);

                XmlElement CurElement = Doc.CreateElement(Field.Name);
                CurElement.SetAttribute(GeneralTypeKey, CurGType.ToString());
                CurElement.SetAttribute(TypeKey, Field.FieldType.FullName);
                CurElement.SetAttribute(AssemblyKey, Field.FieldType.Assembly.GetName().Name);

                if (CurGType == GeneralTypeEnum.EnumTypes || CurGType == GeneralTypeEnum.PrimitiveTypes)
                {
                    CurElement.SetAttribute(ValueKey, Field.GetValue(Target).ToString());
                }
                else if(Field.FieldType == typeof(string))
                {
                    CurElement.SetAttribute(ValueKey, (string)Field.GetValue(Target));
                }
                else if (CurGType == GeneralTypeEnum.ArrayTypes)
                {
                    // Arrays implement IList. A null or empty array leaves the element without
                    // Item children.
                    IList Items = Field.GetValue(Target) as IList;
                    if (Items != null && Items.Count > 0)
                    {
                        foreach (Object Item in Items)
                        {
                            XmlElement ItemNode = Doc.CreateElement("Item");
                            System.Type ItemType = Item.GetType();
                            GeneralTypeEnum ItemGType = GetGeneralType(ItemType);

                            // Each item is tagged with its own runtime type, not the array's
                            // declared element type.
                            ItemNode.SetAttribute(GeneralTypeKey, GetGeneralType(ItemType).ToString());
                            ItemNode.SetAttribute(TypeKey, ItemType.FullName);
                            ItemNode.SetAttribute(AssemblyKey, ItemType.Assembly.GetName().Name);

                            if (ItemGType == GeneralTypeEnum.EnumTypes || ItemGType == GeneralTypeEnum.PrimitiveTypes || ItemType == typeof(string))
                            {
                                ItemNode.SetAttribute(ValueKey, Item.ToString());
                            }
                            else
                            {
                                AppendFieldXml(Item, ItemNode, Doc);
                            }
                            CurElement.AppendChild(ItemNode);
                        }
                    }
                }
                else
                {
                    Object FieldValue = Field.GetValue(Target);
                    // A null object field gets no element at all, so reading leaves that field as
                    // the constructor set it.
                    if (FieldValue == null)
                    {
                        continue;
                    }
                    AppendFieldXml(FieldValue, CurElement, Doc);
                }
                ParentElement.AppendChild(CurElement);
            }
        }

        #region   通用显示函数
        /// <summary>
        /// Shared palette. MPLogItem reads the medium colors when a row's log type changes, so
        /// reassigning one affects only rows recolored afterwards.
        /// </summary>
        public static Color ColorBrightMain = Color.FromArgb(255, 0, 102, 170);
        public static Color ColorMediumMain = Color.FromArgb(255, 0, 67, 114);
        public static Color ColorMediumGreen = Color.FromArgb(255, 77, 133, 72);
        public static Color ColorMediumRed = Color.FromArgb(255, 176, 28, 58);
        public static Color ColorGold = Color.FromArgb(255, 194, 153, 108);

        /// <summary>
        /// Draws an outlined string. The text is drawn in BackColor shifted one pixel left, right,
        /// up and down, and then in StrColor at (X, Y) on top.
        /// </summary>
        public static void DrawString(Graphics G, string Content, Font StrFont, Color StrColor, Color BackColor, int X, int Y)
        {
            Brush BackFontBrush = new SolidBrush(BackColor);
            Brush FontBrush = new SolidBrush(StrColor);
            G.DrawString(Content, StrFont, BackFontBrush, new PointF(X - 1, Y));
            G.DrawString(Content, StrFont, BackFontBrush, new PointF(X + 1, Y));
            G.DrawString(Content, StrFont, BackFontBrush, new PointF(X, Y - 1));
            G.DrawString(Content, StrFont, BackFontBrush, new PointF(X, Y + 1));
            G.DrawString(Content, StrFont, FontBrush, new PointF(X, Y));
        }
        #endregion
    }
}
