/*
 * Calculates a stirred cylindrical vessel. The user enters tank size, filling fraction, liquid
 * density and viscosity, agitator diameter and bottom clearance, a mixing-intensity level and
 * whether baffles are fitted. Every input handler ends in generateResults, which runs a fixed
 * chain of Solver calls and writes each result into a read-only input box. Later steps read their
 * inputs back from those boxes. For the project file, createProjectTable writes a name/value/unit
 * table in a fixed row order when Exit is pressed, and loadProjectData reads that table back by
 * row position when the form is built. The Report button writes an HTML fragment into the shared
 * Shared.ReportString array and raises ReportUpdated.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DalnoTra
{
    public partial class Agitating : Form
    {
        /// <summary>
        /// Raised after each report fragment is written, so a listener can refresh its view of
        /// Shared.ReportString.
        /// </summary>
        public event EventHandler ReportUpdated;

        /// <summary>
        /// Slot in Shared.ReportString that the next report is written to; it starts at 0.
        /// </summary>
        int iNoReports;

        protected virtual void OnReportGenerated(EventArgs e)
        {
            ReportUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// Builds the saved record for this calculation and hands it to ProjectIO. Row positions
        /// are a contract with loadProjectData: row 0 is the calculation type, rows 1–4 are tag,
        /// material, substance and note, rows 5–11 are the seven input boxes in a fixed order, row
        /// 12 is the baffles flag and row 13 is the intensity level. Reordering or inserting rows
        /// here means changing the indices there too.
        /// </summary>
        void createProjectTable()
        {
            DataTable dtTmp = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.VesselAgitating));
            dtTmp.Columns.Add("Name", typeof(string), "");
            dtTmp.Columns.Add("Value", typeof(string), "");
            dtTmp.Columns.Add("Unit", typeof(string), "");

            // Header rows fill only the first one or two columns; the Unit column is left unset.
            DataRow drTmp = dtTmp.NewRow();
            drTmp[0] = ProjectIO.CalcType.VesselAgitating;
            dtTmp.Rows.Add(drTmp);
            drTmp = dtTmp.NewRow();
            drTmp[0] = "Equipment Tag";
            drTmp[1] = ghLabels.Tag;
            dtTmp.Rows.Add(drTmp);
            drTmp = dtTmp.NewRow();
            drTmp[0] = "Material";
            drTmp[1] = ghLabels.ConstMat;
            dtTmp.Rows.Add(drTmp);
            drTmp = dtTmp.NewRow();
            drTmp[0] = "Substance";
            drTmp[1] = ghLabels.Matter;
            dtTmp.Rows.Add(drTmp);
            drTmp = dtTmp.NewRow();
            drTmp[0] = "Note";
            drTmp[1] = ghLabels.Note;
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = lenDiameter.Caption;
            drTmp[1] = lenDiameter.TextValue;
            drTmp[2] = lenDiameter.UnitText;
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = lenHeight.Caption;
            drTmp[1] = lenHeight.TextValue;
            drTmp[2] = lenHeight.UnitText;
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = fraFilling.Caption;
            drTmp[1] = fraFilling.TextValue;
            drTmp[2] = fraFilling.UnitText;
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = denLiquidDensity.Caption;
            drTmp[1] = denLiquidDensity.TextValue;
            drTmp[2] = denLiquidDensity.UnitText;
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = visLiquid.Caption;
            drTmp[1] = visLiquid.TextValue;
            drTmp[2] = visLiquid.UnitText;
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = lenAgDiameter.Caption;
            drTmp[1] = lenAgDiameter.TextValue;
            drTmp[2] = lenAgDiameter.UnitText;
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = lenAgABottom.Caption;
            drTmp[1] = lenAgABottom.TextValue;
            drTmp[2] = lenAgABottom.UnitText;
            dtTmp.Rows.Add(drTmp);

            // Stored as "True"/"False" so loadProjectData can read it back with Convert.ToBoolean.
            drTmp = dtTmp.NewRow();
            drTmp[0] = "Baffles";
            drTmp[1] = cbBaffles.Checked.ToString();
            dtTmp.Rows.Add(drTmp);

            drTmp = dtTmp.NewRow();
            drTmp[0] = "AgitationScale";
            drTmp[1] = tbMixingIntensity.Value.ToString();
            dtTmp.Rows.Add(drTmp);

            ProjectIO.AddCalculation(dtTmp);
        }

        /// <summary>
        /// Lets the user pick a previously saved vessel and copies its values into the inputs. It
        /// does nothing when the project has no tables or no entries of this calculation type, or
        /// when the dialog is not confirmed with OK.
        /// </summary>
        void loadProjectData()
        {
            if (ProjectIO.ProjectData.Tables.Count == 0) return;
            EqSelect frmEqSelect = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.VesselAgitating);
            if (frmEqSelect.ItemsCount == 0) return;
            if (frmEqSelect.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Reads the table chosen in the EqSelect dialog (ProjectIO.SelectedETag),
                    // using the row layout written by createProjectTable; column 1 holds the value
                    // and column 2 the unit.
                    ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
                    ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
                    ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
                    ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);

                    // The unit is selected before the value is set, so the stored number is read
                    // in the unit it was saved with. A unit text the box doesn't know (-1) leaves
                    // the current unit in place.
                    int iIndex = lenDiameter.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
                    if (iIndex != -1) lenDiameter.UnitSelectedIndex = iIndex;
                    lenDiameter.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));

                    iIndex = lenHeight.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
                    if (iIndex != -1) lenHeight.UnitSelectedIndex = iIndex;
                    lenHeight.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));

                    iIndex = fraFilling.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
                    if (iIndex != -1) fraFilling.UnitSelectedIndex = iIndex;
                    fraFilling.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));

                    iIndex = denLiquidDensity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
                    if (iIndex != -1) denLiquidDensity.UnitSelectedIndex = iIndex;
                    denLiquidDensity.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));

                    iIndex = visLiquid.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
                    if (iIndex != -1) visLiquid.UnitSelectedIndex = iIndex;
                    visLiquid.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));

                    iIndex = lenAgDiameter.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
                    if (iIndex != -1) lenAgDiameter.UnitSelectedIndex = iIndex;
                    lenAgDiameter.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));

                    iIndex = lenAgABottom.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(2));
                    if (iIndex != -1) lenAgABottom.UnitSelectedIndex = iIndex;
                    lenAgABottom.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(1));

                    cbBaffles.Checked = Convert.ToBoolean(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(1));

                    // Setting TrackBar.Value from code does not raise Scroll, so the handler is
                    // called directly to refresh the description label and the number label. A
                    // value outside the trackbar's Minimum..Maximum throws and ends up in the
                    // catch below.
                    tbMixingIntensity.Value = Convert.ToInt16(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(1));
                    TbMixingIntensityScroll(this, EventArgs.Empty);
                }
                catch (Exception)
                {
                    // Any failure part-way leaves the rows already read applied; the rest keep
                    // their previous values.
                    MessageBox.Show(
                        Shared.rmSource.GetString("LoadingDataFailed"),
                        Shared.rmSource.GetString("ErrorLoadingTable"),
                        MessageBoxButtons.OK);
                }
                // Runs after an OK selection whether or not loading succeeded, so the outputs
                // match whatever inputs are now shown.
                generateResults();
            }
        }

        /// <summary>
        /// Builds the controls, sets the limits and labels that depend on design-time values,
        /// offers to load saved data and then computes the first set of results.
        /// </summary>
        public Agitating()
        {
            InitializeComponent();

            //Misc
            lblMixDescription.Text = Shared.rmSource.GetString("Agitation" + tbMixingIntensity.Value);
            // Uses the design-time liquid height (1.8 × 0.6 = 1.08) because generateResults has
            // not run yet.
            lenAgABottom.UpperLimit = lenLiquidHeight.SIValue * 0.6;

            //Dopunjavam combobox listu izbora mesalica
            cbAgitatorType.Items.Add(Shared.rmSource.GetString("AgitatorType1"));
            // The list holds a single entry, so index 0 is the only choice.
            cbAgitatorType.SelectedIndex = 0;

            // Matches the header text to cbBaffles, which starts checked.
            ghLabels.ConstMat = Shared.rmSource.GetString("WithBaffles");

            // A modal selection dialog can open here, before the form itself is shown.
            loadProjectData();

            generateResults();
        }

        /// <summary>
        /// Recalculates after a tank diameter change and then caps the agitator diameter at 0.9 ×
        /// tank diameter, e.g. 1.2 m gives a 1.08 m limit.
        /// </summary>
        void LenDiameterSIValueChanged(Object sender, EventArgs e)
        {
            // The flag is cleared while the recalculation runs and restored afterwards; each
            // SIValueChanged handler below uses the same pattern.
            lenDiameter.TrigSIVChangedEvent = false;

            generateResults();

            lenAgDiameter.UpperLimit = lenDiameter.SIValue * 0.9;  //Mesalica < 0.9 Ds

            lenDiameter.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// generateResults must run first, because it derives lenLiquidHeight from the new height.
        /// For example, height 2 m and filling 0.9 give 1.8 m, so the clearance limit becomes 1.08
        /// m.
        /// </summary>
        void LenHeightSIValueChanged(Object sender, EventArgs e)
        {
            lenHeight.TrigSIVChangedEvent = false;

            generateResults();

            // The liquid height follows the tank height, and the agitator position limit follows it.
            lenAgABottom.UpperLimit = lenLiquidHeight.SIValue * 0.6;


            lenHeight.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Same ordering as for height: filling changes the liquid height, and the clearance limit
        /// is taken from it only after the recalculation.
        /// </summary>
        void FraFillingSIValueChanged(Object sender, EventArgs e)
        {
            fraFilling.TrigSIVChangedEvent = false;

            generateResults();

            lenAgABottom.UpperLimit = lenLiquidHeight.SIValue * 0.6; //donja pozicija mesalice <60% visine tecnosti

            fraFilling.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Clicking the label resets the filling fraction to the shared default level.
        /// </summary>
        void FraFillingLabelClicked(Object sender, EventArgs e)
        {
            fraFilling.SIValue = Shared.__LIQLEVEL;
        }

        void DenLiquidDensitySIValueChanged(Object sender, EventArgs e)
        {
            denLiquidDensity.TrigSIVChangedEvent = false;

            generateResults();

            denLiquidDensity.TrigSIVChangedEvent = true;
        }

        void VisLiquidSIValueChanged(Object sender, EventArgs e)
        {
            visLiquid.TrigSIVChangedEvent = false;

            generateResults();

            visLiquid.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Clicking the label sets the agitator diameter to the shared ratio times the tank
        /// diameter.
        /// </summary>
        void LenAgDiameterLabelClicked(Object sender, System.EventArgs e)
        {
            lenAgDiameter.SIValue = Shared.agitating_AgitatorRatio * lenDiameter.SIValue;
        }

        /// <summary>
        /// Clicking the label sets the bottom clearance to the shared factor times the current
        /// agitator diameter, so it depends on that diameter being set first.
        /// </summary>
        void LenAgABottomLabelClicked(Object sender, System.EventArgs e)
        {
            lenAgABottom.SIValue = Shared.agitating_AgitatorAB * lenAgDiameter.SIValue;
        }

        /// <summary>
        /// Looks up the description by resource key "Agitation" plus the level (level 3 reads
        /// "Agitation3"), shows the number and recalculates, since bulk velocity depends on the
        /// level.
        /// </summary>
        void TbMixingIntensityScroll(Object sender, EventArgs e)
        {
            string sMix = "Agitation" + tbMixingIntensity.Value.ToString();
            lblMixDescription.Text = Shared.rmSource.GetString(sMix);

            lblMixInt.Text = tbMixingIntensity.Value.ToString();

            generateResults();
        }

        /// <summary>
        /// Keeps the header's material text in step with the checkbox and recalculates, because the
        /// power number takes the baffles flag.
        /// </summary>
        void CbBafflesCheckedChanged(Object sender, EventArgs e)
        {
            if (cbBaffles.Checked) ghLabels.ConstMat = Shared.rmSource.GetString("WithBaffles");
            else ghLabels.ConstMat = Shared.rmSource.GetString("WithoutBaffles");

            generateResults();
        }

        void LenAgDiameterSIValueChanged(Object sender, EventArgs e)
        {
            lenAgDiameter.TrigSIVChangedEvent = false;

            generateResults();

            lenAgDiameter.TrigSIVChangedEvent = true;
        }

        void LenAgABottomSIValueChanged(Object sender, EventArgs e)
        {
            lenAgABottom.TrigSIVChangedEvent = false;

            generateResults();

            lenAgABottom.TrigSIVChangedEvent = true;
        }

        #region result calculator

        /// <summary>
        /// Computes all outputs in dependency order; each step reads the SIValue of boxes written
        /// earlier in this method. Volume is π/4·D²·H: D = 1.2 m and H = 2 m give about 2.26 m³,
        /// filling 0.9 gives about 2.04 m³ of liquid and a 1.8 m liquid height.
        /// </summary>
        void generateResults()
        {
            //Zapremina rezervoara
            volTotalVolume.SIValue = Math.PI / 4.0 * lenDiameter.SIValue * lenDiameter.SIValue * lenHeight.SIValue;

            //Zapremina tecnosti
            volLiquidVolume.SIValue = volTotalVolume.SIValue * fraFilling.SIValue;

            // Liquid height must be set here, because the pumping-number step below and the
            // clearance limits in the handlers read it.
            lenLiquidHeight.SIValue = fraFilling.SIValue * lenHeight.SIValue;

            //Brzina tecnosti u rezervoaru (m/s)
            speBulkVelocity.SIValue = Solver.BulkVelocity(tbMixingIntensity.Value);

            //Potrebna zapreminska protok
            floPumpingRate.SIValue = Solver.AgitatorPumpingRate(lenDiameter.SIValue, speBulkVelocity.SIValue);

            // First speed estimate uses the shared fixed pumping number; Reynolds and the
            // flow-regime label follow from that speed.
            rpmSpeed.SIValue = Solver.AgitatorSpeed(floPumpingRate.SIValue, lenAgDiameter.SIValue, Shared.agitating_PBPumpingNumber);

            fraReynolds.SIValue = Solver.AgitatorReynolds(lenAgDiameter.SIValue, rpmSpeed.SIValue, denLiquidDensity.SIValue, visLiquid.SIValue);

            lblFlowRegime.Text = Solver.AgitatingFlowRegime(fraReynolds.SIValue);

            // Above Re 4000 the pumping number is recomputed from blade count, clearance, agitator
            // and tank diameters and liquid height, and speed, Reynolds and the regime label are
            // recomputed with it. At 4000 or below the first estimate stands.
            if (fraReynolds.SIValue > 4000.0)
            {
                //Advanced
                double dblPumpingNumber = Solver.AdvancedPumpingNumber(Shared.agitating_PBBladesCount, lenAgABottom.SIValue, lenAgDiameter.SIValue, lenDiameter.SIValue, lenLiquidHeight.SIValue, 0.71);

                //Optimized number of revolutions
                rpmSpeed.SIValue = Solver.AgitatorSpeed(floPumpingRate.SIValue, lenAgDiameter.SIValue, dblPumpingNumber);

                //Recalculate Reynolds
                fraReynolds.SIValue = Solver.AgitatorReynolds(lenAgDiameter.SIValue, rpmSpeed.SIValue, denLiquidDensity.SIValue, visLiquid.SIValue);

                lblFlowRegime.Text = Solver.AgitatingFlowRegime(fraReynolds.SIValue);
            }

            // Power number, power and homogenization time all use the final speed and Reynolds,
            // whichever branch produced them.
            fraPower.SIValue = Solver.PowerNumber(fraReynolds.SIValue, getUsedAgitator(), cbBaffles.Checked);
            powAgitator.SIValue = Solver.AgitatorPower(fraPower.SIValue, lenAgDiameter.SIValue, rpmSpeed.SIValue, denLiquidDensity.SIValue);
            timHomogenization.SIValue = Solver.AgitatorHomogenizationTime(fraPower.SIValue, rpmSpeed.SIValue, lenAgDiameter.SIValue, lenDiameter.SIValue);
        }

        /// <summary>
        /// Returns the six-blade type whatever is selected in cbAgitatorType.
        /// </summary>
        Solver.AgitatorType getUsedAgitator()
        {
            return Solver.AgitatorType.SixBlade;
        }
        #endregion

        #region report
        /// <summary>
        /// Builds the baffles line for the report. When baffles are on, the width is 0.1 × the
        /// diameter as displayed, in the displayed unit: 1.2 m gives "0.12 m".
        /// </summary>
        string bafflesToReport()
        {
            string sOut = "<b>" + cbBaffles.Text + "</b>: ";
            if (!cbBaffles.Checked) sOut += Shared.ReturnBool(false);
            else
            {
                sOut += Shared.ReturnBool(true) + ", b = ";

                double dblBafflesWidth = Convert.ToDouble(lenDiameter.TextValue) * 0.1;  //trenutna razmera
                sOut += dblBafflesWidth.ToString() + " " + lenDiameter.UnitText;
            }

            return sOut;
        }

        /// <summary>
        /// When iNoReports is above zero, the user chooses the slot: Yes advances to a new slot so
        /// the report is appended, No keeps the current slot so it is overwritten.
        /// </summary>
        void BtnReportClick(object sender, EventArgs e)
        {
            if (iNoReports > 0)
            {
                if (MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) iNoReports++;
            }

            // Grows the shared array just enough for the chosen index to exist.
            if (Shared.ReportString.Length <= iNoReports) Array.Resize(ref Shared.ReportString, iNoReports + 1);

            // The sketch is embedded inline as base64 PNG data, so the fragment needs no separate
            // image file.
            Shared.ReportString[iNoReports] = "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("VesselAgitation") + "</" + Shared.MethodTag + ">" +
                        "<p><b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag +
                        "<br /><b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note +
                        "<br /><b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat +
                        "<br /><br /><img height=\"120\" src=\"data:image/png;base64," + ipuSketch.ImageToBase64() + "\">" +
                        "<br />" + lenDiameter.HTMLFormattedValue +
                        "<br />" + lenHeight.HTMLFormattedValue +
                        "<br />" + fraFilling.HTMLFormattedValue +
                        "<br />" + lenLiquidHeight.HTMLFormattedValue +
                        "<br />" + bafflesToReport() +
                        "<br />" + volTotalVolume.HTMLFormattedValue +
                        "<br />" + volLiquidVolume.HTMLFormattedValue +
                        "<br />" + denLiquidDensity.HTMLFormattedValue +
                        "<br />" + visLiquid.HTMLFormattedValue +
                        "<br />" + lenAgDiameter.HTMLFormattedValue +
                        "<br />" + lenAgABottom.HTMLFormattedValue +
                        "<br /><b>" + grpMixingInt.Text + ":</b> " + tbMixingIntensity.Value.ToString() +
                        "<br /><i>" + lblMixDescription.Text + "</i>" +
                        "<br />" + speBulkVelocity.HTMLFormattedValue +
                        "<br />" + floPumpingRate.HTMLFormattedValue +
                        "<br />" + rpmSpeed.HTMLFormattedValue +
                        "<br />" + fraReynolds.HTMLFormattedValue + " (" + lblFlowRegime.Text + ")" +
                        "<br />" + fraPower.HTMLFormattedValue +
                        "<br />" + powAgitator.HTMLFormattedValue +
                        "<br />" + timHomogenization.HTMLFormattedValue +
                        Shared.EndOfPart;
            // Notifies listeners only after the slot has been written.
            OnReportGenerated(new EventArgs());
        }
        #endregion

        /// <summary>
        /// Saving happens only here, and it requires an equipment tag, which also names the saved
        /// table. With an empty tag the form stays open and nothing is written.
        /// </summary>
        void BtnExitClick(object sender, EventArgs e)
        {
            if (ProjectIO.IsStringEmpty(ghLabels.Tag))
            {
                MessageBox.Show(
                    Shared.rmSource.GetString("EqTagEmpty"),
                    Shared.rmSource.GetString("Error"),
                    MessageBoxButtons.OK
                );
                return;
            }

            createProjectTable();
            Close();
        }

        void CbBafflesCheckStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the liquid picker on the density list under the user's local application data
        /// folder. On OK the picker's choice comes back through the shared Shared.TempDouble
        /// (density at [0], viscosity at [1]) and Shared.TempString (substance name).
        /// </summary>
        void DenLiquidDensityButtonClicked(object sender, EventArgs e)
        {
            DensityWindow frmLiquidDensity = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);

            if (frmLiquidDensity.ShowDialog() == DialogResult.OK)
            {
                denLiquidDensity.SIValue = Shared.TempDouble[0];
                visLiquid.SIValue = Shared.TempDouble[1];
                ghLabels.Matter = Shared.TempString;
            }
        }

        /// <summary>
        /// Shows the speed reference table from resources in a modal HTML window.
        /// </summary>
        void LinkLabel1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InfoBoxHTML infoBoxH = new InfoBoxHTML();
            infoBoxH.Text = Shared.rmSource.GetString("AgitatorSpeedTitle");
            infoBoxH.HTMLText = Shared.rmSource.GetString("AgitatorSpeedTable");
            infoBoxH.ShowDialog();
        }

        /// <summary>
        /// Opens the help topic for this calculation from the compiled help file and shows the
        /// exception message if that fails.
        /// </summary>
        void BtnHelpClick(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "calculationag.html");
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    Shared.rmSource.GetString("ErrorOpeningHelp") + ex.Message,
                    Shared.rmSource.GetString("Error"),
                    MessageBoxButtons.OK
                );
            }
        }
    }
}
