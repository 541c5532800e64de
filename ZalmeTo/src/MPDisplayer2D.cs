/*
 * Shows a bitmap scaled by a zoom factor and placed at an origin in control coordinates, and lets
 * the mouse pan (left drag), zoom around the cursor (wheel), reset the fit (middle button), lock a
 * crosshair (right click) and drag out a region of interest when InSetROIRect is set. The origin,
 * zoom and binning fields drive every conversion between control and image-pixel coordinates.
 * Whenever one of them changes, the code also recomputes the cached lock-marker geometry and the
 * converted rectangle list, because Paint only draws those cached values. The current pixel under
 * the cursor is reported through PixelCordChange and ImageDisplaySettingChangeCallBack.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    public partial class MPDisplayer2D : UserControl
    {
        public MPDisplayer2D()
        {
            InitializeComponent();

            // Double buffering with all painting in WM_PAINT keeps the frequent Invalidate calls
            // during drags and wheel zooms from flickering.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);


            // Only the rectangle pen is dashed; lockPen stays solid for the crosshair.
            rectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        }
        public float Zoom
        {
            get
            {
                return m_Zoom;
            }
            set
            {
                // Setting the same value does nothing, so the callback fires only on a real
                // change.
                if (m_Zoom != value)
                {
                    m_Zoom = value;

                    if (ImageDisplaySettingChangeCallBack != null)
                    {
                        ImageDisplaySettingChangeCallBack(m_ImageOrigin, m_Zoom, CurPixelCord);
                    }

                    if (inLockState)
                    {
                        // The lock marker and rectangles are stored in control coordinates, so
                        // they must be recomputed after every zoom change or they would be drawn
                        // at the old scale.
                        UpadateLockRectLines();
                    }

                    if (abortPaintRect == false)
                    {
                        UpdatePaintRect(m_PaintRectList);
                    }

                    Invalidate();
                }
            }
        }
        public bool LabelVisible
        {
            get { return DescriptionLabel.Visible; }
            set { if (DescriptionLabel.Visible != value) DescriptionLabel.Visible = value; }
        }
        public string LabelText
        {
            get { return DescriptionLabel.Text; }
            set
            {
                if (DescriptionLabel.Text != value)
                {
                    DescriptionLabel.Text = value; ;
                    // Width is a rough per-character estimate: for "Displayer2D" (11 characters)
                    // it is (11 + 1) * 7 + 8 = 92 pixels.
                    DescriptionLabel.Size = new Size((DescriptionLabel.Text.Length + 1) * 7 + 8, 15);
                }
            }
        }

        public Point ImageOrigin
        {
            get
            {
                return m_ImageOrigin;
            }
            set
            {
                if (m_ImageOrigin != value)
                {
                    m_ImageOrigin = value;

                    if (ImageDisplaySettingChangeCallBack != null)
                    {
                        ImageDisplaySettingChangeCallBack(m_ImageOrigin, m_Zoom, CurPixelCord);
                    }

                    if (inLockState)
                    {
                        UpadateLockRectLines();
                    }

                    if (abortPaintRect == false)
                    {
                        UpdatePaintRect(m_PaintRectList);
                    }

                    this.Invalidate();
                }
            }
        }
        public Bitmap Bitmap
        {
            get
            { return m_Bitmap; }
            set
            {
                // The view is refitted only when the control had no bitmap before, so replacing
                // one frame with the next keeps the user's pan and zoom.
                bool isNew = (m_Bitmap == null);
                m_Bitmap = value; // Maybe null.
                // A null bitmap is stored but no repaint is requested; Paint draws nothing while
                // the field is null.
                if (value == null)
                    return;
                if (isNew)
                    ResetView();
                this.Invalidate();
            }
        }
        public bool Binning
        {
            get
            {
                return m_Binning;
            }
            set
            {
                if (m_Binning != value)
                {
                    m_Binning = value;

                    if (inLockState)
                    {
                        // Displayed size doubles with binning, so the locked pixel coordinate is
                        // halved or doubled to stay in step with the new scale.
                        if (m_Binning)
                        {
                            m_CurPixelCord.X /= 2;
                            m_CurPixelCord.Y /= 2;
                        }
                        else
                        {
                            m_CurPixelCord.X *= 2;
                            m_CurPixelCord.Y *= 2;
                        }

                        UpadateLockRectLines();
                    }

                    if (abortPaintRect == false)
                    {
                        UpdatePaintRect(m_PaintRectList);
                    }

                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Writes the fields directly without raising ImageDisplaySettingChangeCallBack or
        /// recomputing the lock marker and rectangles, so calling it from that callback does not
        /// trigger it again.
        /// </summary>
        public void UpdateOriginZoom(Point imageOrigin,float zoom)
        {
            m_ImageOrigin = imageOrigin;
            m_Zoom = zoom;

            if(IsRefreshInParent == false)
            this.Invalidate();
        }

        public bool IsRefreshInParent { get => isRefreshInParent; set => isRefreshInParent = value; }
        //Draw the image.
        private void MPDisplayer2D_Paint(object sender, PaintEventArgs e)
        {


            if (m_Bitmap == null)
                return;

            // InPainting is true only while this handler is drawing.
            InPainting = true;

            Graphics g = e.Graphics;
            // Nearest-neighbour sampling keeps single pixels as sharp blocks when zoomed in.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            // Drawn size is bitmap size times zoom, doubled when binning; for example a 640x480
            // bitmap at zoom 0.5 with binning is drawn 640x480.
            g.DrawImage(m_Bitmap, m_ImageOrigin.X,m_ImageOrigin.Y ,
                m_Bitmap.Width * m_Zoom * (m_Binning ? 2 : 1),
                m_Bitmap.Height * m_Zoom * (m_Binning ? 2 : 1));

            if (inLockState)
            {
                g.DrawEllipse(lockPen,lockRect);
                g.DrawLine(lockPen, lockLinePoints[0],lockLinePoints[1]);
                g.DrawLine(lockPen, lockLinePoints[2], lockLinePoints[3]);
            }

            if (abortPaintRect == false)
            {
                // Only the cached converted list is drawn, so every change of origin, zoom or
                // binning has to be followed by UpdatePaintRect.
                foreach (var rect in paintRectListAfterConvert)
                {
                    g.DrawRectangle(rectPen, rect);
                }
            }


            InPainting = false;
        }

        //Convert a position in the displayer to a position in the image.
        private Point GetImagePosition(Point p)
        {
            // Binning is not divided out here; the wheel handler only uses the difference of two
            // results multiplied back by m_Zoom, so its anchoring holds with or without binning.
            int x = (int)((p.X - m_ImageOrigin.X) / m_Zoom);
            int y = (int)((p.Y - m_ImageOrigin.Y) / m_Zoom);
            return new Point(x, y);
        }

        //Reset the zoom and the displayed range.
        public void ResetView()
        {
            if (m_Bitmap != null)
            {
                // Zoom is set through the property first, so the callback and cached geometry are
                // updated, and the origin below is computed from the new value. For a 594x413
                // control and a 1000x500 bitmap, zoom is min(0.594, 0.826) = 0.594.
                Zoom =
                    Math.Min(this.Width / (float)m_Bitmap.Width / (m_Binning ? 2 : 1),
                    this.Height / (float)m_Bitmap.Height / (m_Binning ? 2 : 1));
                // Centres the image and clamps at 0: in the example above the drawn size is
                // 594x297, giving origin (0, (413 - 297) / 2 = 58).
                m_ImageOrigin = new Point(
                    Math.Max((int)(this.Width - m_Bitmap.Width * m_Zoom * (m_Binning ? 2 : 1)) / 2, 0),
                    Math.Max((int)(this.Height - m_Bitmap.Height * m_Zoom * (m_Binning ? 2 : 1)) / 2, 0));

                if (inLockState)
                {
                    UpadateLockRectLines();
                }

                if (abortPaintRect == false)
                {
                    UpdatePaintRect(m_PaintRectList);
                }

            }
        }

        private bool m_InvalidDisplay = false;
        public bool InvalidDisplay
        {
            get { return m_InvalidDisplay; }
        }
        /// <summary>
        /// Invalid state turns the label into a large red centred message filling the control; the
        /// valid state restores the small white top-left caption. Visibility and text are left to
        /// LabelVisible and LabelText.
        /// </summary>
        public void SetDisplayValid(bool Valid)
        {
            if (!Valid)
            {
                m_InvalidDisplay = true;
                DescriptionLabel.ForeColor = Color.Red;
                DescriptionLabel.Font = new Font("微软雅黑", (float)20, System.Drawing.FontStyle.Regular);
                DescriptionLabel.Dock = DockStyle.Fill;
                DescriptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            }
            else
            {
                m_InvalidDisplay = false;
                DescriptionLabel.ForeColor = Color.White;
                DescriptionLabel.Font = new Font("微软雅黑", (float)9, System.Drawing.FontStyle.Regular);
                DescriptionLabel.Dock = DockStyle.None;
                DescriptionLabel.TextAlign = ContentAlignment.TopLeft;
            }
        }

        /// <summary>
        /// Called with origin, zoom and current pixel when they change through the Zoom,
        /// ImageOrigin or CurPixelCord setters; pans and the wheel handler's origin change write
        /// m_ImageOrigin directly and do not raise it.
        /// </summary>
        public Action<Point, float, Point> ImageDisplaySettingChangeCallBack;
        private void MPDisplayer2D_MouseWheel(object sender, MouseEventArgs e)
        {
            // Keeps the point under the cursor fixed while zooming. Example: origin 0, zoom 1,
            // cursor at x 100 gives curPos 100; zoom becomes 1.1, newPos (int)(100 / 1.1) = 90,
            // and the origin moves by (90 - 100) * 1.1 = -11, so image x 100 is drawn at -11 + 110
            // = 99, about under the cursor.
            Point curPos = GetImagePosition(e.Location);
            // Each notch changes zoom by 10 percent regardless of the size of Delta: up multiplies
            // by 1.1, down by 0.9.
            float s = e.Delta > 0 ? +1 : -1;
            Zoom *= s * 0.1f + 1;
            Point newPos = GetImagePosition(e.Location);
            m_ImageOrigin = new Point(m_ImageOrigin.X + (int)((newPos.X - curPos.X) * m_Zoom),
                m_ImageOrigin.Y + (int)((newPos.Y - curPos.Y) * m_Zoom));


            // The Zoom setter already refreshed the cached geometry, but with the old origin, so
            // it is refreshed again after the origin shift.
            if (inLockState)
            {
                UpadateLockRectLines();
            }

            if (abortPaintRect == false)
            {
                UpdatePaintRect(m_PaintRectList);
            }

            this.Invalidate();
        }

        /// <summary>
        /// A left press starts exactly one of two modes: panning, or dragging a region of interest
        /// when InSetROIRect is set beforehand.
        /// </summary>
        private bool isUnderMove_Left = false;
        private Point MoveStartPoint;
        private bool isSetRectMove = false;
        private void MPDisplayer2D_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (m_InSetROIRect == false)
                {
                    isUnderMove_Left = true;
                    isSetRectMove = false;
                }
                else
                {
                    isUnderMove_Left = false;
                    isSetRectMove = true;
                }

                // Anchor for both modes: the pan moves it along with each mouse move, the region
                // drag keeps it as the fixed corner.
                MoveStartPoint = e.Location;
            }
            else if (e.Button == MouseButtons.Middle)
            {
                this.ResetView();
                this.Invalidate();
            }
        }



        /// <summary>
        /// Rectangles are in image-pixel coordinates; UpdatePaintRect turns them into control
        /// coordinates for Paint.
        /// </summary>
        protected List<Rectangle> m_PaintRectList = new List<Rectangle>();
        public List<Rectangle> PaintRectList
        {
            get
            {
                return m_PaintRectList;
            }
            set
            {
                // The list is kept by reference, so a caller that edits it later must trigger
                // another update before the change is drawn.
                m_PaintRectList = value;
                UpdatePaintRect(m_PaintRectList);
            }
        }
        /// <summary>
        /// Maps image pixels to control pixels as value * binning factor * zoom + origin. Example:
        /// (10, 20, 30, 40) with zoom 2, binning and origin (5, 5) becomes (45, 85, 120, 160).
        /// </summary>
        private void UpdatePaintRect(List<Rectangle> rectList)
        {
            paintRectListAfterConvert.Clear();
            for (int i = 0; i < rectList.Count; i++)
            {
                Rectangle r = rectList[i];
                r.X = (int)(r.X * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.X);
                r.Y = (int)(r.Y * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.Y);
                r.Width = (int)(r.Width * (Binning ? 2 : 1) * Zoom);
                r.Height = (int)(r.Height * (Binning ? 2 : 1) * Zoom);

                paintRectListAfterConvert.Add(r);
            }
        }

        /// <summary>
        /// Reset to the current time each time the region-of-interest rectangle is rebuilt during a
        /// drag.
        /// </summary>
        protected System.DateTime curStartTime = DateTime.Now;
        public bool InPainting;
        private bool isRefreshInParent = false;
        /// <summary>
        /// While true, rectangles are neither converted nor drawn; clearing it directly does not
        /// reconvert them, so the cached list may lag until the next update call.
        /// </summary>
        public bool abortPaintRect = false;
        private Rectangle m_ROIRect;
        private Point tempCurPixelCordInMouseMove;
        protected List<Rectangle> paintRectListAfterConvert = new List<Rectangle>();
        public Rectangle ROIRect
        {
            get { return m_ROIRect; }
        }

        public event Action SetRectROIDoneCallBack;
        private void MPDisplayer2D_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Ending a pan needs no further work; ending a region drag raises
                // SetRectROIDoneCallBack with ROIRect already holding the final rectangle.
                if (isUnderMove_Left)
                {
                    isUnderMove_Left = false;
                }
                else if (isSetRectMove)
                {
                    isSetRectMove = false;
                    if (SetRectROIDoneCallBack != null)
                        SetRectROIDoneCallBack();
                }

                if (InSetROIRect)
                {
                    // Region mode ends after one release, so InSetROIRect must be set again before
                    // the next selection.
                    InSetROIRect = false;
                }
            }
        }

        public event EventHandler PixelCordChange;
        private void MPDisplayer2D_MouseMove(object sender, MouseEventArgs e)
        {
            if (isUnderMove_Left)
            {
                Point curPos = e.Location;
                // The origin moves by the delta since the previous move event and the anchor then
                // follows the cursor, so deltas add up without drift.
                m_ImageOrigin.X = m_ImageOrigin.X + curPos.X - MoveStartPoint.X;
                m_ImageOrigin.Y = m_ImageOrigin.Y + curPos.Y - MoveStartPoint.Y;
                MoveStartPoint = curPos;


                if (abortPaintRect == false)
                {
                    UpdatePaintRect(m_PaintRectList);
                }
                if (inLockState)
                {
                    UpadateLockRectLines();
                }

                Invalidate();

                // Panning returns early, so the pixel coordinate is not updated and
                // PixelCordChange is not raised while dragging.
                return;
            }

            Point originPoint = CurPixelCord;
            if (m_Bitmap != null)
            {
                // Inverse of the display mapping: with origin (10, 10), zoom 0.5 and binning, a
                // cursor at (50, 30) gives pixel (40 / 0.5 / 2, 20 / 0.5 / 2) = (40, 20).
                tempCurPixelCordInMouseMove.X = (int)((e.X - m_ImageOrigin.X) / m_Zoom / (Binning ? 2 : 1));
                tempCurPixelCordInMouseMove.Y = (int)((e.Y - m_ImageOrigin.Y) / m_Zoom / (Binning ? 2 : 1));
                // Goes through the setter, so the assignment is ignored while locked and the
                // callback fires otherwise.
                CurPixelCord = tempCurPixelCordInMouseMove;

                if (isSetRectMove == false)
                {
                    // Outside the bitmap the coordinate becomes (-1, -1), the same value used when
                    // there is no bitmap; a locked coordinate is kept as is.
                    if ((m_CurPixelCord.X < 0 ||
                         m_CurPixelCord.X >= m_Bitmap.Width
                         ||
                        m_CurPixelCord.Y < 0 ||
                         m_CurPixelCord.Y >= m_Bitmap.Height) && inLockState == false)
                    {
                        m_CurPixelCord = new Point(-1, -1);
                    }
                }
                else
                {
                    Rectangle r = m_ROIRect;
                    int tmpWidth = 0;
                    int tmpHeight = 0;
                    // Builds the rectangle from the fixed anchor and the cursor so its width and
                    // height are never negative whatever the drag direction.
                    if (e.Location.X >= MoveStartPoint.X)
                    {
                        r.X = MoveStartPoint.X;
                        tmpWidth = e.Location.X - MoveStartPoint.X;
                    }
                    else
                    {
                        r.X = e.Location.X;
                        tmpWidth = MoveStartPoint.X - e.Location.X;
                    }
                    if (e.Location.Y >= MoveStartPoint.Y)
                    {
                        r.Y = MoveStartPoint.Y;
                        tmpHeight = e.Location.Y - MoveStartPoint.Y;
                    }
                    else
                    {
                        r.Y = e.Location.Y;
                        tmpHeight = MoveStartPoint.Y - e.Location.Y;
                    }

                    float tempZoom = m_Zoom * (Binning ? 2 : 1);

                    int tmpDisplayWidth = (int)(m_Bitmap.Width * (tempZoom));
                    int tmpDisplayHeight = (int)(m_Bitmap.Height * (tempZoom));

                    // When the cursor leaves the drawn image, the size is cut at the image edge
                    // instead. Example: origin (100, 50), tempZoom 2, bitmap 200x100 (drawn
                    // 400x200), anchor (150, 60), cursor (600, 120): width becomes 400 + 100 - 150
                    // = 350 and height 60.
                    if (e.Location.X >= this.m_ImageOrigin.X
                        && e.Location.X <= tmpDisplayWidth + m_ImageOrigin.X)
                    {
                        r.Width = tmpWidth;
                    }
                    else
                    {
                        if (e.Location.X < this.m_ImageOrigin.X)
                        {
                            r.Width = MoveStartPoint.X - this.m_ImageOrigin.X;
                        }
                        else if (e.Location.X - this.m_ImageOrigin.X > tmpDisplayWidth)
                        {
                            r.Width = tmpDisplayWidth + this.m_ImageOrigin.X - MoveStartPoint.X;
                        }
                    }

                    if (e.Location.Y >= m_ImageOrigin.Y
                        && e.Location.Y <= tmpDisplayHeight + ImageOrigin.Y)
                    {
                        r.Height = tmpHeight;
                    }
                    else
                    {
                        if (e.Location.Y < this.m_ImageOrigin.Y)
                        {
                            r.Height = MoveStartPoint.Y - this.m_ImageOrigin.Y;
                        }
                        else if (e.Location.Y - ImageOrigin.Y > tmpDisplayHeight)
                        {
                            r.Height = tmpDisplayHeight + ImageOrigin.Y - MoveStartPoint.Y;
                        }
                    }

                    // Further clamps the position and far edges to the drawn image area so the
                    // rectangle never extends past it.
                    if (r.Y < m_ImageOrigin.Y)
                    {
                        r.Y = m_ImageOrigin.Y;
                    }

                    if (r.X < m_ImageOrigin.X)
                    {
                        r.X = m_ImageOrigin.X;
                    }

                    if (r.X + r.Width > tmpDisplayWidth + m_ImageOrigin.X)
                    {
                        r.Width = tmpDisplayWidth + m_ImageOrigin.X - r.X;
                    }

                    if (r.Y + r.Height > tmpDisplayHeight + m_ImageOrigin.Y)
                    {
                        r.Height = tmpDisplayHeight + m_ImageOrigin.Y - r.Y;
                    }

                    // Converts back to image pixels; the example above becomes (25, 5, 175, 30).
                    r.X = (int)((r.X - m_ImageOrigin.X) / (tempZoom));
                    r.Y = (int)((r.Y - m_ImageOrigin.Y) / (tempZoom));
                    r.Width = (int)((r.Width) / (tempZoom));
                    r.Height = (int)((r.Height) / (tempZoom));

                    m_ROIRect = r;
                    // The drawn list is replaced by the single region rectangle, dropping any
                    // rectangles set through PaintRectList.
                    PaintRectList.Clear();
                    PaintRectList.Add(m_ROIRect);
                    UpdatePaintRect(PaintRectList);
                    curStartTime = DateTime.Now;
                    // Clearing abortPaintRect makes the new rectangle visible even if drawing had
                    // been turned off.
                    abortPaintRect = false;
                    this.Invalidate();
                }
            }
            else if (inLockState == false)
                m_CurPixelCord = new Point(-1, -1);

            // Compared with the value before this event, so the event fires only on a real change
            // and is raised with null arguments.
            if (originPoint != m_CurPixelCord)
            {
                if (PixelCordChange != null)
                {
                    PixelCordChange(this, null);
                }
            }


        }


        private Point m_CurPixelCord = new Point(-1, -1);
        public Point CurPixelCord
        {
            get
            {
                return m_CurPixelCord;
            }
            set
            {
                // While locked, every write is ignored, which freezes the crosshair pixel; only
                // the Binning setter changes the field directly.
                if (inLockState == true)
                    return;
                m_CurPixelCord = value;

                if (ImageDisplaySettingChangeCallBack != null)
                {
                    ImageDisplaySettingChangeCallBack(ImageOrigin, Zoom, CurPixelCord);
                }
            }
        }

        private bool inLockState = false;
        private Rectangle lockRect = new Rectangle();
        private Point[] lockLinePoints = new Point[4];
        Pen lockPen = new Pen(Color.Red, 1);
        Pen rectPen = new Pen(Color.Red, 1);
        /// <summary>
        /// Ellipse is 20 image pixels wide centred on the locked pixel's top-left corner, and the
        /// two lines reach 20 pixels either side. Example: pixel (50, 50), zoom 1, no binning,
        /// origin 0 gives ellipse (40, 40, 20, 20) and lines (30, 50)-(70, 50) and (50, 30)-(50,
        /// 70).
        /// </summary>
        private void UpadateLockRectLines()
        {
            lockRect.X = (int)((CurPixelCord.X - 10) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.X);
            lockRect.Y = (int)((CurPixelCord.Y - 10) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.Y);
            lockRect.Width = (int)(20 * Zoom * (m_Binning ? 2 : 1));
            lockRect.Height = (int)(20 * Zoom * (m_Binning ? 2 : 1));

            lockLinePoints[0].X = (int)((CurPixelCord.X - 20) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.X);
            lockLinePoints[0].Y = (int)((CurPixelCord.Y) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.Y);

            lockLinePoints[1].X = (int)((CurPixelCord.X + 20) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.X);
            lockLinePoints[1].Y = (int)((CurPixelCord.Y) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.Y);

            lockLinePoints[2].X = (int)((CurPixelCord.X) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.X);
            lockLinePoints[2].Y = (int)((CurPixelCord.Y - 20) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.Y);

            lockLinePoints[3].X = (int)((CurPixelCord.X) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.X);
            lockLinePoints[3].Y = (int)((CurPixelCord.Y + 20) * (Binning ? 2 : 1) * Zoom + m_ImageOrigin.Y);
        }

        protected bool m_InSetROIRect = false;
        public bool InSetROIRect
        {
            get
            {
                return m_InSetROIRect;
            }
            set
            {
                m_InSetROIRect = value;
                if (abortPaintRect == false)
                {
                    UpdatePaintRect(m_PaintRectList);
                }

            }
        }

        #region Click函数设置
        private void MPDisplayer2D_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right click toggles the lock; the marker is computed on locking because the
                // cached points are not kept current while unlocked.
                inLockState = !inLockState;

                if (inLockState)
                {
                    UpadateLockRectLines();
                }

                this.Invalidate();
            }
            else if (e.Button == MouseButtons.Left)
            {
                // Only left clicks are forwarded, with the MouseEventArgs as the event arguments.
                if (this.Click != null)
                {
                    this.Click(sender, e);
                }
            }
        }

        /// <summary>
        /// A public delegate field that hides the inherited Click event, so subscribers attached to
        /// this field receive the forwarded left clicks.
        /// </summary>
        public new EventHandler Click;
        #endregion
    }
}
