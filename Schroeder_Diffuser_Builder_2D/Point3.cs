namespace Schroeder_Diffuser_Builder_2D
{
    /// <summary>
    /// A point in homogeneous coordinates; multiplying it by a Matrix3 treats it as a row vector.
    /// </summary>
    public class Point3
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public Point3(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public static Point3 operator *(Point3 p, Matrix3 m)
        {
            float[] v = { p.X, p.Y, p.Z, p.W };
            float[] r = new float[4];
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < 4; i++)
                {
                    r[j] += v[i] * m.M[i, j];
                }
            }
            return new Point3(r[0], r[1], r[2], r[3]);
        }
    }
}
