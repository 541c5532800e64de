/*
 * Represents a 3D vector as a three-element double array, reached through X, Y, Z or the indexer.
 * Each operator that returns a Point3 builds a new one and leaves its operands unchanged. Between
 * two points, * is the dot product and ^ is the cross product; * and / with a double scale each
 * component.
 */
using System;

namespace ZalmeTo {
    public class Point3 {
        private double[] v = new double[3];

        /// <summary>
        /// Components stay at the array's default of zero.
        /// </summary>
        public Point3() {
        }

        public Point3(double x, double y, double z) {
            v[0] = x;
            v[1] = y;
            v[2] = z;
        }

        public double X {
            get {
                return v[0];
            }
            set {
                v[0] = value;
            }
        }

        public double Y {
            get {
                return v[1];
            }
            set {
                v[1] = value;
            }
        }

        public double Z {
            get {
                return v[2];
            }
            set {
                v[2] = value;
            }
        }

        /// <summary>
        /// Indices outside 0–2 throw IndexOutOfRangeException from the backing array.
        /// </summary>
        public double this[int index] {
            get {
                return v[index];
            }
            set {
                v[index] = value;
            }
        }

        public double Norm() {
            return Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
        }

        public static double operator *(Point3 v, Point3 p) {
            return v[0] * p[0] + v[1] * p[1] + v[2] * p[2];
        }

        public static Point3 operator +(Point3 v, Point3 p) {
            Point3 c = new Point3(v[0] + p[0], v[1] + p[1], v[2] + p[2]);
            return c;
        }

        public static Point3 operator -(Point3 v, Point3 p) {
            Point3 c = new Point3(v[0] - p[0], v[1] - p[1], v[2] - p[2]);
            return c;
        }

        public static Point3 operator *(Point3 v, double s) {
            Point3 c = new Point3(v[0] * s, v[1] * s, v[2] * s);
            return c;
        }

        /// <summary>
        /// Dividing by zero yields infinities or NaN, not an exception.
        /// </summary>
        public static Point3 operator /(Point3 v, double s) {
            Point3 c = new Point3(v[0] / s, v[1] / s, v[2] / s);
            return c;
        }

        public static Point3 operator -(Point3 v) {
            Point3 c = new Point3(-v[0], -v[1], -v[2]);
            return c;
        }

        /// <summary>
        /// For example, (1,0,0) ^ (0,1,0) = (0,0,1). In C#, ^ binds more loosely than + and -, so a
        /// ^ b + c means a ^ (b + c).
        /// </summary>
        public static Point3 operator ^(Point3 v, Point3 p2) {
            Point3 c = new Point3(v[1] * p2[2] - v[2] * p2[1], 
                                  v[2] * p2[0] - v[0] * p2[2],
                                  v[0] * p2[1] - v[1] * p2[0]);
            return c;
        }
    }
}
