/*
 * Double-buffered view that paints a prepared bitmap and tracks zoom, pan and the frame pixel
 * under the cursor. A master view zooms on the wheel, pans on left-drag, resets on middle click
 * and toggles a cursor lock on right click. After zoom, pan, reset, resize and unlocked cursor
 * moves, it pushes its state, divided by SlaveRatio, through MasterCallBack. A slave view only
 * forwards wheel turns as ratio requests and left clicks as selection through SlaveCallBack. With
 * FrameBinningState on, each frame pixel counts double in the position math.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZendaLio;


namespace ZalmeTo
{
    public partial class MPDisplayBox : UserControl
    {
        public Bitmap Bitmap;
        public ImageContentType m_ImageContent = ImageContentType.Null;
        public int m_ImageContentIndex = -1;
        public bool PaintEnable = true;

        public int SourceIndexR = -1;
        public int SourceIndexG = -1;
        public int SourceIndexB = -1;
        public bool InPaint = false;

        /// <summary>
        /// Frame size in frame pixels; ResetView divides by it, so set it before calling that
        /// method.
        /// </summary>
        public int FrameWidth = 0;
        public int FrameHeight = 0;

        private bool m_FrameBinningState = false;

        /// <summary>
        /// Recomputed on each ImageOrigin get; MouseMove reads this field directly, so it uses the
        /// origin from the last get.
        /// </summary>
        Point m_ImageOrigin = new Point(0, 0);
        /// <summary>
        /// Wheel steps multiply it by 1.1 or 0.9, so one step up and one step down leave 0.99 of
        /// the starting value.
        /// </summary>
        public float Zoom = 1F;
        public Point CenterOffset = new Point(0, 0);

        private bool IsUnderMove = false;
        private Point MoveStartPoint;

        public bool IsLocked = false;
        /// <summary>
        /// Cursor offset from the control center, added to CenterOffset when sent to slaves so that
        /// they follow the cursor.
        /// </summary>
        Point CurCtrlCord = new Point(0, 0);
        /// <summary>
        /// (-1, -1) means the cursor is over no frame pixel.
        /// </summary>
        private Point m_CurPixelCord = new Point(-1, -1);
        /// <summary>
        /// Zoom 4, CenterOffset (100, 0) and CurCtrlCord (20, -10) give slaves zoom 2 and offset
        /// (60, -5).
        /// </summary>
        public float SlaveRatio = 2;

        public delegate void MasterCallBackType(object Sender, float SlaveZoom, Point SlaveCenterOffset, bool IsLocked);
        public MasterCallBackType MasterCallBack;

        /// <summary>
        /// Wheel requests leave Index and Content at their defaults; a left click passes
        /// ImageContentIndex only.
        /// </summary>
        public delegate void SlaveCallBackType(object Sender, SlaveRatioChangeReqType SlaveRatioReq, int Index = -1, ImageContentType Content = ImageContentType.Null);
        public SlaveCallBackType SlaveCallBack;
        public enum SlaveRatioChangeReqType
        {
            NoReq = 0,
            Increase = 1,
            Decrease = 2
        }

        public MPDisplayBox(bool isMaster)
        {
            InitializeComponent();

            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            IsMaster = isMaster;

            // Only the master tracks the cursor and drags.
            if (isMaster)
            {
                MouseUp += MPDisplayBox_MouseUp;
                MouseMove += MPDisplayBox_MouseMove;
            }

            MouseWheel += MouseEventHandler;
            MouseDown += MPDisplayBox_MouseDown;
        }

        public bool IsMaster { get; set; }

        /// <summary>
        /// 获取或设置图像内容类型
        /// </summary>
        public ImageContentType ImageContent
        {
            get
            {
                return m_ImageContent;
            }

            set
            {
                m_ImageContent = value;
            }
        }
        /// <summary>
        /// 获取或设置内容偏移量
        /// </summary>
        public int ImageContentIndex
        {
            get
            {
                return m_ImageContentIndex;
            }

            set
            {
                m_ImageContentIndex = value;
            }
        }

        private void MPDisplayBox_Paint(object sender, PaintEventArgs e)
        {
            if (PaintEnable == false) return;

            InPaint = true;
            // InPaint is cleared on this early return too.
            if (Bitmap == null) { InPaint = false; return; }

            var g = e.Graphics;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;

            // Zoom and pan are not applied here; the bitmap is drawn pixel for pixel.
            g.DrawImageUnscaled(Bitmap, 0, 0);
            InPaint = false;
        }

        public int FrameCenterX { get => FrameWidth / 2; }
        public int FrameCenterY { get => FrameHeight / 2; }

        public bool FrameBinningState {
            get
            {
                return m_FrameBinningState;
            }
            set
            {
                // Rescales the stored cursor only on a real change: (101, 40) becomes (50, 20)
                // when binning is turned on, then (100, 40) when it is turned off.
                if (value && m_FrameBinningState == false)
                {
                    m_CurPixelCord.X = m_CurPixelCord.X / 2;
                    m_CurPixelCord.Y = m_CurPixelCord.Y / 2;
                }
                else if (value == false && m_FrameBinningState)
                {
                    m_CurPixelCord.X = m_CurPixelCord.X * 2;
                    m_CurPixelCord.Y = m_CurPixelCord.Y * 2;
                }

                m_FrameBinningState = value;
            }
        }


        public Point ImageOrigin
        {
            set => m_ImageOrigin = value;

            get
            {
                // Width 800, FrameWidth 640, Zoom 1 and no pan give 400 - 320 = 80, or -240 with
                // binning; FrameWidth / 2 is integer-divided before scaling.
                m_ImageOrigin.X = (int)(Width / 2 - CenterOffset.X - FrameWidth / 2 * Zoom * (FrameBinningState ? 2 : 1));
                m_ImageOrigin.Y = (int)(Height / 2 - CenterOffset.Y - FrameHeight / 2 * Zoom * (FrameBinningState ? 2 : 1));
                return m_ImageOrigin;
            }

        }

        public void ResetView()
        {
            // Fits the frame by the tighter axis: an 800 by 600 control and a 640 by 480 frame
            // give 1.25, or 0.625 with binning.
            Zoom = (float)System.Math.Min((float)Width / FrameWidth / (FrameBinningState ? 2 : 1), (float)Height / FrameHeight / (FrameBinningState ? 2 : 1));
            CenterOffset = new Point(0, 0);
            UpdateSlave();
        }


        private void MouseEventHandler(object sender, MouseEventArgs e)
        {
            if (e.Delta != 0)
            {
                if (IsMaster)
                {
                    Point Ref = GetImagePosition(e.Location);
                    // One 10% step per wheel event, whatever the size of Delta.
                    float ZoomRatio = 1F + (e.Delta > 0 ? 0.1F : -0.1F);
                    Zoom *= ZoomRatio;

                    Point After = GetImagePosition(e.Location);
                    // Keeps the frame point under the cursor in place: with width 800, frame 640
                    // and cursor x 480, Ref is 400; at Zoom 1.1 After is 392, the offset becomes
                    // 8, and frame x 400 sits under the cursor again.
                    CenterOffset = new Point(CenterOffset.X - (int)((After.X - Ref.X) * Zoom), CenterOffset.Y - (int)((After.Y - Ref.Y) * Zoom));
                    UpdateSlave();
                }
                else
                {
                    // A slave does not zoom itself but asks the owner for a ratio change.
                    if (SlaveCallBack != null)
                    {
                        if (e.Delta > 0)
                        {

                            SlaveCallBack(this, SlaveRatioChangeReqType.Increase);
                        }
                        else if (e.Delta < 0)
                        {
                            SlaveCallBack(this, SlaveRatioChangeReqType.Decrease);
                        }
                    }
                }
            }
        }

        Point GetImagePosition(Point ControlPosition)
        {
            // Reads the ImageOrigin property, so the origin follows the current Zoom and pan; the
            // cast truncates toward zero.
            int X = (int)((ControlPosition.X - ImageOrigin.X) / Zoom);
            int Y = (int)((ControlPosition.Y - ImageOrigin.Y) / Zoom);
            return new Point(X, Y);
        }

        public void MPDisplayBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsMaster)
            {
                if (e.Button == MouseButtons.Left)
                {
                    IsUnderMove = true;
                    MoveStartPoint = e.Location;
                    return;
                }

                if (e.Button == MouseButtons.Middle)
                {
                    ResetView();
                    return;
                }

                if (e.Button == MouseButtons.Right)
                {
                    // Toggling needs a valid cursor pixel; while locked, that is the frozen one.
                    if (CurPixelCord.X >= 0 && CurPixelCord.Y >= 0)
                    {
                        IsLocked = !IsLocked;
                        PixelCordChange?.Invoke(this, null);
                    }
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (SlaveCallBack != null)
                    {
                        // Sends this view's index with no ratio change; Content stays Null.
                        SlaveCallBack(this, SlaveRatioChangeReqType.NoReq, ImageContentIndex);
                    }
                }
            }
        }

        public void ForceMarkPoint(Point point)
        {
            // Each simulated right click toggles the lock, so two clicks leave IsLocked true as
            // set here; the event also fires twice. The event does not fire if the point is negative or
            // the view is not the master.
            IsLocked = true;
            m_CurPixelCord = point;
            MPDisplayBox_MouseDown(this, new MouseEventArgs(MouseButtons.Right, 1, point.X, point.Y, 0));
            MPDisplayBox_MouseDown(this, new MouseEventArgs(MouseButtons.Right, 1, point.X, point.Y, 0));
        }

        private void MPDisplayBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsUnderMove = false;
            }
        }

        private void MPDisplayBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsLocked == false)
            {
                // Runs before the drag check, so an unlocked cursor still steers slaves while
                // dragging.
                CurCtrlCord = new Point(e.X - Width / 2, e.Y - Height / 2);
                UpdateSlave();
            }

            // Returns early, so the cursor pixel is not recomputed during a drag; MoveStartPoint
            // moves each step so offsets add up incrementally.
            if (IsUnderMove)
            {
                var P2 = e.Location;
                CenterOffset = new Point(CenterOffset.X - P2.X + MoveStartPoint.X, CenterOffset.Y - P2.Y + MoveStartPoint.Y);
                UpdateSlave();

                MoveStartPoint = P2;
                return;
            }

            var CurPoint = m_CurPixelCord;

            if (IsLocked == false)
            {
                if (Bitmap != null)
                {
                    // Origin 80, Zoom 2 and mouse x 100 give 10, or 5 with binning.
                    var X = (e.X - m_ImageOrigin.X) / Zoom / (FrameBinningState ? 2 : 1);
                    var Y = (e.Y - m_ImageOrigin.Y) / Zoom / (FrameBinningState ? 2 : 1);
                    // Negatives become -1 before the cast, which would otherwise turn -0.5 into a
                    // valid 0.
                    m_CurPixelCord.X = (X < 0) ? -1 : (int)X;
                    m_CurPixelCord.Y = (Y < 0) ? -1 : (int)Y;

                    if (m_CurPixelCord.X < 0 || m_CurPixelCord.Y < 0 || m_CurPixelCord.X >= FrameWidth || m_CurPixelCord.Y >= FrameHeight)
                    {
                        m_CurPixelCord = new Point(-1, -1);
                    }
                }
                else
                {
                    m_CurPixelCord = new Point(-1, -1);
                }

                // Fires only on an actual change, with null event args.
                if (CurPoint != m_CurPixelCord)
                {
                    PixelCordChange?.Invoke(this, null);
                }
            }
        }


        public Point CurPixelCord
        {
            // Sets the value as is, with no binning rescale and no event.
            set => m_CurPixelCord = value;
            get => m_CurPixelCord;
        }

        public event EventHandler PixelCordChange;

        public void UpdateSlave(bool ForceUnlock = false)
        {
            if (MasterCallBack != null)
            {
                // ForceUnlock sends false as the lock flag without changing IsLocked here.
                MasterCallBack(this, Zoom / SlaveRatio, 
                    new Point((int)((CenterOffset.X + CurCtrlCord.X) / SlaveRatio), (int)((CenterOffset.Y + CurCtrlCord.Y) / SlaveRatio)),
                    (ForceUnlock == false) ? IsLocked : false);
            }
        }

        private void MPDisplayBox_Resize(object sender, EventArgs e)
        {
            if (MasterCallBack != null)
            {
                // Always sends the lock flag as false, whatever IsLocked holds.
                MasterCallBack(this, Zoom / SlaveRatio,
                    new Point((int)((CenterOffset.X + CurCtrlCord.X) / SlaveRatio), (int)((CenterOffset.Y + CurCtrlCord.Y) / SlaveRatio)),
                    false
                    );
            }
        }

    }
}
