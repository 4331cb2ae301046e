/*
 * Sets inputs on a VesselDesign form through its private input boxes. It checks the computed
 * outputs against the same formulas written out here, then checks the report record. It also
 * checks the store-and-reload path through ProjectIO.ProjectData. The outputs are read straight
 * after the inputs are set, with no calculate call in between.
 */
using System;
using System.Reflection;
using Xunit;

using static DalnoTra.Tests.TestEnv;

namespace DalnoTra.Tests
{
    public class VesselDesignTests
    {
        public VesselDesignTests()
        {
            TestEnv.Init();
            // An empty project data set lets the second test expect exactly one stored
            // VesselDesign.
            ProjectIO.ClearProject();
        }

        [Fact]
        public void ResultsFollowThePPHFormulasAndGoToTheReport()
        {
            VesselDesign vd = new VesselDesign();
            F<LengthInpuBox>(vd, "lenDiameter").SIValue = 3;
            F<LengthInpuBox>(vd, "lenHeight").SIValue = 4;
            F<DensityInputBox>(vd, "denLiqInp").SIValue = 1100;
            F<FractionInputBox>(vd, "fraWeldingFactor").SIValue = 0.8;
            F<FractionInputBox>(vd, "fraCompatibility").SIValue = 1.2;
            F<TimeInputBox>(vd, "timLifeCycle").TextValue = "20";
            F<PPHDesignTemperature>(vd, "dtTemperature").SelectedIndex = 1;

            // Static load from the liquid column: 1100 × 9.80665 × 4 = 43 149.26 Pa.
            double p = 1100 * 9.80665 * 4;
            // The life cycle of 20 enters as 20 × 31 557 600 / 3600 = 175 320 hours. The divisor
            // term is −0.0161 × 20 + 1.6342 = 1.3122, and the result is scaled by 1e6.
            double stress = 21.153 * Math.Pow(20 * 31557600.0 / 3600, -0.055) * 0.8 / ((-0.0161 * 20 + 1.6342) * 1.2 * 2) * 1e6;
            double t = 1.4 * (p + 500) * 3 / (2 * stress);
            // Volume is π × (3/2)² × 4 = 9π. The stress is compared to 3 decimal places, the other
            // outputs to 6 or more.
            Assert.Equal(9 * Math.PI, F<VolumeInputBox>(vd, "volVolume").SIValue, 9);
            Assert.Equal(p, F<PressureInputBox>(vd, "preStaticLoad").SIValue, 6);
            Assert.Equal(stress, F<PressureInputBox>(vd, "preAllStress").SIValue, 3);
            Assert.Equal(t, F<LengthInpuBox>(vd, "lenWallCThick").SIValue, 9);
            // Bottom thickness and band width both derive from the wall thickness t.
            Assert.Equal((0.0033 * 3 / t + 0.3) * t, F<LengthInpuBox>(vd, "lenBottomThickness").SIValue, 9);
            Assert.Equal(1.4 * Math.Sqrt(3 * t), F<LengthInpuBox>(vd, "lenTZBand").SIValue, 9);

            bool raised = false;
            vd.ReportUpdated += (s, e) => raised = true;
            // btnReport_Click raises ReportUpdated after putting an HTML record into
            // Shared.ReportString[0].
            Call(vd, "btnReport_Click", null, EventArgs.Empty);
            Assert.True(raised);
            Assert.StartsWith("<H2>Cylindrical PPH vessel</H2>", Shared.ReportString[0]);
            Assert.Contains(F<LengthInpuBox>(vd, "lenWallCThick").HTMLFormattedValue, Shared.ReportString[0]);
            Assert.EndsWith(Shared.EndOfPart, Shared.ReportString[0]);
        }

        [Fact]
        public void StoredCalculationReloadsItsInputs()
        {
            VesselDesign stored = new VesselDesign();
            VesselDesign loaded = new VesselDesign();
            GeneralHeader gh = F<GeneralHeader>(stored, "ghLabels");
            // The tag names the stored table, which is read back as TK-1@VesselDesign.
            gh.Tag = "TK-1"; gh.Matter = "Water"; gh.ConstMat = "PPH"; gh.Note = "n";
            LengthInpuBox dia = F<LengthInpuBox>(stored, "lenDiameter");
            dia.UnitSelectedIndex = dia.UnitIndex("mm");
            // 2500 in mm is held as 2.5 m, the value the reloaded box must return.
            dia.TextValue = "2500";
            F<FractionInputBox>(stored, "fraSafety").SIValue = 2.5;
            F<PPHDesignTemperature>(stored, "dtTemperature").SelectedIndex = 5;
            // Closing stores the form's inputs in ProjectIO.ProjectData.
            Call(stored, "btnClose_Click", null, EventArgs.Empty);

            Assert.Equal(1, new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.VesselDesign).ItemsCount);
            Call(loaded, "readProjectTable", ProjectIO.ProjectData.Tables["TK-1@VesselDesign"]);
            Assert.Equal("Water", F<GeneralHeader>(loaded, "ghLabels").Matter);
            Assert.Equal("PPH", F<GeneralHeader>(loaded, "ghLabels").ConstMat);
            Assert.Equal("mm", F<LengthInpuBox>(loaded, "lenDiameter").UnitText);
            Assert.Equal(2.5, F<LengthInpuBox>(loaded, "lenDiameter").SIValue, 9);
            Assert.Equal(2.5, F<FractionInputBox>(loaded, "fraSafety").SIValue, 9);
            Assert.Equal(5, F<PPHDesignTemperature>(loaded, "dtTemperature").SelectedIndex);
            // Equal wall thickness shows the reloaded inputs yield the same result.
            Assert.Equal(F<LengthInpuBox>(stored, "lenWallCThick").SIValue, F<LengthInpuBox>(loaded, "lenWallCThick").SIValue, 12);
        }
    }
}
