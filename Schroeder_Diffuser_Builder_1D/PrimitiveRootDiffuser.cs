/*
 * Builds a primitive-root design of PrimeNumber-1 wells. Each residue is the previous one times
 * PrimitiveRoot modulo PrimeNumber. The residues are scaled to depths in centimetres, and getDAnti
 * is called at the end.
 */
using System;

namespace Schroeder_Diffuser_Builder_1D
{
    [Serializable]
    public class PrimitiveRootDiffuser : Diffuser
    {
        public int PrimitiveRoot;
        public string DesignMethod = "Cox&D'Antonio";
        public void maker()
        {
            SequenceLength = PrimeNumber-1;
            Depths = new double[SequenceLength];
            int[] R = new int[SequenceLength];
            R[0] = 1%PrimeNumber;
            for (int i = 0; i < SequenceLength; i++)
            {
                // Example: prime 7 with root 3 gives 1, 3, 2, 6, 4, 5; a root that is not
                // primitive makes values repeat.
                if (i != 0)
                    R[i] = (PrimitiveRoot * R[i - 1]) % PrimeNumber;
                
                if (isInPhase)
                {
                    // Cox&D'Antonio divides by PrimeNumber-1 and Feldman by PrimeNumber; any other
                    // DesignMethod string leaves the depth at zero.
                    if (DesignMethod == "Cox&D'Antonio")
                    {
                        Depths[i] = R[i] * SpeedOfSound / DesignFrequency / 2 / (PrimeNumber-1)*100;
                    }
                    else if (DesignMethod == "Feldman")
                    {
                        Depths[i] = R[i] * SpeedOfSound / DesignFrequency / 2 / PrimeNumber*100;
                    }
                }
                    
                else
                {
                    // Reversed depths use PrimeNumber minus the residue, so residue 1 gives the
                    // deepest well.
                    if (DesignMethod == "Cox&D'Antonio")
                    {
                        Depths[i] = (PrimeNumber - R[i]) * SpeedOfSound / DesignFrequency / 2 / (PrimeNumber-1)*100;
                    }
                    else if (DesignMethod == "Feldman")
                    {
                        Depths[i] = (PrimeNumber - R[i]) * SpeedOfSound / DesignFrequency / 2 / PrimeNumber*100;
                    }
                }
            }
            getDAnti();
        }
    }
}
