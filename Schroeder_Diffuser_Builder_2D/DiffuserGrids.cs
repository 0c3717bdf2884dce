/*
 * Builds square well-depth grids for two-dimensional diffusers from a prime and stored design
 * values. QrdGrid fills a Prime-by-Prime grid from the residue (x²+y²+intCons) mod Prime. PrdGrid
 * fills a (Prime−1)-square grid from sums of powers of PrimitiveRoot mod Prime. Each maker turns
 * every residue into a depth proportional to SpeedOfSound / DesignFrequency, reversed to Prime
 * minus the residue when isInPhase is set, then scans for maxD. Set Prime and the other inputs
 * first, because maker replaces WellDepths on every call.
 */
using System;
using System.Windows.Forms;

namespace Schroeder_Diffuser_Builder_2D
{
    [Serializable()]
    public class QrdGrid : DiffuserDesign
    {
        public double[,] WellDepths;

        /// <summary>
        /// Added to every residue before the mod, so it shifts the whole sequence; 0 gives the
        /// plain x²+y² pattern.
        /// </summary>
        public int intCons = 0;
        /// <summary>
        /// Largest depth after maker runs; stays -1 when the grid is empty.
        /// </summary>
        public double maxD = -1;

        public void maker()
        {
            SequenceLength = Prime;		//# of wells
            WellDepths = new double[SequenceLength, SequenceLength];
            int[,] residues = new int[SequenceLength, SequenceLength];
            colN = SequenceLength; rowN = SequenceLength;
            for (int x = 0; x < SequenceLength; x++)
            {
                for (int y = 0; y < SequenceLength; y++)
                {
                    //calculate the phase shift
                    residues[x, y] = (x * x + y * y + intCons) % Prime;
                    // Example with Prime 7, x 1, y 2, intCons 0, SpeedOfSound 343 and
                    // DesignFrequency 500: residue 5 gives 5*343/500/2/7*100 = 24.5. The in-phase
                    // branch uses 7-5 = 2 to give 9.8, and there a residue of 0 becomes the
                    // deepest well.
                    if (!isInPhase)
                        WellDepths[x, y] = residues[x, y] * SpeedOfSound / DesignFrequency / 2.0 / Prime * 100;
                    else
                        WellDepths[x, y] = (Prime - residues[x, y]) * SpeedOfSound / DesignFrequency / 2.0 / Prime * 100;
                }
            }
            //Check max
            maxD = -1;
            for (int x = 0; x < WellDepths.GetLength(0); x++)
            {
                for (int y = 0; y < WellDepths.GetLength(1); y++)
                {
                    maxD = Math.Max(WellDepths[x, y], maxD);
                }
            }
        }
    }

    [Serializable()]
    public class PrdGrid : DiffuserDesign
    {
        /// <summary>
        /// Chooses the divisor in the depth formula: Prime-1 for this default, Prime for "Feldman".
        /// Any other value leaves every depth at its default of 0.
        /// </summary>
        public string FormulaName = "Cox&D'Antonio";
        public int PrimitiveRoot;
        public double[,] WellDepths;

        public double maxD = -1;

        public void maker()
        {
            // One fewer well per side than the prime, since powers of a primitive root mod Prime
            // repeat after Prime-1 steps.
            SequenceLength = Prime - 1;		//# of wells
            WellDepths = new double[SequenceLength, SequenceLength];
            colN = SequenceLength; rowN = SequenceLength;
            int[,] residues = new int[SequenceLength, SequenceLength];
            int[] rowPowers = new int[SequenceLength];
            int[] colPowers = new int[SequenceLength];
            // rowPowers and colPowers hold PrimitiveRoot raised to the row and column index, mod
            // Prime, starting from the zeroth power.
            rowPowers[0] = 1 % Prime; colPowers[0] = 1 % Prime;
            for (int x = 0; x < SequenceLength; x++)
            {
                if (x != 0)
                    rowPowers[x] = (PrimitiveRoot * rowPowers[x - 1]) % Prime;

                for (int y = 0; y < SequenceLength; y++)
                {
                    // colPowers is rebuilt on every row pass with the same values, so colPowers[y]
                    // is ready before residues reads it.
                    if (y != 0)
                        colPowers[y] = (PrimitiveRoot * colPowers[y - 1]) % Prime;

                    ////calculate the phase shift
                    residues[x, y] = (rowPowers[x] + colPowers[y]) % Prime;

                    if (!isInPhase)
                    {
                        // Example with Prime 7 and PrimitiveRoot 3: powers run 1,3,2,6,4,5, so
                        // residues[1,2] = (3+2)%7 = 5. With SpeedOfSound 343 and DesignFrequency 500
                        // this gives 5*343/500/2/6*100 ≈ 28.6, while Feldman gives 24.5.
                        if (FormulaName == "Cox&D'Antonio")
                        {
                            WellDepths[x, y] = residues[x, y] * SpeedOfSound / DesignFrequency / 2.0 / (Prime - 1) * 100;
                        }
                        else if (FormulaName == "Feldman")
                        {
                            WellDepths[x, y] = residues[x, y] * SpeedOfSound / DesignFrequency / 2.0 / Prime * 100;
                        }
                    }
                    else
                    {
                        if (FormulaName == "Cox&D'Antonio")
                        {
                            WellDepths[x, y] = (Prime - residues[x, y]) * SpeedOfSound / DesignFrequency / 2.0 / (Prime - 1) * 100;
                        }
                        else if (FormulaName == "Feldman")
                        {
                            WellDepths[x, y] = (Prime - residues[x, y]) * SpeedOfSound / DesignFrequency / 2.0 / Prime * 100;
                        }
                    }
                }
            }
            //Check max
            maxD = -1;
            for (int x = 0; x < WellDepths.GetLength(0); x++)
            {
                for (int y = 0; y < WellDepths.GetLength(1); y++)
                {
                    maxD = Math.Max(WellDepths[x, y], maxD);
                }
            }
        }
    }
}
