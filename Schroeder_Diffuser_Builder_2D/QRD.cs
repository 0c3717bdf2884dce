using System;

namespace Schroeder_Diffuser_Builder_2D
{
    /// <summary>
    /// This class stands for the quadratic residue diffuser(QRD).
    /// This class has the parameters a QRD needs and a maker for its well depths
    /// </summary>
    [Serializable]
    public class QRD : DiffuserDesign // it is inhiriting the main design fundamental class
    {
        public int intCons = 0;
        // this function generates every well depth for the QRD according to the prime, design frequency and integer constant of the given QRD object
        public void maker()
        {
            
            SequenceLength = Prime;
            Depths = new double[SequenceLength];
            int[] s = new int[SequenceLength];
            for (int i = 0; i < SequenceLength; i++)
            {
                s[i] = (i * i + intCons) % Prime;
                if (isInPhase == true)
                {
                    Depths[i] = s[i] * SpeedOfSound / DesignFrequency / 2 / Prime * 100;
                }
                else
                {
                    Depths[i] = (Prime - s[i]) * SpeedOfSound / DesignFrequency / 2 / Prime * 100;
                }
            }
        }
    }
}
