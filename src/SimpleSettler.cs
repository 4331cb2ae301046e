/*
 * Sizes a settling clarifier from an inlet stream that splits into a clarified stream and a sludge
 * stream. generateResults does all the work: it solves the mass and solids balance for the two
 * outlet flows, then computes the geometry, volumes, liquid mass, Reynolds number, retention time
 * and two pass/fail checks. Each input's change handler switches off that box's event (and the
 * flow boxes' events where flows are rewritten) while it recalculates, so writes made during a
 * recalculation do not start another one. Inputs are saved to, and restored from, a ProjectIO
 * table whose rows are read and written by fixed position. The report button writes HTML into the
 * Shared.ReportString slot chosen by iNoReports and raises ReportUpdated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DalnoTra
{
    public partial class SimpleSettler : Form
    {
        /// <summary>
        /// Index of this form's slot in Shared.ReportString. It starts at 0 and grows only when the
        /// user chooses to append a further report.
        /// </summary>
        private int iNoReports;
        /// <summary>
        /// Raised after a report string has been stored in Shared.ReportString, either by this form
        /// or by the settling-velocity dialog.
        /// </summary>
        public event EventHandler ReportUpdated;

        /// <summary>
        /// Restoring saved data comes before the first calculation, so that the results shown match
        /// the restored inputs. SimpleSettler_Load then recalculates once more.
        /// </summary>
        public SimpleSettler()
        {
            InitializeComponent();
            loadProjectData();
            generateResults();
        }

        /// <summary>
        /// The null check covers the case where nothing has subscribed, which would otherwise
        /// throw.
        /// </summary>
        private void OnReportGenerated(EventArgs e)
        {
            if (ReportUpdated != null)
                ReportUpdated(this, e);
        }

        /// <summary>
        /// A red label means its check failed; "!!" is appended so the failure still shows in the
        /// report, which carries no colour.
        /// </summary>
        private string htmlChecks(Label lbl)
        {
            if (lbl.ForeColor == Color.Red) return lbl.Text + "!!";
            else return lbl.Text;
        }

        /// <summary>
        /// Row layout: row 0 holds the calculation type, rows 1–4 hold the tag, material, substance
        /// and note, and rows 5–18 hold the fourteen user inputs. loadProjectData reads these rows
        /// by index, so any change to their order must be made in both methods.
        /// </summary>
        private void createProjectTable()
        {
            // The table name comes from the equipment tag, which is why BtnExitClick refuses an
            // empty tag. Each of the three string columns defaults to "".
            DataTable d = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.SimpleSettling)) {
                   Columns = {
                        {"Name", typeof(string), ""},
                        {"Value", typeof(string), ""},
                        {"Unit", typeof(string), ""}
                    } };
            DataRow r = d.NewRow();
            r[0] = ProjectIO.CalcType.SimpleSettling;
            d.Rows.Add(r);
            //Labels
            r = d.NewRow();
            r[0] = "Equipment Tag";
            r[1] = ghLabels.Tag;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = "Material";
            r[1] = ghLabels.ConstMat;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = "Substance";
            r[1] = ghLabels.Matter;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = "Note";
            r[1] = ghLabels.Note;
            d.Rows.Add(r);
            //VariableList:
            r = d.NewRow();
            // Only inputs are stored, as caption, displayed text and unit text. The computed boxes
            // are rebuilt by generateResults on load, and the stored clarified and sludge flows
            // are also overwritten there by the balance.
            r[0] = floInlet.Caption;
            r[1] = floInlet.TextValue;
            r[2] = floInlet.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = mcInlet.Caption;
            r[1] = mcInlet.TextValue;
            r[2] = mcInlet.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = denInlet.Caption;
            r[1] = denInlet.TextValue;
            r[2] = denInlet.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = visInlet.Caption;
            r[1] = visInlet.TextValue;
            r[2] = visInlet.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = speSettlingVelocity.Caption;
            r[1] = speSettlingVelocity.TextValue;
            r[2] = speSettlingVelocity.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = floClarified.Caption;
            r[1] = floClarified.TextValue;
            r[2] = floClarified.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = mcClarified.Caption;
            r[1] = mcClarified.TextValue;
            r[2] = mcClarified.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = denClarified.Caption;
            r[1] = denClarified.TextValue;
            r[2] = denClarified.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = floSludge.Caption;
            r[1] = floSludge.TextValue;
            r[2] = floSludge.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = mcSludge.Caption;
            r[1] = mcSludge.TextValue;
            r[2] = mcSludge.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = denSludge.Caption;
            r[1] = denSludge.TextValue;
            r[2] = denSludge.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = lenCylindric.Caption;
            r[1] = lenCylindric.TextValue;
            r[2] = lenCylindric.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = angAngle.Caption;
            r[1] = angAngle.TextValue;
            r[2] = angAngle.UnitText;
            d.Rows.Add(r);
            r = d.NewRow();
            r[0] = lenDiameter.Caption;
            r[1] = lenDiameter.TextValue;
            r[2] = lenDiameter.UnitText;
            d.Rows.Add(r);

            // The finished table is handed to ProjectIO; this runs only from BtnExitClick.
            ProjectIO.AddCalculation(d);
        }

        /// <summary>
        /// Returns without changes when the project has no tables or no saved calculation of this
        /// type. Otherwise the user picks an entry in EqSelect, and the table named by
        /// ProjectIO.SelectedETag is read back in the row order that createProjectTable wrote.
        /// </summary>
        private void loadProjectData()
        {
            if (ProjectIO.ProjectData.Tables.Count == 0) return;
            EqSelect es = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.SimpleSettling);
            if (es.ItemsCount == 0) return;
            if (es.ShowDialog() == DialogResult.OK)
            {
                UnitInputBox[] inputs = { floInlet, mcInlet, denInlet, visInlet, speSettlingVelocity, floClarified, mcClarified,
                    denClarified, floSludge, mcSludge, denSludge, lenCylindric, angAngle, lenDiameter };
                try
                {
                    // Column 1 of rows 1–4 holds the header texts written by createProjectTable.
                    ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
                    ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
                    ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
                    ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);
                    // The unit is set before the value so that TextValue is read in the stored
                    // unit. An unknown unit string (-1) leaves the current unit selected. The
                    // inputs are restored without their change handlers, each concentration after
                    // the density it converts with, and the results are computed once below.
                    foreach (UnitInputBox b in inputs) b.TrigSIVChangedEvent = false;
                    int i = floInlet.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
                    if (i != -1) floInlet.UnitSelectedIndex = i;
                    floInlet.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));
                    i = denInlet.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
                    if (i != -1) denInlet.UnitSelectedIndex = i;
                    denInlet.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));
                    mcInlet.SIDensity = denInlet.SIValue;
                    i = mcInlet.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
                    if (i != -1) mcInlet.UnitSelectedIndex = i;
                    mcInlet.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));
                    i = visInlet.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
                    if (i != -1) visInlet.UnitSelectedIndex = i;
                    visInlet.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));
                    i = speSettlingVelocity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
                    if (i != -1) speSettlingVelocity.UnitSelectedIndex = i;
                    speSettlingVelocity.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));
                    i = floClarified.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
                    if (i != -1) floClarified.UnitSelectedIndex = i;
                    floClarified.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));
                    i = denClarified.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(2));
                    if (i != -1) denClarified.UnitSelectedIndex = i;
                    denClarified.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(1));
                    mcClarified.SIDensity = denClarified.SIValue;
                    i = mcClarified.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(2));
                    if (i != -1) mcClarified.UnitSelectedIndex = i;
                    mcClarified.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(1));
                    i = floSludge.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(2));
                    if (i != -1) floSludge.UnitSelectedIndex = i;
                    floSludge.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(1));
                    i = denSludge.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(2));
                    if (i != -1) denSludge.UnitSelectedIndex = i;
                    denSludge.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(1));
                    mcSludge.SIDensity = denSludge.SIValue;
                    i = mcSludge.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(2));
                    if (i != -1) mcSludge.UnitSelectedIndex = i;
                    mcSludge.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(1));
                    i = lenCylindric.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(2));
                    if (i != -1) lenCylindric.UnitSelectedIndex = i;
                    lenCylindric.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(1));
                    i = angAngle.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(2));
                    if (i != -1) angAngle.UnitSelectedIndex = i;
                    angAngle.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(1));
                    i = lenDiameter.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(2));
                    if (i != -1) lenDiameter.UnitSelectedIndex = i;
                    lenDiameter.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(1));
                }
                catch (Exception) { MessageBox.Show(Shared.rmSource.GetString("LoadingDataFailed"), Shared.rmSource.GetString("ErrorLoadingTable")); }
                // Events are switched back on even after a failed load. Any fields set before the
                // failure keep their loaded values, and the recalculation runs on that mix.
                foreach (UnitInputBox b in inputs) b.TrigSIVChangedEvent = true;
                generateResults();
            }
        }

        /// <summary>
        /// The order matters: densities feed the concentration boxes first, then the flow split,
        /// then the geometry built from the diameter, and the checks come last because they need
        /// speFlow and the Reynolds number.
        /// </summary>
        private void generateResults()
        {
            // Each concentration box converts with its own stream's density, so it is kept in step
            // before any concentration is read.
            mcInlet.SIDensity = denInlet.SIValue;
            mcSludge.SIDensity = denSludge.SIValue;
            mcClarified.SIDensity = denClarified.SIValue;
            // Writing floClarified and floSludge below would otherwise fire their handlers, which
            // solve the balance from the other end.
            floInlet.TrigSIVChangedEvent = false;
            floClarified.TrigSIVChangedEvent = false;
            floSludge.TrigSIVChangedEvent = false;
            //calculate inlet mass flow balance from inlet:
            double Min = denInlet.SIValue * floInlet.SIValue;       //Inlet mass flow kg/s
            // Solids balance solved for the sludge stream: from Min = Ms + Mc and Min·cIn = Ms·cS
            // + Mc·cC it follows that Ms = Min(cIn − cC)/(cS − cC). With the defaults, Min = 1000
            // × 0.001 = 1 kg/s, cIn = 0.0001, cC = 1e-7 and cS = 0.03, so Ms ≈ 0.00333 kg/s and
            // Mc ≈ 0.99667 kg/s. Equal sludge and clarified concentrations divide by zero and
            // give infinite or NaN flows.
            double Ms = Min * (mcInlet.SIValue - mcClarified.SIValue) / (mcSludge.SIValue - mcClarified.SIValue);      //Sludge mass flow kg/s
            double Mc = Min - Ms;      //Clarified stream mass flow
            //set flows:
            floClarified.SIValue = Mc / denClarified.SIValue;
            // Mass flows become volume flows through each stream's density. With the defaults,
            // floSludge ≈ 0.00333 / 1000 = 3.33e-6 m³/s and floClarified ≈ 9.97e-4 m³/s.
            floSludge.SIValue = Ms / denSludge.SIValue;
            floInlet.TrigSIVChangedEvent = true;
            floClarified.TrigSIVChangedEvent = true;
            floSludge.TrigSIVChangedEvent = true;

            //geometry
            areSettlerArea.SIValue = (Math.PI * lenDiameter.SIValue * lenDiameter.SIValue) / 4.0;
            // Upflow speed is the inlet volume flow over the cross-section. With D = 2 m, area =
            // π·4/4 ≈ 3.1416 m², so speFlow ≈ 0.001/3.1416 ≈ 3.18e-4 m/s. A zero diameter gives
            // infinity.
            speFlow.SIValue = floInlet.SIValue / areSettlerArea.SIValue;
            // The cone height comes from the diameter and angAngle, and the cone shares the
            // cylinder's diameter.
            lenConical.SIValue = Solver.GetConicHeight(lenDiameter.SIValue, angAngle.SIValue);
            lenTotal.SIValue = lenConical.SIValue + lenCylindric.SIValue;
            volCylindric.SIValue = Solver.CylinderVolume(lenDiameter.SIValue, lenCylindric.SIValue);
            // The total volume is the cylinder plus the cone of the same diameter.
            volTotalVolume.SIValue = volCylindric.SIValue + Solver.ConeVolume(lenDiameter.SIValue, lenConical.SIValue);
            // The mass of the full vessel is the total volume times the inlet density.
            masWeight.SIValue = volTotalVolume.SIValue * denInlet.SIValue;

            // Above Shared.settling_CriticalRe the label turns red with a "greater than" message;
            // otherwise it reads "OK". The red colour is what htmlChecks marks in the report.
            fraReynolds.SIValue = Solver.Reynolds(floInlet.SIValue, denInlet.SIValue, visInlet.SIValue, lenDiameter.SIValue);
            if (fraReynolds.SIValue > Shared.settling_CriticalRe)
            {
                lblReRegime.ForeColor = Color.Red;
                lblReRegime.Text = "Re" + Shared.rmSource.GetString("GreatherThan") + Shared.settling_CriticalRe.ToString();
            }
            else
            {
                lblReRegime.Text = "OK";
                lblReRegime.ForeColor = SystemColors.ControlText;
            }

            // The settling velocity must exceed the upflow speed, and equality counts as a
            // failure. With the defaults, 0.0017 > 3.18e-4 m/s, so the label reads OK.
            if (speSettlingVelocity.SIValue <= speFlow.SIValue)
            {
                lblVelocityCheck.Text = "u(l)" + Shared.rmSource.GetString("GreatherThan") + "u(s)";
                lblVelocityCheck.ForeColor = Color.Red;
            }
            else
            {
                lblVelocityCheck.Text = "OK";
                lblVelocityCheck.ForeColor = SystemColors.ControlText;
            }

            // Sludge solids mass flow = density × volume flow × concentration, which equals Ms·cS.
            // With the defaults, 0.00333 × 0.03 ≈ 1e-4 kg/s, which matches the inlet solids of 1 ×
            // 0.0001 kg/s.
            mfSludge.SIValue = denSludge.SIValue * floSludge.SIValue * mcSludge.SIValue;
            // Only the cylindrical volume counts toward retention time. A zero inlet flow gives
            // infinity.
            timRetention.SIValue = volCylindric.SIValue / floInlet.SIValue;
        }

        /// <summary>
        /// A new inlet flow is split by Solver into clarified and sludge mass flows.
        /// generateResults then repeats the split with its own formula. All three flow boxes stay
        /// muted until both are done.
        /// </summary>
        private void FloInlet_SIValueChanged(object sender, System.EventArgs e)
        {
            floInlet.TrigSIVChangedEvent = false;
            floClarified.TrigSIVChangedEvent = false;
            floSludge.TrigSIVChangedEvent = false;
            // Arguments: inlet mass flow (volume flow × inlet density), then the inlet, clarified
            // and sludge concentrations; the clarified and sludge mass flows come back as out
            // values.
            Solver.SplitNodeMassInletChanged(floInlet.SIValue * denInlet.SIValue, mcInlet.SIValue, mcClarified.SIValue, mcSludge.SIValue, out double Mc, out double Ms );
            floClarified.SIValue = Mc / denClarified.SIValue;
            floSludge.SIValue = Ms / denSludge.SIValue;
            generateResults();
            floInlet.TrigSIVChangedEvent = true;
            floClarified.TrigSIVChangedEvent = true;
            floSludge.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Concentration, viscosity, settling velocity and geometry handlers all follow this
        /// pattern: mute their own box, recalculate, unmute.
        /// </summary>
        private void McInlet_SIValueChanged(object sender, System.EventArgs e)
        {
            mcInlet.TrigSIVChangedEvent = false;
            generateResults();
            mcInlet.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// The concentration box is updated with the new density before the recalculation, so its
        /// displayed value converts with the new density.
        /// </summary>
        private void DenInlet_SIValueChanged(object sender, System.EventArgs e)
        {
            denInlet.TrigSIVChangedEvent = false;
            mcInlet.SIDensity = denInlet.SIValue;
            generateResults();
            denInlet.TrigSIVChangedEvent = true;
        }

        private void VisInlet_SIValueChanged(object sender, System.EventArgs e)
        {
            visInlet.TrigSIVChangedEvent = false;
            generateResults();
            visInlet.TrigSIVChangedEvent = true;
        }

        private void SpeSettlingVelocity_SIValueChanged(object sender, System.EventArgs e)
        {
            speSettlingVelocity.TrigSIVChangedEvent = false;
            generateResults();
            speSettlingVelocity.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Works backward from the clarified flow: Min = Mc(cC − cS)/(cIn − cS). With the defaults,
        /// Mc = 1 kg/s, so Min = (1e-7 − 0.03)/(1e-4 − 0.03) ≈ 1.00334 kg/s and Ms ≈ 0.00334 kg/s.
        /// generateResults then solves forward from this inlet and returns floClarified ≈ 0.001
        /// m³/s. Equal inlet and sludge concentrations divide by zero.
        /// </summary>
        private void FloClarified_SIValueChanged(object sender, System.EventArgs e)
        {
            floClarified.TrigSIVChangedEvent = false;
            floInlet.TrigSIVChangedEvent = false;
            floSludge.TrigSIVChangedEvent = false;
            double Min = denClarified.SIValue * floClarified.SIValue * (mcClarified.SIValue - mcSludge.SIValue) / (mcInlet.SIValue - mcSludge.SIValue);
            double Ms = Min - floClarified.SIValue * denClarified.SIValue;
            floInlet.SIValue = Min / denInlet.SIValue;
            floSludge.SIValue = Ms / denSludge.SIValue;
            generateResults();
            floClarified.TrigSIVChangedEvent = true;
            floInlet.TrigSIVChangedEvent = true;
            floSludge.TrigSIVChangedEvent = true;
        }

        private void McClarified_SIValueChanged(object sender, System.EventArgs e)
        {
            mcClarified.TrigSIVChangedEvent = false;
            generateResults();
            mcClarified.TrigSIVChangedEvent = true;
        }

        private void DenClarified_SIValueChanged(object sender, System.EventArgs e)
        {
            denClarified.TrigSIVChangedEvent = false;
            mcClarified.SIDensity = denClarified.SIValue;
            generateResults();
            denClarified.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Keeps the inlet and clarified streams fixed and changes the sludge concentration so that
        /// the solids balance closes. With the defaults, the sludge solids are 1e-4 − 1e-7 =
        /// 9.99e-5 kg/s; a sludge flow of 1e-5 m³/s then gives cS = 9.99e-5 / (1e-5 × 1000) ≈
        /// 0.00999. A zero sludge flow divides by zero.
        /// </summary>
        private void FloSludge_SIValueChanged(object sender, System.EventArgs e)
        {
            floSludge.TrigSIVChangedEvent = false;
            double sludgeSolids = floInlet.SIValue * denInlet.SIValue * mcInlet.SIValue - floClarified.SIValue * denClarified.SIValue * mcClarified.SIValue;
            mcSludge.SIValue = sludgeSolids / (floSludge.SIValue * denSludge.SIValue);
            generateResults();
            floSludge.TrigSIVChangedEvent = true;
        }

        private void McSludge_SIValueChanged(object sender, System.EventArgs e)
        {
            mcSludge.TrigSIVChangedEvent = false;
            generateResults();
            mcSludge.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Same as the other density handlers: the sludge concentration takes the new density
        /// before the recalculation.
        /// </summary>
        private void DenSludge_SIValueChanged(object sender, System.EventArgs e)
        {
            denSludge.TrigSIVChangedEvent = false;
            mcSludge.SIDensity = denSludge.SIValue;
            generateResults();
            denSludge.TrigSIVChangedEvent = true;
        }

        private void LenCylindric_SIValueChanged(object sender, System.EventArgs e)
        {
            lenCylindric.TrigSIVChangedEvent = false;
            generateResults();
            lenCylindric.TrigSIVChangedEvent = true;
        }

        private void AngAngle_SIValueChanged(object sender, System.EventArgs e)
        {
            angAngle.TrigSIVChangedEvent = false;
            generateResults();
            angAngle.TrigSIVChangedEvent = true;
        }

        private void LenDiameter_SIValueChanged(object sender, System.EventArgs e)
        {
            lenDiameter.TrigSIVChangedEvent = false;
            generateResults();
            lenDiameter.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Recalculates again once the form is shown, after any load done in the constructor.
        /// </summary>
        private void SimpleSettler_Load(object sender, EventArgs e)
        {
            generateResults();
        }

        /// <summary>
        /// The smallest area at which the upflow speed reaches the settling velocity is the inlet
        /// flow over the settling velocity. With the defaults, 0.001/0.0017 ≈ 0.588 m²; Solver
        /// turns this into the diameter written to lenDiameter.
        /// </summary>
        private void LenDiameterLabelClicked(object sender, System.EventArgs e)
        {
            double surface = floInlet.SIValue / speSettlingVelocity.SIValue;
            lenDiameter.SIValue = Solver.DiameterFromCircleArea(surface);
        }

        /// <summary>
        /// The density dialog is opened on the liquid-density file under the local application-data
        /// folder. On OK, the viscosity is read from Shared.TempDouble[1], which the dialog fills.
        /// </summary>
        private void VisInletButtonClicked(object sender, System.EventArgs e)
        {
            DensityWindow dw = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                + Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);
            if(dw.ShowDialog() == DialogResult.OK)
            {
                visInlet.SIValue = Shared.TempDouble[1];
            }
        }

        /// <summary>
        /// The first press fills slot 0. Later presses ask the user: Yes moves to the next slot and
        /// appends, while No overwrites the current slot.
        /// </summary>
        private void BtnReportClick(object sender, EventArgs e)
        {
            if (iNoReports > 0 && MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) iNoReports++;
            // The shared array is grown by one whenever the chosen slot lies past its end.
            if (Shared.ReportString.Length <= iNoReports) Array.Resize(ref Shared.ReportString, iNoReports + 1);
            // The sketch is embedded as a base64 PNG data URI. The two check results pass through
            // htmlChecks so that failed checks carry "!!".
            Shared.ReportString[iNoReports] = "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("SimpleSettler")+ "</" + Shared.MethodTag + ">"
                + "<p><b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag + "<br />"
                + "<b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note + "<br />"
                + "<b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat + "<br /><br />"
                + "<img height=\"120\" src=\"data:image/png;base64," + ipuSketch.ImageToBase64() + "\"><br /><br />"
                + "<b>" + grpInlet.Text + "</b><br />"
                + floInlet.HTMLFormattedValue + "<br />" + mcInlet.HTMLFormattedValue + "<br />"
                + denInlet.HTMLFormattedValue + "<br />" + visInlet.HTMLFormattedValue + "<br />"
                + speSettlingVelocity.HTMLFormattedValue + "<br /><br />"
                + "<b>" + grpClarifiedStream.Text + "</b><br />"
                + floClarified.HTMLFormattedValue + "<br />" + mcClarified.HTMLFormattedValue + "<br />"
                + denClarified.HTMLFormattedValue + "<br /><br />"
                + "<b>" + grpSludge.Text + "</b><br />"
                + floSludge.HTMLFormattedValue + "<br />" + mcSludge.HTMLFormattedValue + "<br />"
                + denSludge.HTMLFormattedValue + "<br /><br />"
                + "<b>" + grpClarifier.Text + "</b><br />"
                + lenCylindric.HTMLFormattedValue + "<br />" +  angAngle.HTMLFormattedValue + "<br />"
                + lenDiameter.HTMLFormattedValue + "<br />" + speFlow.HTMLFormattedValue + "<br />"
                + fraReynolds.HTMLFormattedValue + ", " + htmlChecks(lblReRegime) + "<br />"
                + "<b>" + lblVelocityCheckLb.Text + ":</b> " + htmlChecks(lblVelocityCheck) + "<br />"
                + mfSludge.HTMLFormattedValue + "<br />" + lenConical.HTMLFormattedValue + "<br />"
                + lenTotal.HTMLFormattedValue + "<br />" + volCylindric.HTMLFormattedValue + "<br />"
                + volTotalVolume.HTMLFormattedValue + "<br />" + masWeight.HTMLFormattedValue + "<br />"
                + areSettlerArea.HTMLFormattedValue + "<br />"+ timRetention.HTMLFormattedValue + Shared.EndOfPart;
            OnReportGenerated(new EventArgs());
        }

        private void BtnExitClick(object sender, EventArgs e)
        {
            // An empty tag would give the saved table no usable name, so the form stays open. Only
            // this button saves the inputs to the project.
            if (ProjectIO.IsStringEmpty(ghLabels.Tag))
            {
                MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"));
                return;
            }
            createProjectTable();
            Close();
        }

        /// <summary>
        /// The current report slot is cleared before the particle-settling dialog opens, whatever
        /// the dialog's outcome. On OK, the velocity is read from Shared.TempDouble[0], and
        /// ReportUpdated is raised only if the dialog left a report in that slot.
        /// </summary>
        private void SpeSettlingVelocity_ButtonClicked(object sender, EventArgs e)
        {
            SingleParticleSettling sps = new SingleParticleSettling(true);
            Shared.ReportString[iNoReports] = "";
            if (sps.ShowDialog() == DialogResult.OK)
            {
                speSettlingVelocity.SIValue = Shared.TempDouble[0];
                if (Shared.ReportString[iNoReports] != "") OnReportGenerated(new EventArgs());
            }
        }

        /// <summary>
        /// The help topic is opened from DalnoTra.chm; any exception is reported in a message box
        /// along with its message.
        /// </summary>
        private void BtnHelpClick(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "calculation711.html");
            }
            catch (Exception ex)
            {
                MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + ex.Message, Shared.rmSource.GetString("Error"));
            }

        }
    }
}
