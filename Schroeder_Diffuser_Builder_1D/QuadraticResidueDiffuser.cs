/*
 * Builds a quadratic-residue design: well i gets the residue (i*i + intCons) mod PrimeNumber,
 * scaled to a depth in centimetres, and getDAnti then adds the complementary depths. Example: with
 * prime 7, i=3 and 500 Hz, the residue is 2 and the depth is about 9.84 cm.
 */
using System;

namespace Schroeder_Diffuser_Builder_1D
{
    [Serializable]
    public class QuadraticResidueDiffuser : Diffuser
    {
        public int intCons = 0;
        public void maker()
        {
            SequenceLength = PrimeNumber;
            Depths = new double[SequenceLength];
            int[] R = new int[SequenceLength];
            for (int i = 0; i < SequenceLength; i++)
            {
                R[i] = (i * i + intCons) % PrimeNumber;

                if (isInPhase)
                    Depths[i] = R[i] * SpeedOfSound / DesignFrequency / 2 / PrimeNumber*100;
                else
                    Depths[i] = (PrimeNumber - R[i]) * SpeedOfSound / DesignFrequency / 2 / PrimeNumber*100;
            }
            getDAnti();
        }
    }
}
