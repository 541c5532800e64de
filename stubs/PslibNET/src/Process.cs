// PslibNET: a small managed replacement standing in for the image library PslibNET (see Image.cs).
using System;

namespace PslibNET.Ps.Process
{
    /// <summary>
    /// Colour flat-field correction of three 8-bit planes against a 3-channel reference
    /// (channels R, G, B as IO.ReadImage stores them).
    /// </summary>
    public class FFC
    {
        private FlatReference[] refs;

        /// <summary>dark may be empty, meaning a dark level of 0.</summary>
        public void SetReferenceImage(Image flat, Image dark)
        {
            if (flat.Channels() != 3)
                throw new ArgumentException("FFC needs a 3-channel flat-field image.");
            refs = new[] { new FlatReference(flat, dark, 0), new FlatReference(flat, dark, 1), new FlatReference(flat, dark, 2) };
        }

        public void ProcessSplitChannels(Image r, Image g, Image b, Image dst_r, Image dst_g, Image dst_b)
        {
            FlatReference[] rf = refs;   // one reference for all three planes, even if it is replaced meanwhile
            if (rf == null)
                throw new InvalidOperationException("FFC reference image not set.");
            rf[0].Apply(r, dst_r);
            rf[1].Apply(g, dst_g);
            rf[2].Apply(b, dst_b);
        }
    }

    /// <summary>Flat-field correction of one 8-bit plane against a 1-channel reference.</summary>
    public class FFCMono
    {
        private FlatReference reference;

        /// <summary>dark may be empty, meaning a dark level of 0.</summary>
        public void SetReferenceImage(Image flat, Image dark)
        {
            if (flat.Channels() != 1)
                throw new ArgumentException("FFCMono needs a 1-channel flat-field image.");
            reference = new FlatReference(flat, dark, 0);
        }

        public void Process(Image src, Image dst)
        {
            if (reference == null)
                throw new InvalidOperationException("FFC reference image not set.");
            reference.Apply(src, dst);
        }
    }

    /// <summary>
    /// One channel of a flat-field reference:
    /// dst = (src - dark) * mean(flat - dark) / (flat - dark), clamped to 0..255.
    /// Where flat - dark is 0 the source value is kept.
    /// </summary>
    internal sealed class FlatReference
    {
        private readonly int rows;
        private readonly int cols;
        private readonly float[] gain;   // mean(flat - dark) / (flat - dark); NaN where the divisor is 0
        private readonly byte[] dark;    // null when the dark image is empty

        internal unsafe FlatReference(Image flat, Image darkImage, int channel)
        {
            if (flat.Empty)
                throw new ArgumentException("Flat-field image is empty.");
            bool hasDark = darkImage != null && !darkImage.Empty;
            if (hasDark && (darkImage.Rows() != flat.Rows() || darkImage.Cols() != flat.Cols() || darkImage.Channels() != flat.Channels()))
                throw new ArgumentException("Dark-current image must match the flat-field image in size and channels.");

            rows = flat.Rows();
            cols = flat.Cols();
            int n = rows * cols;
            int ch = flat.Channels();
            byte* f = (byte*)flat.Data;
            byte* d = hasDark ? (byte*)darkImage.Data : null;

            gain = new float[n];
            dark = hasDark ? new byte[n] : null;
            double sum = 0;
            for (int i = 0; i < n; i++)
            {
                int dv = hasDark ? d[i * ch + channel] : 0;
                if (hasDark)
                    dark[i] = (byte)dv;
                float diff = f[i * ch + channel] - dv;
                gain[i] = diff;
                sum += diff;
            }
            float mean = (float)(sum / n);
            for (int i = 0; i < n; i++)
                gain[i] = gain[i] == 0 ? float.NaN : mean / gain[i];
        }

        internal unsafe void Apply(Image src, Image dst)
        {
            if (src.Type != Types.MatType.PS_8UC1 || src.Rows() != rows || src.Cols() != cols)
                throw new ArgumentException("FFC input must be an 8-bit 1-channel image of the flat-field image's size.");
            dst.Create(rows, cols, Types.MatType.PS_8UC1);
            byte* s = (byte*)src.Data;
            byte* o = (byte*)dst.Data;
            int n = rows * cols;
            for (int i = 0; i < n; i++)
            {
                float g = gain[i];
                if (float.IsNaN(g))
                {
                    o[i] = s[i];
                    continue;
                }
                float v = (s[i] - (dark == null ? 0 : dark[i])) * g;
                o[i] = Saturate(v);
            }
        }

        internal static byte Saturate(float v)
        {
            return v <= 0 ? (byte)0 : (v >= 255 ? (byte)255 : (byte)(v + 0.5f));
        }
    }

    /// <summary>
    /// Colour correction: [r' g' b'] = M * [r g b] * 2^EV, clamped to 0..255.
    /// M starts as the identity and EV as 0.
    /// </summary>
    public class CCM
    {
        private readonly float[] m = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
        private float ev;

        /// <summary>matrix: a 3x3 one-channel float image, row-major.</summary>
        public unsafe void SetCCMMatrix(Image matrix)
        {
            if (matrix.Type != Types.MatType.PS_32FC1 || matrix.Rows() != 3 || matrix.Cols() != 3)
                throw new ArgumentException("CCM matrix must be a 3x3 float image.");
            float* p = (float*)matrix.Data;
            for (int i = 0; i < 9; i++)
                m[i] = p[i];
        }

        public void SetExposureEV(float ev)
        {
            this.ev = ev;
        }

        public unsafe void ProcessSplitChannels(Image r, Image g, Image b, Image dst_r, Image dst_g, Image dst_b)
        {
            int rows = r.Rows();
            int cols = r.Cols();
            foreach (Image c in new[] { r, g, b })
            {
                if (c.Type != Types.MatType.PS_8UC1 || c.Rows() != rows || c.Cols() != cols || c.Empty)
                    throw new ArgumentException("CCM inputs must be three non-empty 8-bit 1-channel images of one size.");
            }
            dst_r.Create(rows, cols, Types.MatType.PS_8UC1);
            dst_g.Create(rows, cols, Types.MatType.PS_8UC1);
            dst_b.Create(rows, cols, Types.MatType.PS_8UC1);

            float k = (float)Math.Pow(2, ev);
            float[] a = new float[9];
            for (int i = 0; i < 9; i++)
                a[i] = m[i] * k;

            byte* pr = (byte*)r.Data, pg = (byte*)g.Data, pb = (byte*)b.Data;
            byte* qr = (byte*)dst_r.Data, qg = (byte*)dst_g.Data, qb = (byte*)dst_b.Data;
            int n = rows * cols;
            for (int i = 0; i < n; i++)
            {
                float vr = pr[i], vg = pg[i], vb = pb[i];
                qr[i] = FlatReference.Saturate(a[0] * vr + a[1] * vg + a[2] * vb);
                qg[i] = FlatReference.Saturate(a[3] * vr + a[4] * vg + a[5] * vb);
                qb[i] = FlatReference.Saturate(a[6] * vr + a[7] * vg + a[8] * vb);
            }
        }
    }
}
