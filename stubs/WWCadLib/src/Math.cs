// Stand-in of the CAD library's geometry (WW.Math): points, 4x4 transforms and bounds, as the
// program's DWG/DXF underlay code calls them.
using System;

namespace WW.Math
{
    public struct Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public struct Point2D
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// A 4x4 transform of column vectors: p' = M * p.
    /// </summary>
    public struct Matrix4D
    {
        private double[] m;

        public Matrix4D(double[] elements)
        {
            if (elements == null || elements.Length != 16)
            {
                throw new ArgumentException("A 4x4 matrix has 16 elements.", nameof(elements));
            }
            m = (double[])elements.Clone();
        }

        public static Matrix4D Identity => new Matrix4D(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 });

        public double this[int row, int column] => m == null ? 0 : m[row * 4 + column];

        public static Point3D operator *(Matrix4D matrix, Point3D p)
        {
            double[] e = matrix.m ?? new double[16];
            double w = e[12] * p.X + e[13] * p.Y + e[14] * p.Z + e[15];
            w = w == 0 ? 1 : w;
            return new Point3D(
                (e[0] * p.X + e[1] * p.Y + e[2] * p.Z + e[3]) / w,
                (e[4] * p.X + e[5] * p.Y + e[6] * p.Z + e[7]) / w,
                (e[8] * p.X + e[9] * p.Y + e[10] * p.Z + e[11]) / w);
        }

        /// <summary>
        /// The inverse by Gauss-Jordan elimination; a singular matrix throws.
        /// </summary>
        public Matrix4D GetInverse()
        {
            double[] a = (double[])(m ?? new double[16]).Clone();
            double[] inv = Identity.m;
            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int row = col + 1; row < 4; row++)
                {
                    if (System.Math.Abs(a[row * 4 + col]) > System.Math.Abs(a[pivot * 4 + col]))
                    {
                        pivot = row;
                    }
                }
                if (System.Math.Abs(a[pivot * 4 + col]) < 1e-300)
                {
                    throw new InvalidOperationException("The matrix has no inverse.");
                }
                for (int k = 0; k < 4; k++)
                {
                    (a[col * 4 + k], a[pivot * 4 + k]) = (a[pivot * 4 + k], a[col * 4 + k]);
                    (inv[col * 4 + k], inv[pivot * 4 + k]) = (inv[pivot * 4 + k], inv[col * 4 + k]);
                }
                double d = a[col * 4 + col];
                for (int k = 0; k < 4; k++)
                {
                    a[col * 4 + k] /= d;
                    inv[col * 4 + k] /= d;
                }
                for (int row = 0; row < 4; row++)
                {
                    if (row == col)
                    {
                        continue;
                    }
                    double f = a[row * 4 + col];
                    for (int k = 0; k < 4; k++)
                    {
                        a[row * 4 + k] -= f * a[col * 4 + k];
                        inv[row * 4 + k] -= f * inv[col * 4 + k];
                    }
                }
            }
            return new Matrix4D(inv);
        }
    }

    public class Bounds3D
    {
        public bool Initialized { get; private set; }
        public Point3D Min { get; private set; }
        public Point3D Max { get; private set; }
        public Point3D Corner1 => Min;
        public Point3D Corner2 => Max;
        public Point3D Center => new Point3D((Min.X + Max.X) / 2, (Min.Y + Max.Y) / 2, (Min.Z + Max.Z) / 2);

        public void Update(Point3D p)
        {
            if (!Initialized)
            {
                Min = Max = p;
                Initialized = true;
                return;
            }
            Min = new Point3D(System.Math.Min(Min.X, p.X), System.Math.Min(Min.Y, p.Y), System.Math.Min(Min.Z, p.Z));
            Max = new Point3D(System.Math.Max(Max.X, p.X), System.Math.Max(Max.Y, p.Y), System.Math.Max(Max.Z, p.Z));
        }
    }

    public class Bounds2D
    {
        public bool Initialized { get; private set; }
        public Point2D Min { get; private set; }
        public Point2D Max { get; private set; }

        public void Update(Point2D p)
        {
            Min = Initialized ? new Point2D(System.Math.Min(Min.X, p.X), System.Math.Min(Min.Y, p.Y)) : p;
            Max = Initialized ? new Point2D(System.Math.Max(Max.X, p.X), System.Math.Max(Max.Y, p.Y)) : p;
            Initialized = true;
        }
    }
}

namespace WW.Drawing
{
    /// <summary>
    /// A colour as 32-bit ARGB.
    /// </summary>
    public struct ArgbColor
    {
        public ArgbColor(int argb)
        {
            Argb = argb;
        }

        public int Argb { get; }

        public static ArgbColor FromArgb(int alpha, ArgbColor color) => new ArgbColor((alpha << 24) | (color.Argb & 0xFFFFFF));
    }

    public static class ArgbColors
    {
        public static ArgbColor White => new ArgbColor(unchecked((int)0xFFFFFFFF));
    }
}
