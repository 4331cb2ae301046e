using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static DalnoTra.Tests.TestEnv;

namespace DalnoTra.Tests
{
    /// <summary>
    /// Each test starts from an empty project with blank header fields, so save files and reports
    /// carry nothing from an earlier test.
    /// </summary>
    public class Calculators1Tests
    {
        public Calculators1Tests()
        {
            TestEnv.Init();
            ProjectIO.ClearProject();
            ProjectIO.ProjectTitle = ProjectIO.ProjectNumber = ProjectIO.Client = "";
            ProjectIO.Author = ProjectIO.Company = ProjectIO.Date = "";
        }

        /// <summary>Saves and reopens the project, then opens the calculator again and picks the stored tag in EqSelect.</summary>
        static T SaveLoadReopen<T>() where T : Form, new()
        {
            // A GUID file name keeps repeated or parallel runs from writing to the same temporary
            // file. The file is deleted once it has been loaded.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dalnomex");
            Assert.True(ProjectIO.SaveData(path, ""));
            // The project is cleared before loading, so reopened values can only come from the
            // file and not from state left by the first form.
            ProjectIO.ClearProject();
            ProjectIO.LoadData(path);
            File.Delete(path);
            T form = null;
            // The handler answers the EqSelect dialog that constructing T raises and confirms the
            // stored tag, so the returned form holds the reloaded record.
            OnDialog<EqSelect>(eq => Click(eq, "BtnOkClick"), () => form = new T());
            return form;
        }

        [Fact]
        public void HeadLossReportsStoresAndReloads()
        {
            HeadLoss hl = new HeadLoss();
            F<GeneralHeader>(hl, "ghLabels").Tag = "P-1";
            F<FlowInputBox>(hl, "floFlow").TextValue = "20";
            F<LengthInpuBox>(hl, "lenPipeLength").TextValue = "100";
            F<LengthInpuBox>(hl, "lenGeoHeight").TextValue = "5";
            // 20 m3/h is 0.005556 m3/s. Over the 50 mm bore (0.001963 m2) this gives v ≈ 2.83 m/s,
            // with water at 998 kg/m3 and 0.001 Pa·s.
            double q = 20 / 3600.0, v = q / (Math.PI * 0.05 * 0.05 / 4);
            int re = Solver.Reynolds(q, 998, 0.001, 0.05);
            // The friction loss is ρ·v²/2 · λ · L/D, with L = 100 m and D = 0.05 m. λ comes from
            // the same solver the form uses, so only the wiring is checked.
            double dp = 998 * v * v / 2 * Solver.GoudarSonnad(0.05, 1e-7, re) * 100 / 0.05;
            Assert.Equal(re, F<FractionInputBox>(hl, "fraReynolds").SIValue);
            Assert.Equal(dp, F<PressureInputBox>(hl, "preHeadLoss").SIValue, 6);
            // Pump power is (friction loss + static head ρ·g·5 m) · q divided by an efficiency of
            // 0.5.
            Assert.Equal((dp + 5 * 998 * Shared.global_g) * q / 0.5, F<PowerInputBox>(hl, "pwrPumpPower").SIValue, 6);

            string rep = Report(hl, "BtnReportClick");
            Assert.StartsWith("<H2>Pipe head loss</H2>", rep);
            Assert.Contains("<b>Pipe length:</b> 100 m", rep);
            Assert.Contains(F<PressureInputBox>(hl, "preHeadLoss").HTMLFormattedValue, rep);

            // The form is exited before the project is saved, so the stored record exists when the
            // file is written.
            Click(hl, "BtnExitClick");
            HeadLoss again = SaveLoadReopen<HeadLoss>();
            Assert.Equal("P-1", F<GeneralHeader>(again, "ghLabels").Tag);
            Assert.Equal("20", F<FlowInputBox>(again, "floFlow").TextValue);
            Assert.Equal(dp, F<PressureInputBox>(again, "preHeadLoss").SIValue, 6);
        }

        [Fact]
        public void HeadLossLocalLossTableStaysOnlyWhileItsSumIsUsed()
        {
            HeadLoss hl = new HeadLoss();
            FractionInputBox loc = F<FractionInputBox>(hl, "fraLocalRes");
            loc.SIValue = 1.5;
            // These two private fields are set as if the local-loss table had produced 1.5, the
            // same value now in the box.
            hl.GetType().GetField("dLocTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(hl, 1.5);
            hl.GetType().GetField("sLocalLossesTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(hl, "<p>TABLE</p>");
            // While the box still equals dLocTable, the table has to stay in the report.
            Click(hl, "FraLocalResTextManuallyChanged");
            Assert.Contains("<p>TABLE</p>", Report(hl, "BtnReportClick"));
            // Once the box no longer matches the table sum (2 instead of 1.5), the table must drop
            // out.
            loc.TextValue = "2";
            Click(hl, "FraLocalResTextManuallyChanged");
            Assert.DoesNotContain("TABLE", Report(hl, "BtnReportClick"));
        }

        [Fact]
        public void RectangleVesselReportsStoresAndReloads()
        {
            RectangleVessel rv = new RectangleVessel();
            F<GeneralHeader>(rv, "ghLabels").Tag = "T-1";
            F<LengthInpuBox>(rv, "lenLength").TextValue = "4";
            F<LengthInpuBox>(rv, "lenWidth").TextValue = "3";
            F<CheckBox>(rv, "cbLid").Checked = true;
            // Inner volume: 12 mm comes off each wall (0.024 per span) and 0.012 off the 2 m
            // height. 2.976 · 3.976 · 1.988 ≈ 23.52 m3.
            Assert.Equal((3 - 0.024) * (4 - 0.024) * (2 - 0.012), F<VolumeInputBox>(rv, "volVolume").SIValue, 9);
            // Two 4×2 walls plus two 3×2 walls is 28 m2. Adding 2×12 for a 4×3 bottom and lid
            // gives 52 m2.
            Assert.Equal(2 * 4 * 2 + 2 * 3 * 2 + 2 * 12, F<AreaInputBox>(rv, "arePlasticArea").SIValue, 9);

            string rep = Report(rv, "btnReport_Click");
            Assert.StartsWith("<H2>Rectangular PPH vessel</H2>", rep);
            Assert.Contains("<b>Lid:</b> Yes", rep);
            Assert.Contains("<b>Width:</b> 3 m", rep);

            Click(rv, "btnClose_Click");
            RectangleVessel again = SaveLoadReopen<RectangleVessel>();
            Assert.Equal(3, F<LengthInpuBox>(again, "lenWidth").SIValue);
            Assert.Equal(4, F<LengthInpuBox>(again, "lenLength").SIValue);
            Assert.True(F<CheckBox>(again, "cbLid").Checked);
            // The thickness is computed, so it is compared with the first form's value rather than
            // with a literal.
            Assert.Equal(F<LengthInpuBox>(rv, "lenWallCThick").SIValue, F<LengthInpuBox>(again, "lenWallCThick").SIValue, 12);
        }

        [Fact]
        public void RectangleVesselWallUsesTheCurrentPanelRatioAndHeightLimitsFrameSpacing()
        {
            RectangleVessel rv = new RectangleVessel();
            F<LengthInpuBox>(rv, "lenRimVert").TextValue = "0.8";
            // Hydrostatic pressure of 1.5 m of water (2 − 0.5), about 14.7 kPa.
            double wp = 998 * Shared.global_g * (2 - 0.5);
            double stress = F<PressureInputBox>(rv, "preAllStress").SIValue;
            Assert.Equal(1.6, F<FractionInputBox>(rv, "fraRimXY").SIValue, 12);
            // The thickness must use the panel ratio after the vertical rim changed (1.6), not the
            // one from before the edit.
            Assert.Equal(Solver.MinimalRectWallThickness(0.5, stress, wp, 0.8, Solver.B3(1.6)), F<LengthInpuBox>(rv, "lenWallCThick").SIValue, 12);

            F<LengthInpuBox>(rv, "lenHeight").TextValue = "3";
            F<LengthInpuBox>(rv, "lenRimHorizontal").TextValue = "2.5";
            Assert.Equal(2.5, F<LengthInpuBox>(rv, "lenRimHorizontal").SIValue);
            // A horizontal frame spacing above the 3 m height is cut back to the height. A spacing
            // of 2.5 m passes unchanged.
            F<LengthInpuBox>(rv, "lenRimHorizontal").TextValue = "4";
            Assert.Equal(3, F<LengthInpuBox>(rv, "lenRimHorizontal").SIValue);
        }

        [Fact]
        public void SandFilterWashReportsStoresAndReloads()
        {
            SandFilterWash sf = new SandFilterWash();
            // A 1 m diameter section has area π/4 m2. 0.002778 m3/s is the designer's 10 m3/h, so
            // the filtration velocity is ≈ 0.00354 m/s.
            double area = Math.PI / 4, q = 0.002778;
            Assert.Equal(q / area, F<SpeedInputBox>(sf, "speFiltratingVel").SIValue, 12);
            F<GeneralHeader>(sf, "ghLabels").Tag = "SF-1";
            F<VolConInputBox>(sf, "vcTSS").TextValue = "20";
            F<AreaLoadInputBox>(sf, "alSludgeCap").TextValue = "2";
            F<TimeInputBox>(sf, "timWat").TextValue = "5";
            // The results are read after an explicit recalculation.
            Click(sf, "BtnRecalcClick");
            // A sludge capacity of 2 kg/m2 at 0.02 kg/m3 TSS is 100 m3 per m2. Times 0.785 m2,
            // that is ≈ 78.5 m3 filtered per cycle.
            double cycle = 2 / 0.02 * area;
            Assert.Equal(cycle, F<VolumeInputBox>(sf, "volCycleCapacity").SIValue, 9);
            // washing water: 8 m/h for 3 min and 16 m/h for 5 min over the section
            double water = (0.002224 * 180 + 0.004448 * 300) * area;
            // A cycle lasts 78.5 / 0.002778 ≈ 28 270 s, about 3.06 washes a day. At ≈ 1.36 m3 each
            // this gives ≈ 4.2 m3 per day.
            Assert.Equal(86400 / (cycle / q) * water, F<VolumeInputBox>(sf, "volDailyCon").SIValue, 2);
            Assert.Equal(5, F<ListView>(sf, "lvResult").Items.Count);

            string rep = Report(sf, "BtnReportClick");
            Assert.StartsWith("<H2>Pressure sand filter washing</H2>", rep);
            Assert.Contains("<th>Water volume</th>", rep);
            Assert.Contains("</table></p>", rep);

            Click(sf, "BtnExitClick");
            SandFilterWash again = SaveLoadReopen<SandFilterWash>();
            Assert.Equal("5", F<TimeInputBox>(again, "timWat").TextValue);
            // 20 g/m3 is held in SI as 0.02 kg/m3.
            Assert.Equal(0.02, F<VolConInputBox>(again, "vcTSS").SIValue, 12);
            // the flow comes back as the 10 m3/h shown, not as the designer's 0.002778 m3/s
            Assert.Equal(1, F<VolumeInputBox>(again, "volDailyCon").SIValue / F<VolumeInputBox>(sf, "volDailyCon").SIValue, 3);
        }

        [Fact]
        public void SandFilterWashDailyWaterIsTheSameInALitreFlowUnit()
        {
            SandFilterWash sf = new SandFilterWash();
            F<VolConInputBox>(sf, "vcTSS").TextValue = "20";
            F<AreaLoadInputBox>(sf, "alSludgeCap").TextValue = "2";
            Click(sf, "BtnRecalcClick");
            double daily = F<VolumeInputBox>(sf, "volDailyCon").SIValue;
            // Only the display unit changes here. The SI daily water must stay the same to 6
            // digits.
            F<FlowInputBox>(sf, "floFlow").UnitSelectedIndex = 1;
            Click(sf, "BtnRecalcClick");
            Assert.Equal(1, F<VolumeInputBox>(sf, "volDailyCon").SIValue / daily, 6);
        }

        [Fact]
        public void SandFilterWashReportsTheTSSTestOnlyWhileItsResultIsUsed()
        {
            frmTSS tss = new frmTSS();
            F<MassInputBox>(tss, "masAfter").TextValue = "0.125";
            // On OK the test result is left in Shared.TempDouble[0] and its HTML record in
            // Shared.TempString. 0.125 g dried gives 0.25 in SI.
            Click(tss, "BtnOKClick");
            Assert.Equal(DialogResult.OK, tss.DialogResult);
            Assert.Equal(0.25, Shared.TempDouble[0], 12);
            Assert.Contains("<b>Filter mass after drying:</b> 0.125 g", Shared.TempString);

            SandFilterWash sf = new SandFilterWash();
            // This mimics the hand-over from frmTSS. The record is reported only while the TSS box
            // still equals dCalcTSS.
            sf.GetType().GetField("dCalcTSS", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sf, Shared.TempDouble[0]);
            sf.GetType().GetField("sTSSCalc", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sf, Shared.TempString);
            F<VolConInputBox>(sf, "vcTSS").SIValue = Shared.TempDouble[0];
            Assert.Contains(Shared.TempString, Report(sf, "BtnReportClick"));
            // A typed value that differs from the test result must drop the test record from the
            // report.
            F<VolConInputBox>(sf, "vcTSS").TextValue = "300";
            Assert.DoesNotContain("Filter mass", Report(sf, "BtnReportClick"));
        }

        [Fact]
        public void SPFPressureDropReportsStoresAndReloads()
        {
            SPFPressureDrop spf = new SPFPressureDrop();
            F<GeneralHeader>(spf, "ghLabels").Tag = "F-1";
            F<DensityInputBox>(spf, "denBulkDensity").TextValue = "1560";
            F<LengthInpuBox>(spf, "lenLargest").TextValue = "1";
            F<AreaInputBox>(spf, "areSection").TextValue = "1";
            // Porosity = 1 − bulk/particle density = 1 − 1560/2600 = 0.4.
            double e = 1 - 1560 / 2600.0;
            Assert.Equal(e, F<FractionInputBox>(spf, "fraPorosity").SIValue, 12);
            // Specific surface 6(1−e)/d for the 1 mm and 0.6 mm grains is 3600 and 6000 m2/m3.
            // Their mean is 4800.
            double a = (6 * (1 - e) / 0.001 + 6 * (1 - e) / 0.0006) / 2;
            Assert.Equal(a, F<AreaDensityInputBox>(spf, "ardAverage").SIValue, 9);
            // With a 1 m2 section the velocity equals the flow. d = 3.6/(4800·0.81) ≈ 0.93 mm, and
            // Re ≈ 2.57.
            double w = 0.002778, d = 6 * (1 - e) / (a * 0.81), re = d * 998 * w / 0.001;
            // The bed height is 1 m.
            double dp = (3.5 + 300 * (1 - e) / re) * (1 - e) / Math.Pow(e, 3) * 998 * 1 * w * w / (2 * d);
            Assert.Equal(dp, F<PressureInputBox>(spf, "prePressureDrop").SIValue, 6);

            string rep = Report(spf, "BtnReportClick");
            Assert.StartsWith("<H2>Porous media pressure drop</H2>", rep);
            Assert.Contains(F<PressureInputBox>(spf, "prePressureDrop").HTMLFormattedValue, rep);

            Click(spf, "BtnExitClick");
            SPFPressureDrop again = SaveLoadReopen<SPFPressureDrop>();
            Assert.Equal("1", F<LengthInpuBox>(again, "lenLargest").TextValue);
            // The reloaded inputs come back from their display text, so the result is compared as
            // a ratio to 3 digits.
            Assert.Equal(1, F<PressureInputBox>(again, "prePressureDrop").SIValue / F<PressureInputBox>(spf, "prePressureDrop").SIValue, 3);
        }

        [Fact]
        public void AreaQuickCalcHandsOverCircleOrRectangleArea()
        {
            AreaQuickCalc ac = new AreaQuickCalc();
            F<LengthInpuBox>(ac, "lenDiameter").TextValue = "2";
            // The circle is the default shape: a 2 m diameter gives π m2.
            Click(ac, "BtnOKClick");
            Assert.Equal(DialogResult.OK, ac.DialogResult);
            Assert.Equal(Math.PI, Shared.TempDouble[0], 12);

            ac = new AreaQuickCalc();
            F<RadioButton>(ac, "rbRectangle").Checked = true;
            F<LengthInpuBox>(ac, "lenWidth").TextValue = "1.5";
            Click(ac, "BtnOKClick");
            // A width of 1.5 giving 1.5 m2 means the other side is 1 m here.
            Assert.Equal(1.5, Shared.TempDouble[0], 12);
        }

        [Fact]
        public void PipeFrictionRules()
        {
            // At Re 2000 the laminar value 64/Re = 0.032 is returned, whatever the roughness.
            Assert.Equal(64 / 2000.0, Solver.GoudarSonnad(0.05, 1e-5, 2000), 12);
            // The explicit formula has to agree with Colebrook-White to 3 digits in turbulent
            // flow.
            Assert.Equal(Solver.ColebrookWhite(0.05, 5e-5, 1e5), Solver.GoudarSonnad(0.05, 5e-5, 1e5), 3);
            Assert.Equal("Laminar", Solver.PipeFlowRegime(2399));
            // 2400 is the first transitional Reynolds number. 2399 is still laminar.
            Assert.Equal("Transitional", Solver.PipeFlowRegime(2400));
            Assert.Equal("Turbulent", Solver.PipeFlowRegime(10000));
        }
    }
}
