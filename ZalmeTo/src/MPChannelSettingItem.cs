/*
 * A WinForms user control for one channel row: an enable check box whose text is the channel name,
 * the K and B float boxes, and a hidden track bar that maps slider positions to K values. The K
 * box and the track bar stay in step in both directions: a K change recomputes the slider index,
 * and a slider move writes K back. The public BlockCallback flag suppresses the EnChanged,
 * KChanged and BChanged notifications while values are written from code. The K range setters,
 * SetKRange and ValueIncrement all end in ResetRange, which rescales the slider only when both K
 * bounds are checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace ZalmeTo
{
    /// <summary>
    /// 为波长通道设定框提供波长设置控件
    /// 还能设置该通道K、B值以及启用标志
    /// </summary>
    public partial class MPChannelSettingItem : UserControl
    {
        #region 变量
        /// <summary>
        /// Backing field for ChannelComment; the setter also shows the same text as the check box
        /// tooltip.
        /// </summary>
        private string m_ChannelComment = "";

        
        /// <summary>
        /// 滑动条最小值
        /// </summary>
        private float MinValue = -400;

        /// <summary>
        /// 数值变化
        /// </summary>
        private float m_ValueIncrement = 10f;

        /// <summary>
        /// Number of slider positions. 81 equals a span of 800 starting at -400, divided into steps
        /// of 10, plus one.
        /// </summary>
        private int TotalIndex = 81;
        #endregion

        public MPChannelSettingItem()
        {
            InitializeComponent();
            // These B limits are only stored here. The designer leaves MinCheck and MaxCheck off,
            // so they do not clamp B until a check is enabled.
            BFlv.MinValue = -255;
            BFlv.MaxValue = 255;
            Tkb.LostFocus += Tkb_LoseFocus;
            Tkb.MouseWheel += Tkb_MouseWheel;
            // The designer leaves both K checks off, so this only sets the slider to positions 1
            // through 81.
            ResetRange();
        }

        /// <summary>
        /// 波长对应通道，发生变化时发送此消息
        /// </summary>
        public event EventHandler EnChanged;
        /// <summary>
        /// K值，发生变化时发送此消息
        /// </summary>
        public event EventHandler KChanged;
        /// <summary>
        /// B值，发生变化时发送此消息
        /// </summary>
        public event EventHandler BChanged;

        /// <summary>
        /// 用于标记是否禁用Callback,由初始化代码操作
        /// </summary>
        public bool BlockCallback = false;

        public int BitPosition { get; set; }

        #region 控件属性
        /// <summary>
        /// 与Webcontrol中名称对应的波长光谱
        /// </summary>
        public override string Text
        {
            // Text is routed to the check box caption, so the control's Text and ChannelName are
            // the same string.
            get { return ChannelName; }
            set { this.ChannelName = value; }
        }

        /// <summary>
        /// 与Webcontrol中名称对应的波长光谱
        /// </summary>
        public string ChannelName
        {
            get { return ChannelEnabledCkb.Text; }
            set { ChannelEnabledCkb.Text = value; }
        }
        /// <summary>
        /// 光谱注解，由初始化代码赋予
        /// </summary>
        public string ChannelComment
        {
            get { return m_ChannelComment; }
            set
            {
                m_ChannelComment = value;
                CommentTtp.SetToolTip(ChannelEnabledCkb, value);
            }
        }
        /// <summary>
        /// 光谱通道选定核对标志
        /// </summary>
        public bool ChannelEnabled
        {
            get { return ChannelEnabledCkb.Checked; }
            set
            {
                // Raising BlockCallback makes ChannelEnabledCkb_CheckedChanged skip its body, so
                // setting Checked here does not raise EnChanged or re-enter this setter. It also
                // mutes KChanged and BChanged for as long as it is up.
                BlockCallback = true;
                // Invoke marshals the write to the UI thread when this setter is called from
                // another thread.
                if (InvokeRequired)
                    Invoke(new Action(() => { ChannelEnabledCkb.Checked = value; }));
                else
                    ChannelEnabledCkb.Checked = value;
                BlockCallback = false;
                if (InvokeRequired)
                    Invoke(new Action(() =>
                {
                    // Disabled rows get a transparent background and silver caption. Enabled rows
                    // get white and black.
                    if (value == false)
                    {
                        BackColor = Color.Transparent;
                        ChannelEnabledCkb.ForeColor = Color.Silver;
                    }
                    else
                    {
                        BackColor = Color.White;
                        ChannelEnabledCkb.ForeColor = Color.Black;
                    }
                }));
                else
                    if (value == false)
                    {
                        BackColor = Color.Transparent;
                        ChannelEnabledCkb.ForeColor = Color.Silver;
                    }
                    else
                    {
                        BackColor = Color.White;
                        ChannelEnabledCkb.ForeColor = Color.Black;
                    }
            }
        }
        /// <summary> 
        /// 更新启用标志
        /// </summary>
        private void ChannelEnabledCkb_CheckedChanged(object sender, EventArgs e)
        {
            if (!BlockCallback)
            {
                // A user click runs the setter again only to apply the colors, then raises
                // EnChanged with null event args.
                ChannelEnabled = ChannelEnabledCkb.Checked;
                if (EnChanged != null)
                    EnChanged(this, null);
            }
        }
        /// <summary> 
        /// 控制K/B值可视性
        /// </summary>
        public bool KBEn 
        {
            // Reports only the K label's visibility. The setter always sets all four K and B
            // controls together.
            get { return KLbl.Visible; }
            set
            {
                KLbl.Visible = value;
                KFlv.Visible = value;
                BLbl.Visible = value;
                BFlv.Visible = value;
            }
        }
        /// <summary>
        /// 设置K值
        /// </summary>
        public float K
        {
            get { return KFlv.Value; }
            set
            {
                // Equal values are ignored, so no notification fires. Otherwise the box's change
                // handler is called directly, which notifies listeners and resyncs the slider.
                if (KFlv.Value != value)
                {
                    KFlv.Value = value;
                    KFlv_ValueChanged(null, null);
                }
            }
        }
        private void KFlv_ValueChanged(object sender, EventArgs e)
        {
            if (KChanged != null && !BlockCallback)
                KChanged(this, null);
            // The slider resync runs even while BlockCallback is set. Only the KChanged
            // notification is gated.
            Tbx_ValueChanged(null, null);
        }
        /// <summary>
        /// 获取B值
        /// </summary>
        public float B
        {
            get { return BFlv.Value; }
            set 
            {
                if (BFlv.Value != value)
                {
                    BFlv.Value = value;
                    BFlv_ValueChanged(null, null);
                }
            }
        }

        private void BFlv_ValueChanged(object sender, EventArgs e)
        {
            // B has no slider, so a B change only notifies listeners.
            if (BChanged != null && !BlockCallback)
                BChanged(this, null);
        }
        /// <summary>
        /// K的最小值
        /// </summary>
        public float KMinValue
        {
            get { return KFlv.MinValue; }
            set
            {
                KFlv.MinValue = value;
                // The current K is clamped only when the minimum check is on. Clamping goes
                // through the K setter, which can raise KChanged.
                if (KFlv.MinCheck && KFlv.Value < value)
                    K = value;
                ResetRange();
            }
        }
        /// <summary>
        /// K的最大值
        /// </summary>
        public float KMaxValue
        {
            get { return KFlv.MaxValue; }
            set
            {
                KFlv.MaxValue = value;
                if (KFlv.MaxCheck && KFlv.Value > value)
                    K = value;
                ResetRange();
            }
        }
        /// <summary>
        /// B的最小值
        /// </summary>
        public float BMinValue
        {
            get { return BFlv.MinValue; }
            set
            {
                // The B bounds never call ResetRange because the slider maps K only.
                BFlv.MinValue = value;
                if (BFlv.MinCheck && BFlv.Value < value)
                    B = value;
            }
        }
        /// <summary>
        /// B的最大值
        /// </summary>
        public float BMaxValue
        {
            get { return BFlv.MaxValue; }
            set
            {
                BFlv.MaxValue = value;
                if (BFlv.MaxCheck && BFlv.Value > value)
                    B = value;
            }
        }
        /// <summary>
        /// K的最小值有效性校验
        /// </summary>
        public bool KMinCheck
        {
            get { return KFlv.MinCheck; }
            set
            {
                KFlv.MinCheck = value;
                // Turning the check on clamps an out-of-range K at once. The slider scale is not
                // recomputed here.
                if (value && KFlv.Value < KFlv.MinValue)
                    K = KFlv.MinValue;
            }
        }
        /// <summary>
        /// K的最大值有效性校验
        /// </summary>
        public bool KMaxCheck
        {
            get { return KFlv.MaxCheck; }
            set
            {
                KFlv.MaxCheck = value;
                if (value && KFlv.Value > KFlv.MaxValue)
                    K = KFlv.MaxValue;
            }
        }
        /// <summary>
        /// B的最小值有效性校验
        /// </summary>
        public bool BMinCheck
        {
            get { return BFlv.MinCheck; }
            set
            {
                BFlv.MinCheck = value;
                if (value && BFlv.Value < BFlv.MinValue)
                    B = BFlv.MinValue;
            }
        }
        /// <summary>
        /// B的最大值有效性校验
        /// </summary>
        public bool BMaxCheck
        {
            get { return BFlv.MaxCheck; }
            set
            {
                BFlv.MaxCheck = value;
                if (value && BFlv.Value > BFlv.MaxValue)
                    B = BFlv.MaxValue;
            }
        }
        /// <summary>
        /// 设置K的值范围
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <param name="enableCheck">是否检查范围有效性，否则只作为调整步长参考</param>
        public void SetKRange(float min, float max, bool enableCheck = false)
        {
            // BlockCallback stays up while the bounds and the clamped value are written, so
            // listeners see nothing midway. The single KChanged at the end is raised even when K
            // did not change.
            BlockCallback = true;
            KFlv.MinValue = min;
            KFlv.MaxValue = max;
            KFlv.MinCheck = enableCheck;
            KFlv.MaxCheck = enableCheck;
            if (enableCheck)
            {
                // Below the minimum, K is set to min. Only otherwise is it compared with max.
                if (KFlv.Value < min)
                    KFlv.Value = min;
                else if (KFlv.Value > max)
                    KFlv.Value = max;
            }
            BlockCallback = false;
            ResetRange();
            if (KChanged != null)
                KChanged(this, null);
        }
        /// <summary>
        /// 设置B的值范围
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <param name="enableCheck">是否检查范围有效性，否则只作为调整步长参考</param>
        public void SetBRange(float min, float max, bool enableCheck = false)
        {
            // Same sequence as SetKRange but for B, and it leaves the slider scale untouched.
            BlockCallback = true;
            BFlv.MinValue = min;
            BFlv.MaxValue = max;
            BFlv.MinCheck = enableCheck;
            BFlv.MaxCheck = enableCheck;
            if (enableCheck)
            {
                if (BFlv.Value < min)
                    BFlv.Value = min;
                else if (BFlv.Value > max)
                    BFlv.Value = max;
            }
            BlockCallback = false;
            if (BChanged != null)
                BChanged(this, null);
        }
       
        /// <summary>
        /// 每一步增量
        /// </summary>
        public float ValueIncrement
        {
            get { return m_ValueIncrement; }
            set
            {
                // A new step size changes the slider mapping. When the K checks are off,
                // TotalIndex keeps its old count with the new step.
                m_ValueIncrement = value;
                ResetRange();
            }
        }
        /// <summary>
        /// 重新设置滚动条资料
        /// </summary>
        private void ResetRange()
        {
            // Example: min 0, max 5, step 0.5 gives length 5, which becomes 10 steps plus 1, so 11
            // positions from 0 through 5. Math.Max keeps at least one position when max is below
            // min. Without both checks, the previous MinValue and TotalIndex stay in use.
            if (KFlv.MinCheck && KFlv.MaxCheck)
            {
                MinValue = KFlv.MinValue;
                var length = KFlv.MaxValue - KFlv.MinValue;
                TotalIndex = Math.Max(1, (int)Math.Ceiling(length / ValueIncrement) + 1);
            }
            Tkb.Minimum = 1;
            Tkb.Maximum = TotalIndex;
        }
        private void Tbx_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The slider handler is detached so that setting Tkb.Value here does not write a
                // rounded value back into the K box and raise KChanged.
                Tkb.ValueChanged -= Tkb_ValueChanged;
                // Example: K 2.3, MinValue 0, step 0.5 gives 4.6, which rounds to 5, so index 6.
                // Math.Round sends midpoints to the even neighbour. An index outside the slider
                // range leaves the slider where it is.
                int i = (int)Math.Round((KFlv.Value - MinValue) / ValueIncrement) + 1;
                if (i <= Tkb.Maximum && i >= Tkb.Minimum)
                    Tkb.Value = i;
                Tkb.ValueChanged += Tkb_ValueChanged;
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// 控制小数点后保留位数
        /// </summary>
        private int m_Digits = 1;
        /// <summary>
        /// 设置数据文本框设置小数位数
        /// </summary>
        public int Digits { get { return m_Digits; } set { m_Digits = value; } }
        private void Tkb_ValueChanged(object sender, EventArgs e)
        {
            // This is the inverse of the index formula. Index 6 with step 0.5 and MinValue 0 gives
            // 2.5, which is rounded to Digits decimal places (1 by default). Digits is used
            // nowhere else in this code.
            KFlv.Value = (float)Math.Round((Tkb.Value - 1) * ValueIncrement + MinValue, Digits);
            if (KChanged != null && !BlockCallback)
                KChanged(this, null);
        }
        /// <summary>
        /// 防止上滑屏幕带动滑动条移动
        /// </summary>
        private void Tkb_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event handled stops the wheel from moving the slider while the
            // user scrolls the page.
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
                hme.Handled = true;
        }
        private void Tkb_Scroll(object sender, EventArgs e)
        {
            // The same slider-to-K mapping runs on Scroll as well as on ValueChanged.
            Tkb_ValueChanged(null, null);
        }

        private void Tkb_LoseFocus(object sender, EventArgs e)
        {
            // The slider is shown only while it has focus.
            Tkb.Visible = false;
        }

        /// <summary>
        /// 双击拉出滚动条
        /// </summary>
        private void KFlv_DoubleClick(object sender, EventArgs e)
        {
            // Focusing the slider is what makes the LostFocus handler hide it again later.
            Tkb.Visible = true;
            Tkb.Focus();
        }


    }

}
