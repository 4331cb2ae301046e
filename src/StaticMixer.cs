/*
 * Works out how two liquids mix in a static mixer inside a pipe and the pressure loss and length
 * this needs. Every edit to an input box (two liquids, each with density, viscosity and flow, plus
 * a pipe diameter) calls GenerateResults. GenerateResults derives the mixture properties and,
 * through Solver helpers, the Reynolds number, flow regime, element count and totals, and writes
 * them into read-only boxes. The constructor first offers to reload a saved calculation and then
 * computes. Exit saves the inputs as a table whose row order LoadProjectData relies on. Report
 * writes an HTML block into Shared.ReportString and raises ReportUpdated.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DalnoTra
{
    /// <summary>
    ///	This class is created for graphical representation and action handling of
    /// Static Mixer Pressure Loss.
    /// </summary>
    public partial class StaticMixer : Form
    {
        #region To be localized
        /// <summary>
        /// The composition label is built as _COMP1, percent, _COMP2, liquid name, _COMP3, percent,
        /// _COMP2, liquid name, _COMP4; _COMP2 and _COMP4 are plain separators around the localized
        /// parts.
        /// </summary>
        readonly string _COMP1 = Shared.rmSource.GetString("SMComp1");
        readonly string _COMP2 = " ";
        readonly string _COMP3 = Shared.rmSource.GetString("SMComp3");
        readonly string _COMP4 = ".";
        #endregion

        /// <summary>
        /// Fraction of primary liquid in the mixture.
        /// </summary>
        double x1 = 1;

        /// <summary>
        /// Sum of mass flow rate.
        /// </summary>
        double dSumMassFlow = 0;

        /// <summary>
        /// Number of elements required to achieve a good mixture.
        /// </summary>
        int iElementsCount = 0;

        /// <summary>
        /// Index of the Shared.ReportString slot that BtnReportClick writes; it only advances when
        /// that method's Append prompt is answered Yes.
        /// </summary>
        int iNoReports = 0;

        public StaticMixer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Loading comes before GenerateResults so the outputs match any reloaded inputs; if
            // nothing is loaded, the designer defaults are used.
            LoadProjectData();
            GenerateResults();
        }

        void DenLiq1SIValueChanged(object sender, EventArgs e)
        {
            // The sending box's TrigSIVChangedEvent flag is switched off for the whole
            // recalculation and switched back on afterwards; the other six handlers follow the
            // same pattern for their own box.
            denLiq1.TrigSIVChangedEvent = false;
            GenerateResults();
            denLiq1.TrigSIVChangedEvent = true;
        }

        void VisLiq1SIValueChanged(object sender, EventArgs e)
        {
            // Same pattern as DenLiq1SIValueChanged, for the liquid 1 viscosity box.
            visLiq1.TrigSIVChangedEvent = false;
            GenerateResults();
            visLiq1.TrigSIVChangedEvent = true;
        }

        void FloLiq1SIValueChanged(object sender, EventArgs e)
        {
            // Same pattern, for the liquid 1 flow box.
            floLiq1.TrigSIVChangedEvent = false;
            GenerateResults();
            floLiq1.TrigSIVChangedEvent = true;
        }

        void DenLiq2SIValueChanged(object sender, EventArgs e)
        {
            // Same pattern, for the liquid 2 density box.
            denLiq2.TrigSIVChangedEvent = false;
            GenerateResults();
            denLiq2.TrigSIVChangedEvent = true;
        }

        void VisLiq2SIValueChanged(object sender, EventArgs e)
        {
            // Same pattern, for the liquid 2 viscosity box.
            visLiq2.TrigSIVChangedEvent = false;
            GenerateResults();
            visLiq2.TrigSIVChangedEvent = true;
        }

        void FloLiq2SIValueChanged(object sender, EventArgs e)
        {
            // Same pattern, for the liquid 2 flow box.
            floLiq2.TrigSIVChangedEvent = false;
            GenerateResults();
            floLiq2.TrigSIVChangedEvent = true;
        }

        void LenPipeDiaSIValueChanged(object sender, EventArgs e)
        {
            // Same pattern, for the pipe diameter box.
            lenPipeDia.TrigSIVChangedEvent = false;
            GenerateResults();
            lenPipeDia.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Obtains composition from flows of individual liquids and construct a human
        /// readable string.
        /// </summary>
        /// <returns>Fraction of the first liquid in the mixture.</returns>
        private double GetCompositionString()
        {
            // The fraction is by volumetric flow. With the defaults, 0.001 / (0.001 + 1.38888E-05)
            // gives about 0.9863, so the label reads roughly 98.63 % and 1.37 %. If both flows are
            // 0, the division is 0/0 and gives NaN, which then passes into every result.
            double dTotalFlow = floLiq1.SIValue + floLiq2.SIValue;
            double dmixture = floLiq1.SIValue / dTotalFlow;
            string sLiquid1= "Liquid 1";
            string sLiquid2 = "Liquid 2";
            // When the header fields are empty, generic names are used. Matter names liquid 1 and
            // ConstMat names liquid 2; the density selection buttons fill them in this way.
            if (ghLabels.Matter != "")
                sLiquid1 = ghLabels.Matter;
            if (ghLabels.ConstMat != "")
                sLiquid2 = ghLabels.ConstMat;

            lblMixture.Text = _COMP1 + string.Format("{0:P2}", dmixture) + _COMP2 + sLiquid1 +
                _COMP3 + string.Format("{0:P2}", (1 - dmixture)) + _COMP2 + sLiquid2 + _COMP4;

            return dmixture;
        }

        /// <summary>
        /// Generates results.
        /// </summary>
        void GenerateResults()
        {
            // Needs mass flows of inputs
            x1 = GetCompositionString();
            // Mass flow is the sum of flow times density for each liquid. With the defaults this
            // is 0.001·1000 + 1.38888E-05·1000 ≈ 1.0139.
            dSumMassFlow = floLiq1.SIValue * denLiq1.SIValue + floLiq2.SIValue * denLiq2.SIValue;

            // Density and viscosity are averaged linearly with the volume fraction x1. Because the
            // density is weighted this way, dividing the mass flow by it gives back exactly the
            // sum of the two volumetric flows.
            denMixture.SIValue = denLiq1.SIValue * x1 + denLiq2.SIValue * (1 - x1);
            visMixture.SIValue = visLiq1.SIValue * x1 + visLiq2.SIValue * (1 - x1);
            floMixture.SIValue = dSumMassFlow / denMixture.SIValue;
            // The Reynolds number uses the mixture flow, density and viscosity with the pipe
            // diameter. The regime label is derived from that number alone.
            fraReynolds.SIValue = Solver.Reynolds(floMixture.SIValue, denMixture.SIValue,
                visMixture.SIValue, lenPipeDia.SIValue);
            lblFlowRegime.Text = Solver.StaticMixerFlowRegime(fraReynolds.SIValue);

            // The loss per element depends only on the mixture flow and the diameter, and the
            // element length depends only on the diameter.
            preElementHL.SIValue = Solver.SMElementPressureLoss(floMixture.SIValue, lenPipeDia.SIValue);
            lenElement.SIValue = Solver.SMElementLength(lenPipeDia.SIValue);
            // The element count depends on the Reynolds number and on the liquid 1 to liquid 2
            // ratios of viscosity and density.
            iElementsCount = Solver.SMElementsCount(fraReynolds.SIValue, Solver.Ratio(visLiq1.SIValue,
                visLiq2.SIValue), Solver.Ratio(denLiq1.SIValue, denLiq2.SIValue));
            lblElemensCount.Text = iElementsCount.ToString();

            // The totals are per-element values times the count. For example, a count of 6 gives
            // six times the element loss and six times the element length.
            preTotalHL.SIValue = preElementHL.SIValue * iElementsCount;
            lenTotalLength.SIValue = lenElement.SIValue * iElementsCount;
        }

        void CreateProjectTable()
        {
            // Only inputs are stored, in Name/Value/Unit columns. Row 0 holds the calculation
            // type, rows 1–4 the tag, material, substance and note, and rows 5–11 the seven
            // inputs. LoadProjectData reads them back by these indices, so the two methods must
            // keep the same order.
            DataTable pTable = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.StaticMixer));
            pTable.Columns.Add("Name", typeof(string), "");
            pTable.Columns.Add("Value", typeof(string), "");
            pTable.Columns.Add("Unit", typeof(string), "");
            DataRow pRow = pTable.NewRow();
            pRow[0] = ProjectIO.CalcType.StaticMixer; pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = "Equipment Tag"; pRow[1] = ghLabels.Tag; pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = "Material"; pRow[1] = ghLabels.ConstMat; pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = "Substance"; pRow[1] = ghLabels.Matter; pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = "Note"; pRow[1] = ghLabels.Note; pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = denLiq1.Caption; pRow[1] = denLiq1.TextValue; pRow[2] = denLiq1.UnitText;
            pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = visLiq1.Caption; pRow[1] = visLiq1.TextValue; pRow[2] = visLiq1.UnitText;
            pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = floLiq1.Caption; pRow[1] = floLiq1.TextValue; pRow[2] = floLiq1.UnitText;
            pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = denLiq2.Caption; pRow[1] = denLiq2.TextValue; pRow[2] = denLiq2.UnitText;
            pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = visLiq2.Caption; pRow[1] = visLiq2.TextValue; pRow[2] = visLiq2.UnitText;
            pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = floLiq2.Caption; pRow[1] = floLiq2.TextValue; pRow[2] = floLiq2.UnitText;
            pTable.Rows.Add(pRow);
            pRow = pTable.NewRow(); pRow[0] = lenPipeDia.Caption; pRow[1] = lenPipeDia.TextValue; pRow[2] = lenPipeDia.UnitText;
            pTable.Rows.Add(pRow);
            ProjectIO.AddCalculation(pTable);
        }

        /// <summary>
        /// Returns silently when the project has no tables or none of this calculation type.
        /// Otherwise the user picks an entry in EqSelect, and the table is looked up by
        /// ProjectIO.SelectedETag.
        /// </summary>
        private void LoadProjectData()
        {
            // No tables to handle
            if (ProjectIO.ProjectData.Tables.Count == 0) return;
            EqSelect f = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.StaticMixer);
            // No tables with requested calculations
            if (f.ItemsCount == 0) return;
            // Trying to load
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Collecting data from all inputs!!!
                try
                {
                    // The header strings are read from column 1 of rows 1–4.
                    ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
                    ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
                    ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
                    ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);
                    // For each input, the unit from column 2 is applied first and is kept
                    // unchanged when UnitIndex returns -1. The text value from column 1 is then
                    // set after passing through ProjectIO.DP.
                    int index = denLiq1.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
                    if (index != -1) denLiq1.UnitSelectedIndex = index;
                    denLiq1.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));
                    index = visLiq1.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
                    if (index != -1) visLiq1.UnitSelectedIndex = index;
                    visLiq1.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));
                    index = floLiq1.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
                    if (index != -1) floLiq1.UnitSelectedIndex = index;
                    floLiq1.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));
                    index = denLiq2.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
                    if (index != -1) denLiq2.UnitSelectedIndex = index;
                    denLiq2.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));
                    index = visLiq2.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
                    if (index != -1) visLiq2.UnitSelectedIndex = index;
                    visLiq2.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));
                    index = floLiq2.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
                    if (index != -1) floLiq2.UnitSelectedIndex = index;
                    floLiq2.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));
                    index = lenPipeDia.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(2));
                    if (index != -1) lenPipeDia.UnitSelectedIndex = index;
                    lenPipeDia.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(1));
                }
                catch (Exception)
                {
                    // Any failure stops loading at that row. Fields assigned before it keep their
                    // new values, later ones keep their old values, and results are still
                    // recomputed below.
                    MessageBox.Show(Shared.rmSource.GetString("LoadingDataFailed"),
                        Shared.rmSource.GetString("ErrorLoadingTable"));
                }
                GenerateResults();
            }
        }

        /// <summary>
        /// Opens density selection window and writes back result.
        /// </summary>
        void DenLiq1ButtonClicked(object sender, EventArgs e)
        {
            // The selection window reads a data file under the local application data folder and
            // returns its choice through shared static fields: TempDouble[0] is the density,
            // TempDouble[1] the viscosity and TempString the liquid name.
            DensityWindow f = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);
            if (f.ShowDialog() == DialogResult.OK)
            {
                denLiq1.SIValue = Shared.TempDouble[0];
                visLiq1.SIValue = Shared.TempDouble[1];
                ghLabels.Matter = Shared.TempString;
                // Called again so the composition label shows the newly chosen liquid 1 name.
                GetCompositionString();
            }
        }

        /// <summary>
        /// Opens density selection window and writes back result.
        /// </summary>
        void DenLiq2ButtonClicked(object sender, EventArgs e)
        {
            DensityWindow f = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);
            if (f.ShowDialog() == DialogResult.OK)
            {
                denLiq2.SIValue = Shared.TempDouble[0];
                visLiq2.SIValue = Shared.TempDouble[1];
                ghLabels.ConstMat = Shared.TempString;
                // Same refresh for the liquid 2 name stored in ConstMat.
                GetCompositionString();
            }
        }

        /// <summary>
        /// Opens pipe size selection.
        /// </summary>
        void LenPipeDiaButtonClicked(object sender, EventArgs e)
        {
            // The same window class is opened on the piping data file. Here TempDouble[3] holds
            // the diameter in millimetres, so 52.5 becomes 0.0525 m, and the box's upper limit is
            // 0.15 m.
            DensityWindow f = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                Shared.LocalFolder + Shared.Piping, Shared.PipingTitle);
            if (f.ShowDialog() == DialogResult.OK)
            {
                lenPipeDia.SIValue = (Shared.TempDouble[3] / 1e+3); // We need m, not mm
                // The chosen pipe's description is appended to the existing note rather than
                // replacing it.
                ghLabels.AppendNote(Shared.TempString);
            }
        }

        /// <summary>
        /// The table is saved only after an equipment tag is entered. With an empty tag the form
        /// stays open and nothing is stored.
        /// </summary>
        void BtnExitClick(object sender, EventArgs e)
        {
            // Check name tag
            if (ProjectIO.IsStringEmpty(ghLabels.Tag))
            {
                MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"));
                return;
            }
            CreateProjectTable();
            Close();
        }

        void BtnReportClick(object sender, EventArgs e)
        {
            // When iNoReports is above zero, answering Yes advances the slot so the new text is
            // appended, and answering No overwrites the current slot.
            if ((iNoReports > 0) && MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                iNoReports++;
            // The shared array is enlarged so the slot index is valid; for example, slot 1 in a
            // one-element array resizes it to two.
            if (Shared.ReportString.Length <= iNoReports)
                Array.Resize(ref Shared.ReportString, iNoReports + 1);

            // Builds one HTML block: a heading in Shared.MethodTag, the header fields, all inputs,
            // the composition text, the mixture values, the Reynolds number with the regime in
            // parentheses, the per-element values, the count and the totals, ending with
            // Shared.EndOfPart.
            Shared.ReportString[iNoReports] = "<" +  Shared.MethodTag + ">" + Shared.rmSource.GetString("StaticMixerCalc") +
                "</" + Shared.MethodTag + "><p><b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag +
                "<br /><b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note +
                "<br /><b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat + "<br />" +
                denLiq1.HTMLFormattedValue + "<br />" + visLiq1.HTMLFormattedValue + "<br />" + floLiq1.HTMLFormattedValue +
                "<br />" + denLiq2.HTMLFormattedValue + "<br />" + visLiq2.HTMLFormattedValue + "<br />" + floLiq2.HTMLFormattedValue +
                "<br />" + lenPipeDia.HTMLFormattedValue + "<br />" + lblMixture.Text + "<br />" + denMixture.HTMLFormattedValue +
                "<br />" + visMixture.HTMLFormattedValue + "<br />" + floMixture.HTMLFormattedValue +
                "<br />" + fraReynolds.HTMLFormattedValue + " (" + lblFlowRegime.Text + ")<br />" +
                preElementHL.HTMLFormattedValue + "<br />" + lenElement.HTMLFormattedValue + "<br /><b>" +
                lblElementCountLabel.Text + ": </b>" + lblElemensCount.Text + "<br />" +
                preTotalHL.HTMLFormattedValue + "<br />" + lenTotalLength.HTMLFormattedValue + "<br />" + Shared.EndOfPart;
            // Subscribers are notified only after the slot holds the new text.
            OnReportGenerated(new EventArgs());
        }

        void BtnHelpClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the static mixer topic of the compiled help file; any exception is shown
                // to the user instead of propagating.
                Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "calculationsm.html");
            }
            catch (Exception exc)
            {
                MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + exc.Message,
                    Shared.rmSource.GetString("Error"));
            }
        }

        #region Event and Delegates
        /// <summary>
		/// Event is connected to PagedControl inner form and results are automatically sent to the control.
		/// </summary>
        public event EventHandler ReportUpdated;
        protected void OnReportGenerated(EventArgs e)
        {
            // The null-conditional call means that generating a report with no subscriber does not
            // throw.
            ReportUpdated?.Invoke(this, e);
        }
        #endregion
    }
}
