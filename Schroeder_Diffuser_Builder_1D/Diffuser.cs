/*
 * Holds the design shared by both diffuser kinds: prime, sequence length, well width, design
 * frequency, phase flags, and the well depths with their complementary depths. Each subclass fills
 * Depths and then calls getDAnti to fill dAnti. Copy picks the subclass by its runtime type name
 * and builds a matching object with its own arrays. Save writes the whole object with binary
 * serialization.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Schroeder_Diffuser_Builder_1D
{
    [Serializable]
    public class Diffuser
    {
        public int PrimeNumber;
        public int SequenceLength;
        public double WellWidth;
        public double DesignFrequency;
        public bool isInPhase;
        public bool isReverse;
        public double[] Depths;
        /// <summary>
        /// Filled by getDAnti from Depths, so it is null until that runs, and it must be at least
        /// as long as Depths before a copy.
        /// </summary>
        public double[] dAnti;

        //conatants
        public const double CmToInches = 1 / 2.54;
        public const double MetersToFeet = 1 / 0.3048;
        /// <summary>
        /// Static, so it is not saved with an object; both makers read it, and changing it alters
        /// every depth computed afterwards.
        /// </summary>
        public static double SpeedOfSound=344.3;

        public bool inUse = true;
        public void Save(string filepath)
        {
            var bFormatter = new BinaryFormatter();
            using (Stream stream = File.Create(filepath))
            {
                // Writes subclass fields such as intCons or PrimitiveRoot as well, so every class
                // in the chain must be marked Serializable.
                bFormatter.Serialize(stream, this);
            }
        }

        public void getDAnti()
        {
            dAnti = new double[Depths.Length];
            // Example: Depths {0, 4, 2} has a maximum of 4 and gives dAnti {4, 0, 2}; an empty
            // Depths makes Max throw.
            double maxD = Depths.Max();
            for (int i=0;i<Depths.Length;i++)
            {
                dAnti[i] = maxD - Depths[i];
            }
        }

        public static Diffuser Copy(Diffuser temp)
        {
            string typeName = temp.GetType().Name;
            if(typeName == "QuadraticResidueDiffuser")
            {
                QuadraticResidueDiffuser QRDTemp = (QuadraticResidueDiffuser)temp;
                QuadraticResidueDiffuser result = new QuadraticResidueDiffuser();
                copyCommonItems(result, temp);
                result.intCons = QRDTemp.intCons;
                return result;
            }
            else if(typeName=="PrimitiveRootDiffuser")
            {
                PrimitiveRootDiffuser PRDTemp = (PrimitiveRootDiffuser)temp;
                PrimitiveRootDiffuser result = new PrimitiveRootDiffuser();
                copyCommonItems(result, temp);
                result.PrimitiveRoot = PRDTemp.PrimitiveRoot;
                result.DesignMethod = PRDTemp.DesignMethod;
                return result;
            }
            else
            {
                Diffuser result = new Diffuser();
                copyCommonItems(result, temp);
                result.Depths = (double[])temp.Depths.Clone();
                result.dAnti = (double[])temp.dAnti.Clone();
                return result;
            }
        }

        private static void copyCommonItems(Diffuser theCopy, Diffuser sample)
        {
            theCopy.PrimeNumber = sample.PrimeNumber;
            theCopy.SequenceLength = sample.SequenceLength;
            theCopy.WellWidth = sample.WellWidth;
            theCopy.DesignFrequency = sample.DesignFrequency;
            theCopy.isInPhase = sample.isInPhase;
            theCopy.isReverse = sample.isReverse;
            theCopy.inUse = sample.inUse;
            // Fresh arrays keep the copy from sharing Depths or dAnti with the sample; the loop
            // indexes dAnti with Depths' length.
            theCopy.Depths = new double[sample.Depths.Length];
            theCopy.dAnti = new double[sample.dAnti.Length];
            for(int i=0;i<sample.Depths.Length;i++)
            {
                theCopy.Depths[i] = sample.Depths[i];
                theCopy.dAnti[i] = sample.dAnti[i];
            }
        }
    }
}
