/*
 * Turns per-light tilt and slant angles into unit light directions and inverts the summed
 * outer-product matrix of those directions; it also scales and clamps values to a byte. The define
 * makes the Debug.Print call below compile in every build configuration.
 */
#define DEBUG
using System;
using ZalmeTo;

namespace ZalmeTo {
    public class PhotometricLib {
        public static void GetParametricMatrix(int HeadN, double[] Tilts, double[] Slants, 
            out Mat3 AInv, out Point3[] Ln) {
            Ln = new Point3[HeadN];
            for (int i = 0; i < HeadN; i++) {
                Ln[i] = new Point3();
                // Angles are in degrees, and the direction before normalising is (tan slant·cos
                // tilt, tan slant·sin tilt, 1); for example, slant 45 and tilt 0 give (1,0,1)/√2 ≈
                // (0.707, 0, 0.707). Z is 1, so the norm is at least 1 and never zero.
                float t = (float) Math.Tan(Slants[i] * Math.PI / 180.0d);
                Ln[i].X = t * (float) Math.Cos(Tilts[i] * Math.PI / 180.0d);
                Ln[i].Y = t * (float) Math.Sin(Tilts[i] * Math.PI / 180.0d);
                Ln[i].Z = 1.0d;
                float n = (float) Ln[i].Norm();
                Ln[i].X /= n;
                Ln[i].Y /= n;
                Ln[i].Z /= n;
            }

            // A is the sum of L·Lᵀ over all lights, which makes it symmetric; it is singular
            // unless at least three directions are non-coplanar.
            Mat3 A = new Mat3();
            A.SetZero();
            for (int n = 0; n < HeadN; n++) {
                A.m[0][0] += Ln[n].X * Ln[n].X;
                A.m[0][1] += Ln[n].X * Ln[n].Y;
                A.m[0][2] += Ln[n].X * Ln[n].Z;

                A.m[1][0] += Ln[n].Y * Ln[n].X;
                A.m[1][1] += Ln[n].Y * Ln[n].Y;
                A.m[1][2] += Ln[n].Y * Ln[n].Z;

                A.m[2][0] += Ln[n].Z * Ln[n].X;
                A.m[2][1] += Ln[n].Z * Ln[n].Y;
                A.m[2][2] += Ln[n].Z * Ln[n].Z;
            }

            AInv = A.Inverse();

            System.Diagnostics.Debug.Print(AInv.ToString());
        }

        public static byte UnifyFloat(float Coef, float Offset, float Value) {
            // Scale and clamp
            Value = Value * Coef + Offset;
            // With Coef 2 and Offset 10, a Value of 100 gives 210, and 200 gives 410, which is
            // clamped to 255. The cast truncates, so 12.9 becomes 12.
            if (Value > 255.0f)
                Value = 255.0f;
            else if (Value < 0.0f)
                Value = 0.0f;

            return (byte)Value;
        }
    }
}
