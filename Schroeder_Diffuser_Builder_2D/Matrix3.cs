using System;

namespace Schroeder_Diffuser_Builder_2D
{
    /// <summary>
    /// A 4 x 4 transform for row vectors (point * matrix); angles are in degrees.
    /// </summary>
    public class Matrix3
    {
        public float[,] M = new float[4, 4];

        // the identity
        public Matrix3()
        {
            for (int i = 0; i < 4; i++)
            {
                M[i, i] = 1f;
            }
        }

        /// <summary>
        /// The point at radius r: theta turns from +x (0) over +z (90) to -x (180) and phi tilts
        /// toward +y (90) or -y (-90), so theta 0..180 with phi -90..90 covers the hemisphere
        /// z >= 0.
        /// </summary>
        public Point3 Spherical(float r, float theta, float phi)
        {
            double t = theta * Math.PI / 180.0;
            double f = phi * Math.PI / 180.0;
            return new Point3((float)(r * Math.Cos(f) * Math.Cos(t)), (float)(r * Math.Sin(f)),
                (float)(r * Math.Cos(f) * Math.Sin(t)), 1);
        }

        // the same scale on x, y and z
        public static Matrix3 Scale(float s)
        {
            Matrix3 m = new Matrix3();
            m.M[0, 0] = m.M[1, 1] = m.M[2, 2] = s;
            return m;
        }

        /// <summary>
        /// The view from azimuth (about z, 0 looking from -y toward +y, 90 from +x) and elevation
        /// (above the x-y plane): X turns right and Y up on the screen, Z points to the viewer.
        /// </summary>
        public static Matrix3 AzimuthElevation(float elevation, float azimuth)
        {
            double a = azimuth * Math.PI / 180.0;
            double e = elevation * Math.PI / 180.0;
            Matrix3 m = new Matrix3();
            m.M[0, 0] = (float)Math.Cos(a);
            m.M[0, 1] = (float)(-Math.Sin(e) * Math.Sin(a));
            m.M[0, 2] = (float)(Math.Cos(e) * Math.Sin(a));
            m.M[1, 0] = (float)Math.Sin(a);
            m.M[1, 1] = (float)(Math.Sin(e) * Math.Cos(a));
            m.M[1, 2] = (float)(-Math.Cos(e) * Math.Cos(a));
            m.M[2, 0] = 0f;
            m.M[2, 1] = (float)Math.Cos(e);
            m.M[2, 2] = (float)Math.Sin(e);
            return m;
        }
    }
}
