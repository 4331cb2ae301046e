/*
 * Drives the calculator forms from outside. Each test builds a form, sets its controls' text or
 * values, fetching the controls by name through F, and fires the form's private handlers through
 * Call. It then checks the worked results, the HTML report and what is stored for reload. A dialog
 * that a handler opens is answered inside OnDialog, whose first delegate acts on the window that
 * the second one brings up. The constructor points XDG_DATA_HOME at a fresh temporary folder
 * filled with the shipped lists, so the list pickers read real rows, and Dispose puts the variable
 * back and deletes the folder. The last tests call Solver directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static DalnoTra.Tests.TestEnv;

namespace DalnoTra.Tests
{
    /// <summary>
    /// Static mixer, agitated vessel, settlers, dosing and BWWTP through their forms. The local
    /// data folder is a temporary XDG_DATA_HOME holding the shipped lists.
    /// </summary>
    public class Calculators2Tests : IDisposable
    {
        /// <summary>
        /// The caller's XDG_DATA_HOME, kept so Dispose can restore it. It may be null when the
        /// variable was unset, and setting null removes the variable again.
        /// </summary>
        readonly string oldXdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        /// <summary>
        /// A fresh folder name under the temp path for each test instance. xUnit builds a new
        /// instance per test, so no two tests share a list folder.
        /// </summary>
        readonly string xdg = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Calculators2Tests()
        {
            TestEnv.Init();
            // Clearing the project lets each reload test start from a project holding only the
            // record it stores itself.
            ProjectIO.ClearProject();
            // Reports and list row names are matched as English text, so the language is fixed.
            ProjectIO.UILanguage = "en-GB";
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdg);
            Directory.CreateDirectory(Path.Combine(xdg, "DalnoTra"));
            // Climbs from the test binary's folder until an ancestor holds src/Database. It then
            // copies every shipped list into the local DalnoTra folder, so DensityWindow and
            // PropertySum find their rows.
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "src", "Database"))) d = d.Parent;
            foreach (string f in Directory.GetFiles(Path.Combine(d.FullName, "src", "Database")))
                File.Copy(f, Path.Combine(xdg, "DalnoTra", Path.GetFileName(f)));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldXdg);
            // The recursive delete also removes anything a test saved into the folder.
            Directory.Delete(xdg, true);
        }

        /// <summary>
        /// Selects the grid row whose first cell equals name and confirms it as the Select button
        /// does. First throws if no row matches, so a renamed list entry fails the test here.
        /// </summary>
        static void PickRow(DensityWindow dw, string name)
        {
            DataGridView dgv = F<DataGridView>(dw, "dgvList");
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[0];
            Call(dw, "BtnSelectClick", null, EventArgs.Empty);
        }

        [Fact]
        public void StaticMixerMixesTheTwoFlowsAndReports()
        {
            StaticMixer sm = new StaticMixer();
            // 7.2 m3/h is 0.002 m3/s. Setting the text is enough for the form to recompute; no
            // button is pressed.
            F<FlowInputBox>(sm, "floLiq1").TextValue = "7.2";
            // Expected mixture: liquid 1's 0.002 m3/s plus the 1.38888E-05 m3/s the form already
            // holds for the other flow, compared to 12 decimals.
            double q = 0.002 + 1.38888E-05;
            Assert.Equal(q, F<FlowInputBox>(sm, "floMixture").SIValue, 12);
            // The cast truncates the expression, so the Reynolds box must hold the truncated value
            // exactly, not a rounded one.
            Assert.Equal((int)(4 * q * 1000 / (Math.PI * 0.001 * 0.05)), F<FractionInputBox>(sm, "fraReynolds").SIValue);
            // At this Reynolds number the count label reads 2, and the total length is that count
            // times one element's length.
            Assert.Equal("2", F<Label>(sm, "lblElemensCount").Text);
            Assert.Equal(2 * F<LengthInpuBox>(sm, "lenElement").SIValue, F<LengthInpuBox>(sm, "lenTotalLength").SIValue, 12);
            // Report runs the report handler and hands back its HTML, which must carry the mixture
            // label and the typed flow in its input unit.
            string r = Report(sm, "BtnReportClick");
            Assert.StartsWith("<H2>Static mixer</H2>", r);
            Assert.Contains(F<Label>(sm, "lblMixture").Text, r);
            Assert.Contains("<b>Liquid 1 flow rate:</b> 7.2 m<sup>3</sup>/h", r);
        }

        [Fact]
        public void AgitatingSizesTheAgitatorAndShowsTheSpeedTable()
        {
            Agitating ag = new Agitating();
            // With D = 1.5 m the expected volume is π/4 · 2.25 · 2 ≈ 3.534 m3, and the pumping
            // rate is π/4 · 2.25 · 0.03 ≈ 0.0530 m3/s, both to 9 decimals.
            F<LengthInpuBox>(ag, "lenDiameter").TextValue = "1.5";
            Assert.Equal(Math.PI / 4 * 1.5 * 1.5 * 2, F<VolumeInputBox>(ag, "volTotalVolume").SIValue, 9);
            Assert.Equal(Math.PI / 4 * 1.5 * 1.5 * 0.03, F<FlowInputBox>(ag, "floPumpingRate").SIValue, 9);
            // The speed is read back rather than fixed, so the power check holds for whatever
            // speed the form picks: power = fraPower · n³ · 0.33^5 · 1000.
            double n = F<RPM>(ag, "rpmSpeed").SIValue;
            Assert.Equal(F<FractionInputBox>(ag, "fraPower").SIValue * n * n * n * Math.Pow(0.33, 5) * 1000, F<PowerInputBox>(ag, "powAgitator").SIValue, 9);
            Assert.StartsWith("<H2>Agitated vessel</H2>", Report(ag, "BtnReportClick"));
            // a new tank height moves the limit of the agitator's bottom position with the liquid
            F<LengthInpuBox>(ag, "lenHeight").TextValue = "3";
            // The bound is 0.6 times the liquid height the form derives after the height change,
            // not 0.6 times the typed 3 m.
            Assert.Equal(F<LengthInpuBox>(ag, "lenLiquidHeight").SIValue * 0.6, F<LengthInpuBox>(ag, "lenAgABottom").UpperLimit, 9);

            // The link click opens an InfoBoxHTML. The handler copies its title and HTML, then
            // closes it so the click can return.
            string title = null, html = null;
            OnDialog<InfoBoxHTML>(w => { title = w.Text; html = w.HTMLText; w.Close(); },
                () => Call(ag, "LinkLabel1LinkClicked", null, null));
            Assert.Equal(Shared.rmSource.GetString("AgitatorSpeedTitle"), title);
            Assert.Equal(Shared.rmSource.GetString("AgitatorSpeedTable"), html);
        }

        [Fact]
        public void AgitatingReloadsItsIntensityThroughEqSelect()
        {
            // Stores a record tagged AG-1 by leaving the form through its exit handler. Intensity
            // 5 and no baffles are the values the reload must bring back.
            Agitating stored = new Agitating();
            F<GeneralHeader>(stored, "ghLabels").Tag = "AG-1";
            F<TrackBar>(stored, "tbMixingIntensity").Value = 5;
            F<CheckBox>(stored, "cbBaffles").Checked = false;
            Call(stored, "BtnExitClick", null, EventArgs.Empty);

            Agitating loaded = null;
            // Building a new Agitating opens EqSelect, and pressing its OK loads the stored
            // record. The assigned form is read only after OnDialog returns.
            OnDialog<EqSelect>(eq => Call(eq, "BtnOkClick", null, EventArgs.Empty), () => loaded = new Agitating());
            Assert.Equal("AG-1", F<GeneralHeader>(loaded, "ghLabels").Tag);
            Assert.Equal(5, F<TrackBar>(loaded, "tbMixingIntensity").Value);
            // Loading restores the derived parts too: the description for intensity 5 and a bulk
            // velocity of 0.15 m/s.
            Assert.Equal(Shared.rmSource.GetString("Agitation5"), F<Label>(loaded, "lblMixDescription").Text);
            Assert.Equal(0.15, F<SpeedInputBox>(loaded, "speBulkVelocity").SIValue, 9);
            Assert.False(F<CheckBox>(loaded, "cbBaffles").Checked);
        }

        [Fact]
        public void SimpleSettlerSplitsTheInletAndFlagsAFailedCheck()
        {
            SimpleSettler ss = new SimpleSettler();
            F<FlowInputBox>(ss, "floInlet").TextValue = "7.2";
            // 7.2 m3/h is 2 l/s. The expected sludge flow is 2 · (1e-4 − 1e-7)/(0.03 − 1e-7) ≈
            // 0.00666 l/s, then /1000 to m3/s. The clarified flow is the remainder, so the two
            // outputs add back to the inlet.
            double ms = 2 * (1e-4 - 1e-7) / (0.03 - 1e-7);
            Assert.Equal(ms / 1000, F<FlowInputBox>(ss, "floSludge").SIValue, 12);
            Assert.Equal((2 - ms) / 1000, F<FlowInputBox>(ss, "floClarified").SIValue, 12);
            // A settling velocity of 1e-4 m/s leaves the regime label in the normal text colour.
            // The report still marks one check OK and flags the u(l) > u(s) line with "!!".
            F<SpeedInputBox>(ss, "speSettlingVelocity").SIValue = 1e-4;
            Assert.Equal(SystemColors.ControlText, F<Label>(ss, "lblReRegime").ForeColor);
            string r = Report(ss, "BtnReportClick");
            Assert.StartsWith("<H2>Simple settler</H2>", r);
            Assert.Contains(", OK<br />", r);
            Assert.Contains(":</b> u(l) > u(s)!!", r);
        }

        [Fact]
        public void SimpleSettlerReloadsItsInputsAsStored()
        {
            SimpleSettler stored = new SimpleSettler();
            F<GeneralHeader>(stored, "ghLabels").Tag = "S-1";
            F<FlowInputBox>(stored, "floInlet").TextValue = "20";
            F<DensityInputBox>(stored, "denInlet").TextValue = "1050";
            F<MassConcInputBox>(stored, "mcInlet").TextValue = "525";
            // Captured before exit, so the reload is compared with what the form itself computed
            // and not with a fixed number.
            double clarified = F<FlowInputBox>(stored, "floClarified").SIValue;
            Call(stored, "BtnExitClick", null, EventArgs.Empty);

            SimpleSettler loaded = null;
            OnDialog<EqSelect>(eq => Call(eq, "BtnOkClick", null, EventArgs.Empty), () => loaded = new SimpleSettler());
            // Inputs come back with the text as typed. The clarified flow is recomputed and only
            // has to match within a ratio of 1 to three decimals.
            Assert.Equal("20", F<FlowInputBox>(loaded, "floInlet").TextValue);
            Assert.Equal("525", F<MassConcInputBox>(loaded, "mcInlet").TextValue);
            Assert.Equal(1, F<FlowInputBox>(loaded, "floClarified").SIValue / clarified, 3);
        }

        [Fact]
        public void SimpleSettlerTakesTheParticleVelocityAndItsRecord()
        {
            SimpleSettler ss = new SimpleSettler();
            // ReportUpdated must fire once the velocity comes back from the particle dialog.
            bool raised = false;
            ss.ReportUpdated += (s, e) => raised = true;
            double newton = 0;
            OnDialog<SingleParticleSettling>(sp =>
            {
                F<GeneralHeader>(sp, "ghLabels").Tag = "P-1";
                sp.GetType().GetField("bMessage", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sp, false);
                Call(sp, "BtnReport_Click", null, EventArgs.Empty);
                newton = F<SpeedInputBox>(sp, "speNewton").SIValue;
                Call(sp, "BtnExit_Click", null, EventArgs.Empty);
            }, () => Call(ss, "SpeSettlingVelocity_ButtonClicked", null, EventArgs.Empty));
            Assert.Equal(newton, F<SpeedInputBox>(ss, "speSettlingVelocity").SIValue, 12);
            Assert.True(raised);
            // The particle report lands in slot 0 of Shared.ReportString. Its record is stored
            // under tag@type, the name form CreateTableName gives in CoreTests.
            Assert.StartsWith("<H2>Single particle settling</H2>", Shared.ReportString[0]);
            Assert.True(ProjectIO.TableExists("P-1@SingleParticleSettling"));
        }

        [Fact]
        public void SingleParticleSettlingTakesAFilterMediumFromTheList()
        {
            SingleParticleSettling sp = new SingleParticleSettling();
            // The density button opens the list window. Picking the quartz sand row fills the
            // header's material and the density, diameter and sphericity in SI units.
            OnDialog<DensityWindow>(dw => PickRow(dw, "Quartz sand 0.4-0.8 mm"),
                () => Call(sp, "DenParticleDensity_ButtonClicked", null, EventArgs.Empty));
            Assert.Equal("Quartz sand 0.4-0.8 mm", F<GeneralHeader>(sp, "ghLabels").ConstMat);
            Assert.Equal(2650, F<DensityInputBox>(sp, "denParticleDensity").SIValue, 9);
            Assert.Equal(0.0004, F<LengthInpuBox>(sp, "lenDiameter").SIValue, 12);
            Assert.Equal(0.8, F<FractionInputBox>(sp, "fraSphericity").SIValue, 12);
            // Stokes with the picked values is g · (2650 − 1000) · d² / (18 · 0.001), with 18 ·
            // 0.001 = 0.018. The arguments come in the same order as Solver.StokesSettling below.
            Assert.Equal(Shared.global_g * 1650 * 0.0004 * 0.0004 / 0.018, F<SpeedInputBox>(sp, "speStokes").SIValue, 12);
            string r = Report(sp, "BtnReport_Click");
            // The report carries the Newton velocity formatted exactly as its box formats it.
            Assert.Contains(F<SpeedInputBox>(sp, "speNewton").HTMLFormattedValue, r);
        }

        [Fact]
        public void DisinfectionTakesAChemicalAndWorksOutThePumpFlow()
        {
            Disinfection ds = new Disinfection();
            // Picking the hypochlorite row sets density 1210 and mass fraction 0.125, and the
            // storage concentration follows as 1210 · 0.125 = 151.25.
            OnDialog<DensityWindow>(dw => PickRow(dw, "Sodium hypochlorite 12.5 %"),
                () => Call(ds, "volcStorDisinf_ButtonClicked", null, EventArgs.Empty));
            Assert.Equal(1210, F<DensityInputBox>(ds, "denDensity").SIValue, 9);
            Assert.Equal(0.125, F<MassConcInputBox>(ds, "massConc").SIValue, 12);
            Assert.Equal(151.25, F<VolConInputBox>(ds, "volcStorDisinf").SIValue, 9);
            F<FlowInputBox>(ds, "floTargetFlow").TextValue = "20";
            // 20 m3/h is 20/3600 ≈ 0.005556 m3/s. The pump flow is 0.0002 · 0.005556 / (151.25 ·
            // 0.01) ≈ 7.35e-7 m3/s, checked to 15 decimals.
            double pump = 0.0002 * (20 / 3600.0) / (151.25 * 0.01);
            Assert.Equal(pump, F<FlowInputBox>(ds, "floResult").SIValue, 15);
            // The yearly mass is that flow over a year's seconds, times 0.01 and the 1210 density.
            Assert.Equal(pump * Shared.global_secPerYear * 0.01 * 1210, F<MassInputBox>(ds, "masAnualConsumpt").SIValue, 9);
            string r = Report(ds, "btnReport_Click");
            Assert.StartsWith("<H2>Chemical dosing / disinfection</H2>", r);
            Assert.Contains(F<FlowInputBox>(ds, "floResult").HTMLFormattedValue, r);
        }

        [Fact]
        public void BWWTPPagesWithItsLeftAndRightButtons()
        {
            BWWTP bw = new BWWTP();
            Manina.Windows.Forms.TabControl tc = F<Manina.Windows.Forms.TabControl>(bw, "tcData");
            // The pager has pages 0 to 2. Left is off on the first page and right is off on the
            // last, and both are on in between.
            Button left = F<Button>(bw, "btnLeft"), right = F<Button>(bw, "btnRight");
            Assert.False(left.Enabled);
            Call(bw, "btnRight_Click", null, EventArgs.Empty);
            Call(bw, "btnRight_Click", null, EventArgs.Empty);
            Assert.Equal(2, tc.SelectedIndex);
            Assert.True(left.Enabled);
            Assert.False(right.Enabled);
            Call(bw, "btnLeft_Click", null, EventArgs.Empty);
            Assert.Equal(1, tc.SelectedIndex);
            Assert.True(left.Enabled && right.Enabled);
        }

        [Fact]
        public void BWWTPSumsThePEListIntoThePEBoxAndSizesThePlant()
        {
            BWWTP bw = new BWWTP();
            OnDialog<PropertySum>(ps =>
            {
                DataGridViewRow[] rows = F<DataGridView>(ps, "dgvList").Rows.Cast<DataGridViewRow>().ToArray();
                rows.First(w => (string)w.Cells[0].Value == "Resident, house or flat").Cells[2].Value = "40";
                rows.First(w => (string)w.Cells[0].Value == "Employee, office without shower").Cells[2].Value = "30";
                Call(ps, "BtnSelectClick", null, EventArgs.Empty);
            }, () => Call(bw, "fraPE_ButtonClicked", null, EventArgs.Empty));
            Assert.Equal(49.9, F<FractionInputBox>(bw, "fraPE").SIValue, 9);

            // Clicking the PE label sizes the plant from fraPE: the inflow is 49.9 · 0.15 = 7.485
            // m3 per day, and /86400 gives ≈ 8.66e-5 m3/s.
            Call(bw, "fraPE_LabelClicked", null, EventArgs.Empty);
            double q = 49.9 * 0.15 / 86400;
            Assert.Equal(q, F<FlowInputBox>(bw, "floInlet").SIValue, 12);
            Assert.Equal(0.4, F<VolConInputBox>(bw, "vcBOD").SIValue, 9);
            // The total volume is 7.485 · 0.4 / 0.3 = 9.98 m3. Activation takes 80 % of it, 7.984
            // m3.
            Assert.Equal(q * 86400 * 0.4 / 0.3, F<VolumeInputBox>(bw, "volTotal").SIValue, 9);
            Assert.Equal(q * 86400 * 0.4 / 0.3 * 0.8, F<VolumeInputBox>(bw, "volActivation").SIValue, 9);
            // The report must carry the fraPE and lenLDTotalLength boxes in their own HTML format.
            string r = Report(bw, "BtnReportClick");
            Assert.StartsWith("<H2>Biological wastewater treatment plant</H2>", r);
            Assert.Contains(F<FractionInputBox>(bw, "fraPE").HTMLFormattedValue, r);
            Assert.Contains(F<LengthInpuBox>(bw, "lenLDTotalLength").HTMLFormattedValue, r);
        }

        [Fact]
        public void BWWTPNamesTheActivationByItsLoading()
        {
            BWWTP bw = new BWWTP();
            // The bands meet at 1.5: 1.5 is still medium, 1.51 is already high, and 0.5 is low.
            Assert.Equal(Shared.rmSource.GetString("LowLoad"), Call(bw, "returnActivationType", 0.5));
            Assert.Equal(Shared.rmSource.GetString("MediumLoad"), Call(bw, "returnActivationType", 1.5));
            Assert.Equal(Shared.rmSource.GetString("HighLoad"), Call(bw, "returnActivationType", 1.51));
        }

        [Fact]
        public void StaticMixerElementCountFollowsTheReynoldsBands()
        {
            // The asserts fix the element counts per band: 24 at 0.5, 8 at 500.5 and 6 at 3000. At
            // 300 the other two arguments decide between 0 and 12.
            Assert.Equal(24, Solver.SMElementsCount(0.5, 1, 1));
            Assert.Equal(0, Solver.SMElementsCount(300, 1, 1));
            Assert.Equal(12, Solver.SMElementsCount(300, 2000, 200));
            Assert.Equal(8, Solver.SMElementsCount(500.5, 1, 1));
            Assert.Equal(6, Solver.SMElementsCount(3000, 1001, 1));
            // Ratio gives the same value whichever way round its two arguments come.
            Assert.Equal(Solver.Ratio(2, 8), Solver.Ratio(8, 2));
        }

        [Fact]
        public void NewtonSettlingOfASmallSphereMeetsStokes()
        {
            // For a 50 µm sphere the iterated Newton velocity stays within 90–100 % of Stokes. For
            // a 2 mm sphere it falls below a fifth of Stokes.
            double stokes = Solver.StokesSettling(9.81, 2650, 1000, 5e-5, 0.001);
            Assert.InRange(Solver.SettlingIterateNewton(9.81, 2650, 1000, 5e-5, 1, 0.001) / stokes, 0.9, 1);
            Assert.True(Solver.SettlingIterateNewton(9.81, 2650, 1000, 2e-3, 1, 0.001) < Solver.StokesSettling(9.81, 2650, 1000, 2e-3, 0.001) / 5);
        }
    }
}
