/*
 * Holds the parameters shared by every diffuser design, writes a design to disk with
 * BinaryFormatter, and makes deep copies of four known subtypes. Copy chooses a branch by the
 * runtime type's simple name. It fills a new instance of that same type through copyCommonItems,
 * then duplicates the depth data: the one-dimensional Depths for QRD and PRD, or the
 * two-dimensional WellDepths grid for QrdGrid and PrdGrid. The copy therefore shares no depth
 * arrays with its source.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Schroeder_Diffuser_Builder_1D;

namespace Schroeder_Diffuser_Builder_2D
{
    /// <summary>
    /// the main design fundamental class, holding the parameters every diffuser shares
    /// </summary>
    [Serializable]
    public class DiffuserDesign
    {
        public const double cm2in = Diffuser.CmToInches;
        public const double m2ft = Diffuser.MetersToFeet;
        public int Prime;
        public int colN;
        public int rowN;
        public int SequenceLength;
        public double Width;
        public double DesignFrequency;
        public bool isInPhase;
        public bool isReverse;
        public double[] Depths;
        public bool inUse = true;
        public int rowID = 1;
        public int colID = 1;
        /// <summary>
        /// Static, so one value serves every design, and BinaryFormatter does not save it with a
        /// design. The depth makers divide it by a frequency in Hz and multiply by 100, which gives
        /// centimeters when this is in meters per second.
        /// </summary>
        public static double SpeedOfSound = 344.3;

        public DiffuserDesign()
        {
        }

        // writes this design to the given file
        public void Save(string filepath)
        {
            // Serializes the whole object graph, including the fields of whichever subclass this
            // is, so every type reachable from it must be marked Serializable; File.Create
            // overwrites an existing file at that path.
            BinaryFormatter formatter = new BinaryFormatter();
            using (Stream stream = File.Create(filepath))
            {
                formatter.Serialize(stream, this);
            }
        }

        // creates an independent copy of the given design, keeping its concrete type
        public static DiffuserDesign Copy(DiffuserDesign temp)
        {
            // Matching is by simple name, not by type test, so a subclass of one of these four, or
            // any other type, falls to the last branch and gets a blank DiffuserDesign with none
            // of the source's values.
            string typeName = temp.GetType().Name;
            if (typeName == "QRD")
            {
                QRD sample = (QRD)temp;
                QRD copy = new QRD();
                copyCommonItems(copy, temp);
                copyDepths(copy, temp);
                copy.intCons = sample.intCons;
                return copy;
            }
            else if (typeName == "QrdGrid")
            {
                QrdGrid sample = (QrdGrid)temp;
                QrdGrid copy = new QrdGrid();
                copyCommonItems(copy, temp);
                // The grid is reallocated with the source's row and column counts and copied
                // element by element, so later edits to either grid do not affect the other.
                copy.WellDepths = new double[sample.WellDepths.GetLength(0), sample.WellDepths.GetLength(1)];
                copy.maxD = sample.maxD;
                for (int row = 0; row < sample.WellDepths.GetLength(0); row++)
                {
                    for (int col = 0; col < sample.WellDepths.GetLength(1); col++)
                    {
                        copy.WellDepths[row, col] = sample.WellDepths[row, col];
                    }
                }
                copy.intCons = sample.intCons;
                return copy;
            }
            else if (typeName == "PRD")
            {
                PRD sample = (PRD)temp;
                PRD copy = new PRD();
                copyCommonItems(copy, temp);
                copyDepths(copy, temp);
                copy.PrimitiveRoot = sample.PrimitiveRoot;
                copy.Equation = sample.Equation;
                return copy;
            }
            else if (typeName == "PrdGrid")
            {
                PrdGrid sample = (PrdGrid)temp;
                PrdGrid copy = new PrdGrid();
                copyCommonItems(copy, temp);
                copy.WellDepths = new double[sample.WellDepths.GetLength(0), sample.WellDepths.GetLength(1)];
                copy.maxD = sample.maxD;
                for (int row = 0; row < sample.WellDepths.GetLength(0); row++)
                {
                    for (int col = 0; col < sample.WellDepths.GetLength(1); col++)
                    {
                        copy.WellDepths[row, col] = sample.WellDepths[row, col];
                    }
                }
                copy.PrimitiveRoot = sample.PrimitiveRoot;
                copy.FormulaName = sample.FormulaName;
                return copy;
            }
            else
            {
                // Returns a new base object with only its field defaults, such as inUse true and
                // rowID and colID 1; nothing is copied from temp.
                return new DiffuserDesign();
            }
        }

        /// <summary>
        /// Copies only value-type fields; Depths is left to copyDepths, which the grid branches do
        /// not call.
        /// </summary>
        private static void copyCommonItems(DiffuserDesign theCopy, DiffuserDesign sample)
        {
            theCopy.Prime = sample.Prime;
            theCopy.SequenceLength = sample.SequenceLength;
            theCopy.Width = sample.Width;
            theCopy.DesignFrequency = sample.DesignFrequency;
            theCopy.isInPhase = sample.isInPhase;
            theCopy.isReverse = sample.isReverse;
            theCopy.inUse = sample.inUse;
            theCopy.colN = sample.colN;
            theCopy.rowN = sample.rowN;
            theCopy.colID = sample.colID;
            theCopy.rowID = sample.rowID;
        }

        private static void copyDepths(DiffuserDesign theCopy, DiffuserDesign sample)
        {
            // Requires sample.Depths to be non-null, which holds once maker has run on the source;
            // a null array throws here.
            theCopy.Depths = new double[sample.Depths.Length];
            for (int i = 0; i < sample.Depths.Length; i++)
            {
                theCopy.Depths[i] = sample.Depths[i];
            }
        }
    }
}
