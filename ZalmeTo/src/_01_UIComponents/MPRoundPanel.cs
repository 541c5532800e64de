/*
 * Draws the whole panel in OnPaint. Each appearance property stores its value and calls
 * Invalidate, and each paint builds one rounded path with GetRoundPath, fills it with a gradient
 * and then strokes it, so the border lies over the fill's edge.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalmeTo._01_UIComponents
{
    /// <summary>
    /// A panel that paints a rounded rectangle filled with a linear gradient and outlined with
    /// a border. Outside the rounded corners the panel's own BackColor shows, so Transparent
    /// lets the parent show through there.
    /// </summary>
    public class MPRoundPanel : Panel
    {
        /// <summary>
        /// 圆角半径
        /// </summary>
        private const int CornerRadius = 10;
        private Color m_GradientStartColor = Color.White;
        private Color m_GradientEndColor = Color.White;
        /// <summary>
        /// Degrees clockwise from the x-axis; the default 90 runs from the start colour at the top
        /// to the end colour at the bottom.
        /// </summary>
        private float m_GradientAngle = 90F;
        private Color m_RoundBorderColor = Color.Black;
        private int m_RoundBorderWidth = 1;

        public MPRoundPanel()
        {
            // UserPaint and AllPaintingInWmPaint leave all drawing to OnPaint, ResizeRedraw
            // repaints the whole panel on resize so the corners follow the edges, and
            // SupportsTransparentBackColor allows a Transparent BackColor.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        [Category("自定义项目"), Description("渐变起始颜色")]
        public Color GradientStartColor
        {
            get { return m_GradientStartColor; }
            set { m_GradientStartColor = value; Invalidate(); }
        }

        [Category("自定义项目"), Description("渐变结束颜色")]
        public Color GradientEndColor
        {
            get { return m_GradientEndColor; }
            set { m_GradientEndColor = value; Invalidate(); }
        }

        [Category("自定义项目"), Description("渐变角度")]
        public float GradientAngle
        {
            get { return m_GradientAngle; }
            set { m_GradientAngle = value; Invalidate(); }
        }

        [Category("自定义项目"), Description("圆角边框颜色")]
        public Color RoundBorderColor
        {
            get { return m_RoundBorderColor; }
            set { m_RoundBorderColor = value; Invalidate(); }
        }

        [Category("自定义项目"), Description("圆角边框宽度")]
        public int RoundBorderWidth
        {
            get { return m_RoundBorderWidth; }
            set { m_RoundBorderWidth = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The border is drawn on the path's centre line, so the path is inset by half the
            // pen width to keep the whole border inside the panel.
            int Inset = m_RoundBorderWidth / 2;
            // Width - 1 keeps the right and bottom edges on the last pixel; a 100 x 50 panel with
            // a 3-pixel border gives Inset 1 and a path over (1, 1, 97, 47).
            Rectangle Rect = new Rectangle(Inset, Inset, Width - 1 - 2 * Inset, Height - 1 - 2 * Inset);
            // A border too wide for the panel leaves no area, so the fill and border are both
            // skipped.
            if (Rect.Width <= 0 || Rect.Height <= 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath Path = GetRoundPath(Rect, CornerRadius))
            {
                using (LinearGradientBrush Brush = new LinearGradientBrush(Rect, m_GradientStartColor, m_GradientEndColor, m_GradientAngle))
                {
                    e.Graphics.FillPath(Brush, Path);
                }
                // A width of zero draws the fill with no outline.
                if (m_RoundBorderWidth > 0)
                {
                    using (Pen BorderPen = new Pen(m_RoundBorderColor, m_RoundBorderWidth))
                    {
                        e.Graphics.DrawPath(BorderPen, Path);
                    }
                }
            }
        }

        private static GraphicsPath GetRoundPath(Rectangle rect, int radius)
        {
            // Capped at the shorter side so opposite corners never overlap: radius 10 gives 20,
            // but a rect 15 pixels high uses 15.
            int Diameter = System.Math.Min(2 * radius, System.Math.Min(rect.Width, rect.Height));
            GraphicsPath Path = new GraphicsPath();
            // Arcs run clockwise from the top-left corner; the path joins each arc to the next
            // with a straight edge, and CloseFigure adds the left edge.
            Path.AddArc(rect.X, rect.Y, Diameter, Diameter, 180, 90);
            Path.AddArc(rect.Right - Diameter, rect.Y, Diameter, Diameter, 270, 90);
            Path.AddArc(rect.Right - Diameter, rect.Bottom - Diameter, Diameter, Diameter, 0, 90);
            Path.AddArc(rect.X, rect.Bottom - Diameter, Diameter, Diameter, 90, 90);
            Path.CloseFigure();
            return Path;
        }
    }
}
