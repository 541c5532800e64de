/*
 * Draws an indicator made of a camera image at a fixed point, four pointers labelled 0° to 270°,
 * and a ring of eight wall images. Each wall is tinted by which colour channels (R, G, B, IR, UV)
 * are checked and by whether its own region box is checked. The thirteen designer check boxes are
 * the only state, and the boolean properties read and write them directly. Every CheckedChanged
 * goes to RLSel_ValueChanged, which invalidates the control so RLIndicator_Paint rebuilds its
 * colour matrices from the current boxes, then raises ValueChanged for the host.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalmeTo._01_UIComponents
{
    public partial class RLIndicator : UserControl
    {
        public RLIndicator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting one of these properties to a new value fires CheckedChanged on its box, so a
        /// change from code repaints the control and raises ValueChanged just like a click.
        /// </summary>
        public bool REn { get => this.M2DRLREnCkb.Checked; set => this.M2DRLREnCkb.Checked = value; }
        public bool GEn { get => this.M2DRLGEnCkb.Checked; set => this.M2DRLGEnCkb.Checked = value; }
        public bool BEn { get => this.M2DRLBEnCkb.Checked; set => this.M2DRLBEnCkb.Checked = value; }
        public bool IREn { get => this.M2DRLIREnCkb.Checked; set => this.M2DRLIREnCkb.Checked = value; }
        public bool UVEn { get => this.M2DRLUVEnCkb.Checked; set => this.M2DRLUVEnCkb.Checked = value; }
        public bool A0En { get => this.M2DRLA0EnCkb.Checked; set => this.M2DRLA0EnCkb.Checked = value; }
        public bool A1En { get => this.M2DRLA1EnCkb.Checked; set => this.M2DRLA1EnCkb.Checked = value; }
        public bool A2En { get => this.M2DRLA2EnCkb.Checked; set => this.M2DRLA2EnCkb.Checked = value; }
        public bool A3En { get => this.M2DRLA3EnCkb.Checked; set => this.M2DRLA3EnCkb.Checked = value; }
        public bool A4En { get => this.M2DRLA4EnCkb.Checked; set => this.M2DRLA4EnCkb.Checked = value; }
        public bool A5En { get => this.M2DRLA5EnCkb.Checked; set => this.M2DRLA5EnCkb.Checked = value; }
        public bool A6En { get => this.M2DRLA6EnCkb.Checked; set => this.M2DRLA6EnCkb.Checked = value; }
        public bool A7En { get => this.M2DRLA7EnCkb.Checked; set => this.M2DRLA7EnCkb.Checked = value; }

        private void RLIndicator_Paint(object sender, PaintEventArgs e)
        {
            // Shared fade factor: disabled layers are drawn at 70% of each channel.
            float value = 0.7f;
            // In the RGB matrix, output channel j (column j) is non-zero only when channel j is
            // checked; its own input then weighs 1 and the other two 0.2. With only R checked, a
            // white pixel gives red 1+0.2+0.2=1.4, clamped to 1, and green and blue 0, so the
            // region turns pure red.
            float rr = this.M2DRLREnCkb.Checked ? 1f : 0f;
            float rg = this.M2DRLGEnCkb.Checked ? 0.2f : 0f;
            float rb = this.M2DRLBEnCkb.Checked ? 0.2f : 0f;
            float gr = this.M2DRLREnCkb.Checked ? 0.2f : 0f;
            float gg = this.M2DRLGEnCkb.Checked ? 1f : 0f;
            float gb = this.M2DRLBEnCkb.Checked ? 0.2f : 0f;
            float br = this.M2DRLREnCkb.Checked ? 0.2f : 0f;
            float bg = this.M2DRLGEnCkb.Checked ? 0.2f : 0f;
            float bb = this.M2DRLBEnCkb.Checked ? 1f : 0f;
            // IR checked scales the layer to (1, 0.75, 0.75) and UV checked to (1, 0.2, 1);
            // unchecked, both fall back to a uniform 0.7.
            float rm = this.M2DRLIREnCkb.Checked ? 1f : value;
            float gm = this.M2DRLIREnCkb.Checked ? 0.75f : value;
            float bm = this.M2DRLIREnCkb.Checked ? 0.75f : value;
            float rn = this.M2DRLUVEnCkb.Checked ? 1f : value;
            float gn = this.M2DRLUVEnCkb.Checked ? 0.2f : value;
            float bn = this.M2DRLUVEnCkb.Checked ? 1f : value;
            // With no colour channel checked the matrix above would be all zeros and paint the
            // layer black, so it falls back to the same uniform 0.7 fade used for a disabled
            // region.
            if (!REn && !GEn && !BEn)
            {
                rr = value;
                rg = 0f;
                rb = 0f;
                gr = 0f;
                gg = value;
                gb = 0f;
                br = 0f;
                bg = 0f;
                bb = value;
            }
            // GDI+ multiplies each pixel row vector (r, g, b, a, 1) by these 5x5 matrices; the
            // last two rows keep alpha unchanged and add no offset. This one darkens the wall
            // background to 20%.
            System.Drawing.Imaging.ColorMatrix ccor = new System.Drawing.Imaging.ColorMatrix(
             new float[][]
             {
              new float[]{0.2F,    0,    0, 0, 0},
              new float[]{   0, 0.2F,    0, 0, 0},
              new float[]{   0,    0, 0.2F, 0, 0},
              new float[]{   0,    0,    0, 1, 0},
              new float[]{   0,    0,    0, 0, 1}
             });
            System.Drawing.Imaging.ColorMatrix cori = new System.Drawing.Imaging.ColorMatrix(
             new float[][]
             {
              new float[]{value,   0,    0, 0, 0},
              new float[]{   0,value,    0, 0, 0},
              new float[]{   0,    0,value, 0, 0},
              new float[]{   0,    0,    0, 1, 0},
              new float[]{   0,    0,    0, 0, 1}
             });
            System.Drawing.Imaging.ColorMatrix cscr = new System.Drawing.Imaging.ColorMatrix(
             new float[][]
             {
              new float[]{   rr,   rg,   rb, 0, 0},
              new float[]{   gr,   gg,   gb, 0, 0},
              new float[]{   br,   bg,   bb, 0, 0},
              new float[]{    0,    0,    0, 1, 0},
              new float[]{    0,    0,    0, 0, 1}
             });
            System.Drawing.Imaging.ColorMatrix csci = new System.Drawing.Imaging.ColorMatrix(
             new float[][]
             {
              new float[]{   rm,    0,    0, 0, 0},
              new float[]{    0,   gm,    0, 0, 0},
              new float[]{    0,    0,   bm, 0, 0},
              new float[]{    0,    0,    0, 1, 0},
              new float[]{    0,    0,    0, 0, 1}
             });
            System.Drawing.Imaging.ColorMatrix cscu = new System.Drawing.Imaging.ColorMatrix(
             new float[][]
             {
              new float[]{   rn,    0,    0, 0, 0},
              new float[]{    0,   gn,    0, 0, 0},
              new float[]{    0,    0,   bn, 0, 0},
              new float[]{    0,    0,    0, 1, 0},
              new float[]{    0,    0,    0, 0, 1}
             });
            System.Drawing.Imaging.ImageAttributes iaoriginal = new System.Drawing.Imaging.ImageAttributes();
            iaoriginal.SetColorMatrix(ccor);
            System.Drawing.Imaging.ImageAttributes iafadedoriginal = new System.Drawing.Imaging.ImageAttributes();
            iafadedoriginal.SetColorMatrix(cori);
            System.Drawing.Imaging.ImageAttributes iaRGB = new System.Drawing.Imaging.ImageAttributes();
            iaRGB.SetColorMatrix(cscr);
            System.Drawing.Imaging.ImageAttributes iaIR = new System.Drawing.Imaging.ImageAttributes();
            iaIR.SetColorMatrix(csci);
            System.Drawing.Imaging.ImageAttributes iaUV = new System.Drawing.Imaging.ImageAttributes();
            iaUV.SetColorMatrix(cscu);
            // Indexed by wall number, so enables[i] decides how the i-th wall below is drawn; the
            // order must follow A0 to A7, not the order the boxes were added to the designer
            // layout.
            bool[] enables = new bool[] {
             this.M2DRLA0EnCkb.Checked,this.M2DRLA1EnCkb.Checked,this.M2DRLA2EnCkb.Checked,this.M2DRLA3EnCkb.Checked,
             this.M2DRLA4EnCkb.Checked,this.M2DRLA5EnCkb.Checked,this.M2DRLA6EnCkb.Checked,this.M2DRLA7EnCkb.Checked};
            Bitmap bkg = ZalmeTo.Properties.Resources.Background_white;
            Bitmap region_rgb = ZalmeTo.Properties.Resources.RGB_white;
            Bitmap region_uv = ZalmeTo.Properties.Resources.UV_white;
            Bitmap region_ir = ZalmeTo.Properties.Resources.IR_white;
            Bitmap camera = ZalmeTo.Properties.Resources.Camera;
            Bitmap pointer = ZalmeTo.Properties.Resources.pointer;
            // 图像宽高和自定义宽高
            int w_customed = 80;//自定义图标宽度
            // Keeps the background's aspect ratio at a fixed 80 px width; multiplying before the
            // integer division avoids rounding the ratio to zero or one first.
            int h_customed = w_customed * bkg.Height / bkg.Width;
            // Centres each wall horizontally on the rotated axis, while t places it 40 px out from
            // the camera centre, so the rotated copies form a ring.
            int l_customed = -w_customed / 2;
            int t_customed = 20 * 2;
            Graphics g = e.Graphics;

            // 画相机
            Matrix translate = new Matrix();
            int camera_x = 155;//相机中心横坐标
            int camera_y = 265;//相机中心纵坐标
            // Later drawing uses coordinates centred on the camera, and rotations of translate
            // turn about this point; each change reaches g only when translate is assigned to
            // g.Transform again.
            translate.Translate(camera_x, camera_y);
            g.Transform = translate;
            float camera_scale = 0.25f;
            g.DrawImage(camera,
            new Rectangle((int)((-camera.Width * camera_scale) / 2), (int)((-camera.Height * camera_scale) / 2), (int)(camera.Width * camera_scale), (int)(camera.Height * camera_scale)));
            // 90绕对坐标系中心，画指示
            float pointer_scale = 0.2f;
            int pointer_up = 110;
            // Four pointers are drawn 110 px from the centre, turning -90° after each; after four
            // turns the matrix is back at its first orientation, so the labels below use
            // unrotated, camera-centred coordinates.
            for (int i = 0; i < 4; i++)
            {
                g.DrawImage(pointer,
                new Rectangle((int)((-pointer.Width * pointer_scale) / 2), pointer_up, (int)(pointer.Width * pointer_scale), (int)(pointer.Height * pointer_scale)));
                translate.Rotate(-90);
                g.Transform = translate;
            }
            g.DrawString("0°", SystemFonts.CaptionFont, Brushes.Black, 132, -8);
            g.DrawString("90°", SystemFonts.CaptionFont, Brushes.Black, -10, -150);
            g.DrawString("180°", SystemFonts.CaptionFont, Brushes.Black, -160, -6);
            g.DrawString("270°", SystemFonts.CaptionFont, Brushes.Black, -13, 135);
            // 偏移22.5°，画墙
            translate.Rotate(22.5f);
            g.Transform = translate;
            for (int i = 0; i < 8; i++)
            {
                // Layers are stacked in one rectangle: darkened background, then the RGB, UV and
                // IR region images, each tinted when the wall is enabled or faded otherwise; the
                // wall number is drawn last so it stays on top.
                g.DrawImage(bkg, new Rectangle(l_customed, t_customed, w_customed, h_customed), 0, 0, bkg.Width, bkg.Height, GraphicsUnit.Pixel, iaoriginal);
                g.DrawImage(region_rgb, new Rectangle(l_customed, t_customed, w_customed, h_customed), 0, 0, region_rgb.Width, region_rgb.Height, GraphicsUnit.Pixel, enables[i] ? iaRGB : iafadedoriginal);
                g.DrawImage(region_uv, new Rectangle(l_customed, t_customed, w_customed, h_customed), 0, 0, region_uv.Width, region_uv.Height, GraphicsUnit.Pixel, enables[i] ? iaUV : iafadedoriginal);
                g.DrawImage(region_ir, new Rectangle(l_customed, t_customed, w_customed, h_customed), 0, 0, region_ir.Width, region_ir.Height, GraphicsUnit.Pixel, enables[i] ? iaIR : iafadedoriginal);
                g.DrawString(i.ToString(), SystemFonts.CaptionFont, Brushes.White, l_customed + w_customed / 2 - 5, t_customed + 8);
                translate.Rotate(45f);
                g.Transform = translate;
            }
        }

        /// <summary>
        /// Raised after every check box change with this control as sender and null event
        /// arguments, so handlers must not read e.
        /// </summary>
        public event EventHandler ValueChanged;
        private void RLSel_ValueChanged(object sender, EventArgs e)
        {
            // Only queues a repaint; RLIndicator_Paint draws the new picture later from the
            // updated boxes.
            this.Invalidate();
            if (null != ValueChanged)
            {
                ValueChanged(this, null);
            }
        }
    }
}
