/*
 * Computes the terminal settling of a single particle in a liquid, and lets the user save the
 * inputs to the project, reload them and write an HTML report. Input boxes for particle diameter,
 * particle density, sphericity, liquid density and viscosity feed generateResults, which fills
 * four read-only result boxes and is rerun by each input's SIValueChanged handler. Saved data is a
 * DataTable whose row order createProjectTable and loadProjectData must keep in step: row 0 holds
 * the calculation type, rows 1 to 4 the header fields and rows 5 to 9 the inputs. Reports go into
 * the shared Shared.ReportString array at index iNoReports, and ReportUpdated tells listeners that
 * a report was written.
 */
using System;
using System.Data;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DalnoTra
{
    public partial class SingleParticleSettling : Form
    {
        /// <summary>
        /// Index into Shared.ReportString of the slot the next report is written to; it starts at 0
        /// and only moves forward when the user chooses to append.
        /// </summary>
        private int iNoReports;
        /// <summary>
        /// When true, a confirmation box is shown after each report; only the one-argument
        /// constructor sets it.
        /// </summary>
        private bool bMessage;

        /// <summary>
        /// Raises ReportUpdated after a report is stored; with no subscribers the null-conditional
        /// call does nothing.
        /// </summary>
        private void OnReportGenerated(EventArgs e)
        {
            ReportUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// Order matters here: the Reynolds number is computed from the Newton speed just written,
        /// and the drag coefficient from that Reynolds number, so reordering these lines would feed
        /// them stale values. The Stokes speed does not depend on the others and is not given
        /// sphericity.
        /// </summary>
        private void generateResults()
        {
            speStokes.SIValue = Solver.StokesSettling(Shared.global_g, denParticleDensity.SIValue,
                denLiquid.SIValue, lenDiameter.SIValue, visLiquid.SIValue);
            speNewton.SIValue = Solver.SettlingIterateNewton(Shared.global_g, denParticleDensity.SIValue,
                denLiquid.SIValue, lenDiameter.SIValue, fraSphericity.SIValue, visLiquid.SIValue);
            fraReynolds.SIValue = Solver.SettlingReynolds(denLiquid.SIValue, speNewton.SIValue,
                lenDiameter.SIValue, visLiquid.SIValue, fraSphericity.SIValue);
            fraDrag.SIValue = Solver.SettlingStokesAndTurtonCD(fraReynolds.SIValue);
        }

        /// <summary>
        /// Builds a three-column table (Name, Value, Unit) named from the equipment tag and hands
        /// it to ProjectIO.AddCalculation. Inputs are stored as displayed text plus unit text, not
        /// as SI values.
        /// </summary>
        private void createProjectTable()
        {
            var tab = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.SingleParticleSettling))
            {
                Columns = {{"Name", typeof(string), ""}, {"Value", typeof(string), ""}, {"Unit", typeof(string), ""}}
            };
            var row = tab.NewRow();
            row[0] = ProjectIO.CalcType.SingleParticleSettling;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = "Equipment Tag";
            row[1] = ghLabels.Tag;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = "Material";
            row[1] = ghLabels.ConstMat;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = "Substance";
            row[1] = ghLabels.Matter;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = "Note";
            row[1] = ghLabels.Note;
            tab.Rows.Add(row);

            // Rows 5 to 9 hold each input's caption, text and unit; loadProjectData reads them
            // back by position, so adding or moving a row here must be mirrored there.
            row = tab.NewRow();
            row[0] = lenDiameter.Caption;
            row[1] = lenDiameter.TextValue;
            row[2] = lenDiameter.UnitText;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = denParticleDensity.Caption;
            row[1] = denParticleDensity.TextValue;
            row[2] = denParticleDensity.UnitText;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = fraSphericity.Caption;
            row[1] = fraSphericity.TextValue;
            row[2] = fraSphericity.UnitText;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = denLiquid.Caption;
            row[1] = denLiquid.TextValue;
            row[2] = denLiquid.UnitText;
            tab.Rows.Add(row);

            row = tab.NewRow();
            row[0] = visLiquid.Caption;
            row[1] = visLiquid.TextValue;
            row[2] = visLiquid.UnitText;
            tab.Rows.Add(row);

            ProjectIO.AddCalculation(tab);
        }

        /// <summary>
        /// Lets the user pick a saved calculation of this type and fills the form from it. It
        /// returns without changes when the project has no tables, holds no calculation of this
        /// type, or the picker is not confirmed with OK.
        /// </summary>
        private void loadProjectData()
        {
            if (ProjectIO.ProjectData.Tables.Count == 0)
            {
                return;
            }

            var selection = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.SingleParticleSettling);
            if (selection.ItemsCount == 0)
            {
                return;
            }

            if (selection.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // The table used is the one keyed by ProjectIO.SelectedETag; column 1 of rows 1 to
                // 4 restores the header fields.
                ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
                ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
                ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
                ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);
                // For each input the unit is restored before the text, so the stored text is
                // assigned while its saved unit is selected; an unknown unit (index -1) leaves the
                // current unit in place.
                var unitI = lenDiameter.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5]
                    .Field<string>(2));
                if (unitI != -1)
                {
                    lenDiameter.UnitSelectedIndex = unitI;
                }

                lenDiameter.TextValue =
                    ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));
                unitI = denParticleDensity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6]
                    .Field<string>(2));
                if (unitI != -1)
                {
                    denParticleDensity.UnitSelectedIndex = unitI;
                }

                denParticleDensity.TextValue =
                    ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));
                unitI = fraSphericity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7]
                    .Field<string>(2));
                if (unitI != -1)
                {
                    fraSphericity.UnitSelectedIndex = unitI;
                }

                fraSphericity.TextValue =
                    ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));
                unitI = denLiquid.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8]
                    .Field<string>(2));
                if (unitI != -1)
                {
                    denLiquid.UnitSelectedIndex = unitI;
                }

                denLiquid.TextValue =
                    ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));
                unitI = visLiquid.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9]
                    .Field<string>(2));
                if (unitI != -1)
                {
                    visLiquid.UnitSelectedIndex = unitI;
                }

                visLiquid.TextValue =
                    ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));
            }
            catch (Exception)
            {
                // A failure, such as a missing row, stops loading at that point: fields already
                // set keep their loaded values, the rest keep their defaults, and results are
                // still recomputed below.
                MessageBox.Show("Loading data failed!", "Error loading data", MessageBoxButtons.OK);
            }

            generateResults();
        }

        /// <summary>
        /// Loads optional project data before the first calculation, then hides unit selection for
        /// the two dimensionless results.
        /// </summary>
        public SingleParticleSettling()
        {
            InitializeComponent();

            loadProjectData();
            generateResults();
            fraReynolds.ShowUnitSelection = false;
            fraDrag.ShowUnitSelection = false;
        }

        /// <summary>
        /// Same set-up as the parameterless constructor, plus enabling the confirmation message
        /// after a report is written.
        /// </summary>
        public SingleParticleSettling(bool ReportMessage)
        {
            InitializeComponent();

            loadProjectData();
            generateResults();
            fraReynolds.ShowUnitSelection = false;
            fraDrag.ShowUnitSelection = false;
            bMessage = true;
        }

        /// <summary>
        /// Raised each time BtnReport_Click stores a report.
        /// </summary>
        public event EventHandler ReportUpdated;

        /// <summary>
        /// Each input handler clears its own box's TrigSIVChangedEvent while results are
        /// recomputed, then sets it to true again whatever its earlier value was.
        /// </summary>
        private void LenDiameter_SIValueChanged(object sender, EventArgs e)
        {
            lenDiameter.TrigSIVChangedEvent = false;
            generateResults();
            lenDiameter.TrigSIVChangedEvent = true;
        }

        private void DenParticleDensity_SIValueChanged(object sender, EventArgs e)
        {
            denParticleDensity.TrigSIVChangedEvent = false;
            generateResults();
            denParticleDensity.TrigSIVChangedEvent = true;
        }

        private void FraSphericity_SIValueChanged(object sender, EventArgs e)
        {
            fraSphericity.TrigSIVChangedEvent = false;
            generateResults();
            fraSphericity.TrigSIVChangedEvent = true;
        }

        private void DenLiquid_SIValueChanged(object sender, EventArgs e)
        {
            denLiquid.TrigSIVChangedEvent = false;
            generateResults();
            denLiquid.TrigSIVChangedEvent = true;
        }

        private void VisLiquid_SIValueChanged(object sender, EventArgs e)
        {
            visLiquid.TrigSIVChangedEvent = false;
            generateResults();
            visLiquid.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Opens a density picker on the liquid-densities file under the local application data
        /// folder. On OK it reads density from Shared.TempDouble[0], viscosity from
        /// Shared.TempDouble[1] and the substance name from Shared.TempString; no explicit
        /// recalculation follows in this handler.
        /// </summary>
        private void DenLiquid_ButtonClicked(object sender, EventArgs e)
        {
            var tmpDensity = new DensityWindow(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder +
                Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);
            if (tmpDensity.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            denLiquid.SIValue = Shared.TempDouble[0];
            visLiquid.SIValue = Shared.TempDouble[1];
            ghLabels.Matter = Shared.TempString;
        }

        /// <summary>
        /// Same picker pattern on the sand-filter filling file. Here indexes 1, 3 and 4 of
        /// Shared.TempDouble supply particle density, diameter and sphericity, the name goes to the
        /// construction-material field, and results are then recomputed explicitly.
        /// </summary>
        private void DenParticleDensity_ButtonClicked(object sender, EventArgs e)
        {
            var tmpDensity = new DensityWindow(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder +
                Shared.SandFiltersFilling, Shared.SandFiltersFillingTtitle);
            if (tmpDensity.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            ghLabels.ConstMat = Shared.TempString;
            denParticleDensity.SIValue = Shared.TempDouble[1];
            lenDiameter.SIValue = Shared.TempDouble[3];
            fraSphericity.SIValue = Shared.TempDouble[4];
            generateResults();
        }

        /// <summary>
        /// Stores the report as an HTML fragment in Shared.ReportString[iNoReports].
        /// </summary>
        private void BtnReport_Click(object sender, EventArgs e)
        {
            // When a report is already counted, Yes advances the index so a new slot is appended;
            // No keeps the index so the current slot is overwritten.
            if (iNoReports > 0)
            {
                if (MessageBox.Show(@"Report has been already saved. Append (YES) or Replace (NO)?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    iNoReports++;
                }
            }

            // Grows the shared array when the index lies past its end: a length of 1 with
            // iNoReports at 1 becomes a length of 2.
            if (Shared.ReportString.Length <= iNoReports)
            {
                Array.Resize(ref Shared.ReportString, iNoReports + 1);
            }

            // The fragment is the localized method title inside Shared.MethodTag, the header
            // fields, then the particle, environment and results groups under their group-box
            // captions, closed by Shared.EndOfPart. Results are listed as Stokes speed, Reynolds
            // number, drag coefficient and Newton speed.
            Shared.ReportString[iNoReports] = "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("SingleParticleSettling") + "</" + Shared.MethodTag + "><p>" +
                                              "<b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag +
                                              "<br /><b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note +
                                              "<br /><b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat +
                                              "<br /><br /><b>" + grpParticle.Text + "</b>" +
                                              "<br />" + lenDiameter.HTMLFormattedValue +
                                              "<br />" + denParticleDensity.HTMLFormattedValue +
                                              "<br />" + fraSphericity.HTMLFormattedValue +
                                              "<br /><br /><b>" + grpEnvironment.Text + "</b>" +
                                              "<br />" + denLiquid.HTMLFormattedValue +
                                              "<br />" + visLiquid.HTMLFormattedValue +
                                              "<br /><br /><b>" + grpResults.Text + "</b>" +
                                              "<br />" + speStokes.HTMLFormattedValue +
                                              "<br />" + fraReynolds.HTMLFormattedValue +
                                              "<br />" + fraDrag.HTMLFormattedValue +
                                              "<br />" + speNewton.HTMLFormattedValue + Shared.EndOfPart;

            if (bMessage)
            {
                MessageBox.Show(Shared.rmSource.GetString("ReportCreated"), Shared.rmSource.GetString("Information"), MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }

            OnReportGenerated(new EventArgs());
        }

        /// <summary>
        /// The equipment tag names the saved table, so an empty tag blocks closing. Otherwise the
        /// inputs are saved, the Newton settling speed is handed back through Shared.TempDouble[0],
        /// and the form closes with DialogResult.OK.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            if (ProjectIO.IsStringEmpty(ghLabels.Tag))
            {
                MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"),
                    MessageBoxButtons.OK);
                return;
            }

            createProjectTable();
            Shared.TempDouble[0] = speNewton.SIValue;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Opens this calculation's topic in the compiled help file; any exception is reported with
        /// its message instead of propagating.
        /// </summary>
        private void BtnHelpClick(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, @"calculation811.html");
            }
            catch (Exception helpException)
            {
                MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + helpException.Message, Shared.rmSource.GetString("Error"),
                    MessageBoxButtons.OK);
            }
        }
    }
}
