using System;

namespace ZalmeTo {
    /// <summary>
    /// 3x3 matrix of doubles, m[row][column]; a new instance is all zeros.
    /// </summary>
    public class Mat3 {
        public double[][] m;

        public Mat3() {
            SetZero();
        }

        public void SetZero() {
            m = new double[3][];
            for (int i = 0; i < 3; i++) {
                m[i] = new double[3];
            }
        }

        /// <summary>
        /// Inverse by the adjugate over the determinant. A singular matrix gives infinite or NaN
        /// entries.
        /// </summary>
        public Mat3 Inverse() {
            double det = m[0][0] * (m[1][1] * m[2][2] - m[1][2] * m[2][1])
                       - m[0][1] * (m[1][0] * m[2][2] - m[1][2] * m[2][0])
                       + m[0][2] * (m[1][0] * m[2][1] - m[1][1] * m[2][0]);
            Mat3 r = new Mat3();
            r.m[0][0] = (m[1][1] * m[2][2] - m[1][2] * m[2][1]) / det;
            r.m[0][1] = (m[0][2] * m[2][1] - m[0][1] * m[2][2]) / det;
            r.m[0][2] = (m[0][1] * m[1][2] - m[0][2] * m[1][1]) / det;
            r.m[1][0] = (m[1][2] * m[2][0] - m[1][0] * m[2][2]) / det;
            r.m[1][1] = (m[0][0] * m[2][2] - m[0][2] * m[2][0]) / det;
            r.m[1][2] = (m[0][2] * m[1][0] - m[0][0] * m[1][2]) / det;
            r.m[2][0] = (m[1][0] * m[2][1] - m[1][1] * m[2][0]) / det;
            r.m[2][1] = (m[0][1] * m[2][0] - m[0][0] * m[2][1]) / det;
            r.m[2][2] = (m[0][0] * m[1][1] - m[0][1] * m[1][0]) / det;
            return r;
        }

        /// <summary>
        /// One row per line, e.g. "[1, 0, 0]".
        /// </summary>
        public override string ToString() {
            string s = "";
            for (int i = 0; i < 3; i++) {
                s += "[" + m[i][0].ToString() + ", " + m[i][1].ToString() + ", " + m[i][2].ToString() + "]" + Environment.NewLine;
            }
            return s;
        }
    }
}
