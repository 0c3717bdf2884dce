/*
 * Checks the diffuser design classes against hand-computed depths, then checks that Copy, Save and
 * the DataCollection list keep their rules. Expected depths are built the same way throughout: a
 * residue count times speed / frequency / 2 / divisor * 100. Tests run one at a time because of
 * the assembly attribute in Gui.cs, which matters since one test changes the shared static speed
 * of sound.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Schroeder_Diffuser_Builder_1D;
using Schroeder_Diffuser_Builder_2D;
using Xunit;

public class DesignRulesTests
{
    /// <summary>
    /// Speed the 1D expectations are built from; exact equality of depths only holds while the
    /// classes use this same value.
    /// </summary>
    const double c = 344.3;

    [Fact]
    public void QuadraticResidueDiffuserGivesResidueDepthsAndTheirComplements()
    {
        var qrd = new QuadraticResidueDiffuser { PrimeNumber = 7, DesignFrequency = 500, isInPhase = true };
        qrd.maker();
        Assert.Equal(7, qrd.Depths.Length);
        // Well 3 has residue 3² mod 7 = 2, so 2 * 344.3 / 500 / 2 / 7 * 100 ≈ 9.837, which is 9.84
        // to two places.
        Assert.Equal(9.84, qrd.Depths[3], 2);
        // The anti-phase depths must be the deepest well minus each depth, in the same order.
        Assert.Equal(qrd.Depths.Select(d => qrd.Depths.Max() - d), qrd.dAnti);
    }

    [Fact]
    public void PrimitiveRootDiffuserFollowsThePowersOfItsRoot()
    {
        // Powers of 3 mod 7 from 3⁰: 1, 3, 9→2, 6, 18→4, 12→5, giving prime minus one wells.
        int[] residues = { 1, 3, 2, 6, 4, 5 };
        foreach (var method in new[] { "Cox&D'Antonio", "Feldman" })
        {
            // Feldman divides by the prime and Cox&D'Antonio by prime minus one.
            int divisor = method == "Feldman" ? 7 : 6;
            foreach (bool inPhase in new[] { true, false })
            {
                var prd = new PrimitiveRootDiffuser { PrimeNumber = 7, PrimitiveRoot = 3, DesignFrequency = 500, isInPhase = inPhase, DesignMethod = method };
                prd.maker();
                // Out of phase uses the complement 7 − r, so r = 3 with Feldman gives 4 * 344.3 /
                // 500 / 2 / 7 * 100 ≈ 19.67.
                var expected = residues.Select(r => (inPhase ? r : 7 - r) * c / 500 / 2 / divisor * 100);
                Assert.Equal(expected, prd.Depths);
            }
        }
    }

    [Fact]
    public void GridsGiveTheExamplesOfTheirComments()
    {
        // SpeedOfSound is static and shared, so it is saved here and restored in the finally
        // block.
        double speed = DiffuserDesign.SpeedOfSound;
        DiffuserDesign.SpeedOfSound = 343;
        try
        {
            var qrd = new QrdGrid { Prime = 7, DesignFrequency = 500 };
            qrd.maker();
            // With speed 343 one unit is 343 / 500 / 2 / 7 * 100 = 4.9; the default phase gives 5
            // units, and in phase gives 2, its complement in 7.
            Assert.Equal(24.5, qrd.WellDepths[1, 2], 6);
            qrd.isInPhase = true;
            qrd.maker();
            Assert.Equal(9.8, qrd.WellDepths[1, 2], 6);
            // maxD is seven units, 34.3.
            Assert.Equal(7 * 343 / 500.0 / 2 / 7 * 100, qrd.maxD, 6);

            var prd = new PrdGrid { Prime = 7, PrimitiveRoot = 3, DesignFrequency = 500 };
            prd.maker();
            // The primitive-root grid has prime minus one rows.
            Assert.Equal(6, prd.WellDepths.GetLength(0));
            // With divisor 6 a unit is about 5.7167, so five units give 28.583; Feldman switches
            // to divisor 7, giving 24.5.
            Assert.Equal(28.583, prd.WellDepths[1, 2], 3);
            prd.FormulaName = "Feldman";
            prd.maker();
            Assert.Equal(24.5, prd.WellDepths[1, 2], 6);
        }
        finally
        {
            DiffuserDesign.SpeedOfSound = speed;
        }
    }

    [Fact]
    public void QrdOf002MakesPrimeWells()
    {
        var qrd = new QRD { Prime = 7, DesignFrequency = 500, isInPhase = true };
        qrd.maker();
        Assert.Equal(7, qrd.Depths.Length);
        // Well 6 has residue 36 mod 7 = 1, a single unit.
        Assert.Equal(1 * c / 500 / 2 / 7 * 100, qrd.Depths[6], 9);
    }

    [Fact]
    public void CopiesKeepTheValuesInArraysOfTheirOwn()
    {
        var qrd = new QuadraticResidueDiffuser { PrimeNumber = 7, DesignFrequency = 500, WellWidth = 5, intCons = 2, isReverse = true };
        qrd.maker();
        var prd = new PrimitiveRootDiffuser { PrimeNumber = 11, PrimitiveRoot = 2, DesignFrequency = 600, DesignMethod = "Feldman" };
        prd.maker();
        foreach (Diffuser d in new Diffuser[] { qrd, prd })
        {
            // A copy must have the same runtime type and equal values but arrays of its own, so
            // editing one never changes the other.
            Diffuser copy = Diffuser.Copy(d);
            Assert.IsType(d.GetType(), copy);
            Assert.Equal(new object[] { d.PrimeNumber, d.SequenceLength, d.WellWidth, d.DesignFrequency, d.isInPhase, d.isReverse },
                new object[] { copy.PrimeNumber, copy.SequenceLength, copy.WellWidth, copy.DesignFrequency, copy.isInPhase, copy.isReverse });
            Assert.Equal(d.Depths, copy.Depths);
            Assert.Equal(d.dAnti, copy.dAnti);
            Assert.NotSame(d.Depths, copy.Depths);
            Assert.NotSame(d.dAnti, copy.dAnti);
        }
        // Fields that only the subclasses hold must survive the copy as well.
        Assert.Equal(2, ((QuadraticResidueDiffuser)Diffuser.Copy(qrd)).intCons);
        var prdCopy = (PrimitiveRootDiffuser)Diffuser.Copy(prd);
        Assert.Equal(2, prdCopy.PrimitiveRoot);
        Assert.Equal("Feldman", prdCopy.DesignMethod);

        var q = new QRD { Prime = 5, DesignFrequency = 500, intCons = 3 };
        q.maker();
        var p = new PRD { Prime = 7, PrimitiveRoot = 5, DesignFrequency = 500, Equation = "Feldman" };
        p.maker();
        var qg = new QrdGrid { Prime = 5, DesignFrequency = 500, intCons = 1 };
        qg.maker();
        var pg = new PrdGrid { Prime = 7, PrimitiveRoot = 5, DesignFrequency = 500, FormulaName = "Feldman" };
        pg.maker();
        foreach (DiffuserDesign d in new DiffuserDesign[] { q, p })
        {
            DiffuserDesign copy = DiffuserDesign.Copy(d);
            Assert.IsType(d.GetType(), copy);
            Assert.Equal(d.Depths, copy.Depths);
            Assert.NotSame(d.Depths, copy.Depths);
        }
        Assert.Equal(3, ((QRD)DiffuserDesign.Copy(q)).intCons);
        Assert.Equal("Feldman", ((PRD)DiffuserDesign.Copy(p)).Equation);
        var qgCopy = (QrdGrid)DiffuserDesign.Copy(qg);
        var pgCopy = (PrdGrid)DiffuserDesign.Copy(pg);
        Assert.Equal(qg.WellDepths, qgCopy.WellDepths);
        Assert.NotSame(qg.WellDepths, qgCopy.WellDepths);
        // rowN equals the prime, 5, for this grid.
        Assert.Equal(new object[] { 1, qg.maxD, 5 }, new object[] { qgCopy.intCons, qgCopy.maxD, qgCopy.rowN });
        Assert.Equal(pg.WellDepths, pgCopy.WellDepths);
        Assert.Equal(new object[] { 5, "Feldman", pg.maxD }, new object[] { pgCopy.PrimitiveRoot, pgCopy.FormulaName, pgCopy.maxD });
    }

    [Fact]
    public void SaveWritesADesignThatReadsBack()
    {
        // The temp file is removed in the finally block even if an assertion fails.
        string path = Path.GetTempFileName();
        try
        {
            var prd = new PrimitiveRootDiffuser { PrimeNumber = 7, PrimitiveRoot = 5, DesignFrequency = 500, WellWidth = 4 };
            prd.maker();
            prd.Save(path);
            PrimitiveRootDiffuser read;
            // Save's output must be readable by BinaryFormatter as the same type.
            using (var stream = File.OpenRead(path))
                read = (PrimitiveRootDiffuser)new BinaryFormatter().Deserialize(stream);
            Assert.Equal(new object[] { 7, 5, 500.0, 4.0 }, new object[] { read.PrimeNumber, read.PrimitiveRoot, read.DesignFrequency, read.WellWidth });
            Assert.Equal(prd.Depths, read.Depths);
            Assert.Equal(prd.dAnti, read.dAnti);

            var grid = new QrdGrid { Prime = 5, DesignFrequency = 700, intCons = 2 };
            grid.maker();
            // Saving to the same path again replaces the earlier design.
            grid.Save(path);
            QrdGrid gridRead;
            using (var stream = File.OpenRead(path))
                gridRead = (QrdGrid)new BinaryFormatter().Deserialize(stream);
            Assert.Equal(grid.WellDepths, gridRead.WellDepths);
            Assert.Equal(2, gridRead.intCons);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void DataCollectionAddsInsertsAndRemoves()
    {
        var dc = new DataCollection();
        var older = new DataSeries { SeriesName = "older" };
        var newer = new DataSeries { SeriesName = "newer" };
        dc.Add(older);
        dc.Add(newer);
        // Add puts the newest series first and hides the ones already present.
        Assert.Same(newer, dc.DataSeriesList[0]);
        Assert.False(older.IsVisible);
        Assert.True(newer.IsVisible);

        var unnamed = new DataSeries { SeriesName = "" };
        dc.Insert(2, unnamed);
        // An empty name is replaced by a generated one, DataSeries3 for this third series at index
        // 2.
        Assert.Equal("DataSeries3", unnamed.SeriesName);
        Assert.Same(unnamed, dc.DataSeriesList[2]);

        dc.Insert(1, new DataSeries { SeriesName = "older" });
        // Both series named older go, the inserted duplicate as well as the first, leaving the two
        // shown.
        dc.Remove("older");
        Assert.Equal(new[] { "newer", "DataSeries3" }, dc.DataSeriesList.Cast<DataSeries>().Select(s => s.SeriesName));
    }
}
