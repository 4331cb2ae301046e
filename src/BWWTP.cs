/*
 * Sizes a biological wastewater treatment plant from the inputs on the first tab: population
 * equivalents, inlet flow, BOD and nitrogen concentrations, peak factors, depth, volumetric load
 * and several ratios. Every input handler calls generateResults, which derives vessel volumes,
 * flows, oxygen demand, air flow, blower pressure and power, sludge age and clarifier size, then
 * copies volumes and areas into the line-design fields. lineDesignGenerateResults turns those
 * areas into lengths for a given line width, but only when it is called explicitly. Saving writes
 * the inputs as rows in a fixed order that loadProjectData reads back by row index, so the two
 * methods must stay in step. The report button builds an HTML fragment into Shared.ReportString
 * and raises ReportUpdated.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace DalnoTra
{
	public partial class BWWTP : Form
	{
		/// <summary>
		/// Text returned by the PE table dialog on OK.
		/// </summary>
		private string sPETable = "";
		/// <summary>
		/// First numeric result of the PE table dialog, also written into fraPE.
		/// </summary>
		private double dPETable = 0;
		/// <summary>
		/// Slot in Shared.ReportString that the next report fills; it grows only when the user
		/// chooses to append.
		/// </summary>
		private int iNoReports = 0;


		/// <summary>
		/// Raised after a report string has been written, so listeners can pick it up.
		/// </summary>
		public event System.EventHandler ReportUpdated;
		/// <summary>
		/// Raised through OnWindowLoaded.
		/// </summary>
		public event EventHandler WindowLoaded;


		public BWWTP()
		{
			// The designer values, such as PE 100 and inlet 0.00017361 m³/s, stand unless
			// loadProjectData or ResetData replaces them.
			InitializeComponent();
			
			//controls' styles
			fraPE.ShowUnitSelection = false;
			fraPE.ButtonVisible = true;
			fraPeak.HintButton = true;
			fraActivationType.ShowUnitSelection = false;
			lenDepth.HintButton = true;
			fraO2Alpha.HintButton = true;
			fraDeNRatio.HintButton = true;
			fraRecirculationRate.HintButton = true;

			// Loading comes first so the calculations use the loaded values. generateResults must
			// then run before lineDesignGenerateResults, because the line lengths divide the areas
			// that generateResults copies in.
			loadProjectData();
			generateResults();
			lineDesignGenerateResults();
		}
		
		private void angClarifier_SIValueChanged(object sender, EventArgs e)
		{
			// The same pattern appears in each input handler: the sender's event is muted during
			// the recalculation and re-armed afterwards. generateResults only writes result boxes,
			// so this guards against the box re-entering its own handler.
			angClarifier.TrigSIVChangedEvent = false;
			generateResults();
			angClarifier.TrigSIVChangedEvent = true;
		}

		private void BtnExitClick(object sender, EventArgs e)
		{
			// The table name is built from the equipment tag, so saving is refused while the tag
			// is empty.
			if (ProjectIO.IsStringEmpty(ghLabels.Tag))
			{
				System.Windows.Forms.MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
				return;
			}
			else
			{
				// Stores the calculation before the form closes; the form keeps no other copy of
				// the inputs.
				createProjectTable();
				Close();
			}
		}

		public void CustomVisibleCore(bool state)
		{
			// Exposes the protected SetVisibleCore so an owner can show or hide the form without
			// going through Show.
			SetVisibleCore(state);
		}

		private void BtnHelpClick(object sender, EventArgs e)
		{
			try
			{
				// Opens the general topic of the help file next to the program; any failure, such
				// as a missing file, is shown with the exception text.
				Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "general.html");
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + ex.Message, Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
			}
		}

		void btnLeft_Click(object sender, System.EventArgs e)
		{
			// Stepping left always leaves a tab to the right, so Right is re-enabled before
			// moving.
			btnRight.Enabled = true;
			if (tcData.SelectedIndex > 0)
			{
				tcData.SelectedIndex--;
			}
			if (tcData.SelectedIndex == 0)
			{
				btnLeft.Enabled = false;
			}
			else
			{
				btnLeft.Enabled = true;
			}
		}

		private void BtnReportClick(object sender, EventArgs e)
		{
			// While iNoReports is 0, the first report always goes into slot 0. After that, Yes
			// appends into a new slot and No overwrites the current one. For example, two appends
			// leave iNoReports at 2 and write to slot 2.
			if ((iNoReports > 0) && (System.Windows.Forms.MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
			{
				iNoReports++;
			}

			// Grows the shared array just enough that the target slot exists.
			if (Shared.ReportString.Length <= iNoReports)
			{
				Array.Resize(ref Shared.ReportString, iNoReports + 1);
			}

			//report biology data
			SettingsPages.Biology biology = new SettingsPages.Biology();
			// The per-PE water and BOD productions are in m³/d and kg/d, so multiplying by 1000
			// gives l/d and g/d. The settings page is created only to read its labels and is
			// disposed straight after.
			string strPE = "<b>" + biology.PEWaterLabel + ": </b>" + (Shared.biology_PEWaterProduction * 1000).ToString() + " l/d<br />";
			string strBOD = "<b>" + biology.PEBODLabel + ": </b>" + (Shared.biology_PEBODProduction * 1000).ToString() + " g/d<br />";
			biology.Dispose();

			// When line design is excluded, endP only closes the air paragraph. Otherwise it
			// becomes the whole line-design section, including the sketch as an inline base64 PNG.
			string endP = "</p>";
			string strBubble = "";
			if (cbMediumBubble.Checked)
			{
				strBubble = Shared.rmSource.GetString("MediumBubble");
			}
			else
			{
				strBubble = Shared.rmSource.GetString("FineBubble");
			}

			if(cbIncludeToReport.Checked)
			{
				endP = "<h3>" + lblLineDesignTitle.Text + "</h3>" +
				"<p>" +
				"<img height=\"140\" src=\"data:image/png;base64," + ipuSketch.ImageToBase64() + "\">" +
				 "<br />" +
				 "<ul><li>" + lenLineWidth.HTMLFormattedValue + "</li></ul>" +
				 "<ul><li>" + grpLDDenitrification.Text + "</li>" +
				 "<ul><li>" + volLDDNVolume.HTMLFormattedValue + "</li>" +
				 "<li>" + areLDDenitrification.HTMLFormattedValue + "</li>" +
				 "<li>" + lenLDDenitrification.HTMLFormattedValue + "</li>" +
				 "</ul></ul>" +
				 "<ul><li>" + grpLDActivation.Text + "</li>" +
				 "<ul><li>" + volLDActivation.HTMLFormattedValue + "</li>" +
				 "<li>" + areLDActivation.HTMLFormattedValue + "</li>" +
				 "<li>" + lenLDActivation.HTMLFormattedValue + "</li>" +
				 "</ul>" +
				 "</ul>" +
				 "<ul><li>" + grpLDCalrifier.Text + "</li>" +
				 "<ul><li>" + volLDClarifier.HTMLFormattedValue + "</li>" +
				 "<li>" + areLDClarifier.HTMLFormattedValue + "</li>" +
				 "<li>" + lenLDClarifier.HTMLFormattedValue + "</li>" +
				 "</ul></ul>" +
				 "<ul><li>" + grpLDSums.Text + "</li>" +
				 "<ul><li>" + volLDTotalVolume.HTMLFormattedValue + "</li>" +
				 "<li>" + areLDTotalArea.HTMLFormattedValue + "</li>" +
				 "<li>" + lenLDTotalLength.HTMLFormattedValue + "</li>" +
				 "</ul></ul>" +
				 "</p>";
			}

			// Values appear through HTMLFormattedValue, so each box is shown in its currently
			// selected unit.
			Shared.ReportString[iNoReports] = "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("BiologyWWTP") + "</" + Shared.MethodTag + ">" +
				"<p>" +
				 "<b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag + "<br />" +
				 "<b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note + "<br />" +
				 "<b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat + "<br />" +
				 strPE + strBOD +
				 "<br />" +
				 "<h3>" + tbGeneral.Text + "</h3>" +
				 "<p>" +
				  "<b>" + grpPE.Text + "</b>" +
				  "<br />" +
				  fraPE.HTMLFormattedValue + "<br />" +
				  floInlet.HTMLFormattedValue + "<br />" +
				  vcBOD.HTMLFormattedValue + "<br />" +
				  vcNitrogen.HTMLFormattedValue + "<br />" +
				  fraDailyPeak.HTMLFormattedValue + "<br />" +
				  fraPeak.HTMLFormattedValue + "<br />" +
				  "<b>" + grpParameters.Text + "</b>" +
				  "<br />" +
				  lenDepth.HTMLFormattedValue + "<br />" +
				  fraActivationType.HTMLFormattedValue + ", " + lblActivationType.Text + "<br />" +
				  fraDeNRatio.HTMLFormattedValue + "<br />" +
				  fraRecirculationRate.HTMLFormattedValue + "<br />" +
				  fraO2Alpha.HTMLFormattedValue + "<br />" +
				  angClarifier.HTMLFormattedValue + "<br />" +
				  strBubble + "<br />" +
				  "<b>" + grpFlows.Text + "</b>" +
				  "<br />" +
				  floDaily.HTMLFormattedValue + "<br />" +
				  floMaximumFlow.HTMLFormattedValue + "<br />" +
				  floRecirculation.HTMLFormattedValue + "<br />" +
				  floActivation.HTMLFormattedValue + "<br />" +
				  floDilutedSludge.HTMLFormattedValue + "<br />" +
				  mfDrySludge.HTMLFormattedValue + "<br />" +
				  "<b>" + grpVessels.Text + "</b>" +
				  "<br />" +
				  volDenitrification.HTMLFormattedValue + "<br />" +
				  volActivation.HTMLFormattedValue + "<br />" +
				  volTotal.HTMLFormattedValue + "<br />" +
				  timRetention.HTMLFormattedValue + "<br />" +
				  timSludgeAge.HTMLFormattedValue + "<br />" +
				  areClarifier.HTMLFormattedValue + "<br />" +
				  volClarifier.HTMLFormattedValue +
				 "</p>" +
				 "<h3>" + tbAir.Text + "</h3>" +
				 "<p>" +
				  "<b>" + grpO2Consumption.Text + "</b>" +
				  "<br />" +
				  mfBODO2Cons.HTMLFormattedValue + "<br />" +
				  mfNitrogen.HTMLFormattedValue + "<br />" +
				  mfTotalO2.HTMLFormattedValue + "<br />" +
				  fraOverallO2Yield.HTMLFormattedValue + "<br />" +
				  floTotalAir.HTMLFormattedValue + "<br />" +
				  "<b>" + grpBlower.Text + "</b>" +
				  "<br />" +
				  preBlower.HTMLFormattedValue + "<br />" +
				  powBlowerPower.HTMLFormattedValue +
				 endP + Shared.EndOfPart;

			OnReportGenerated(new EventArgs());
		}

		void btnRight_Click(object sender, System.EventArgs e)
		{
			// Mirror of btnLeft_Click: stepping right always leaves a tab to the left.
			btnLeft.Enabled = true;
			if (tcData.SelectedIndex < (tcData.Tabs.Count - 1))
			{
				tcData.SelectedIndex++;
			}
			if (tcData.SelectedIndex == (tcData.Tabs.Count - 1))
			{
				btnRight.Enabled = false;
			}
			else
			{
				btnRight.Enabled = true;
			}
		}

		private void BWWTP_SizeChanged(object sender, EventArgs e)
		{
			
		}

		private void cbMediumBubble_CheckedChanged(object sender, EventArgs e)
		{
			// The bubble type changes the oxygen yield per metre, so the air flow and blower power
			// change too.
			generateResults();
		}

		private void copyResultsToLD()
		{
			// The volumes are copied unchanged. The areas below are what lineDesignGenerateResults
			// needs to get lengths.
			volLDActivation.SIValue = volActivation.SIValue;
			volLDDNVolume.SIValue = volDenitrification.SIValue;
			volLDClarifier.SIValue = volClarifier.SIValue;

			// Plan area is volume divided by water depth. For example, 400 m³ at 5 m gives 80 m².
			// A depth of 0 gives infinite areas, because this is plain double division.
			areLDDenitrification.SIValue = volDenitrification.SIValue / lenDepth.SIValue;
			areLDActivation.SIValue =  volActivation.SIValue / lenDepth.SIValue;
			// The clarifier area is taken from the settling-rate result instead of being derived
			// from its volume.
			areLDClarifier.SIValue = areClarifier.SIValue;

			// The totals add the denitrification, activation and clarifier parts. The total area
			// uses the areas just set, so it must come after them.
			volLDTotalVolume.SIValue = volDenitrification.SIValue + volActivation.SIValue + volClarifier.SIValue;
			areLDTotalArea.SIValue = areLDDenitrification.SIValue + areLDActivation.SIValue + areLDClarifier.SIValue;
		}

		private void createProjectTable()
		{
			// The table name combines the equipment tag and the calculation type. The columns are
			// Name, Value and Unit, and all three hold strings.
			DataTable proj = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.SimpleBWWTP))
			{
				Columns = { { "Name", typeof(string), "" }, { "Value", typeof(string), "" }, { "Unit", typeof(string), "" } }
			};
			// Row 0 holds only the calculation type; loadProjectData skips it.
			DataRow dataRow = proj.NewRow();
			dataRow[0] = ProjectIO.CalcType.SimpleBWWTP;
			proj.Rows.Add(dataRow);

			//Equipment tag
			dataRow = proj.NewRow();
			// Rows 1 to 4 hold the tag, material, substance and note. loadProjectData reads them
			// back by these exact indices.
			dataRow[0] = "Equipment Tag";
			dataRow[1] = ghLabels.Tag;
			proj.Rows.Add(dataRow);
			//Equipment material
			dataRow = proj.NewRow();
			dataRow[0] = "Material";
			dataRow[1] = ghLabels.ConstMat;
			proj.Rows.Add(dataRow);
			//Equipment substance
			dataRow = proj.NewRow();
			dataRow[0] = "Substance";
			dataRow[1] = ghLabels.Matter;
			proj.Rows.Add(dataRow);
			//Equipment note
			dataRow = proj.NewRow();
			dataRow[0] = "Note";
			dataRow[1] = ghLabels.Note;
			proj.Rows.Add(dataRow);

			//PE
			dataRow = proj.NewRow();
			// Rows 5 to 16 hold the twelve input boxes. Each stores its caption, its text in the
			// displayed unit, and the unit text, so a load can restore the unit before the number.
			dataRow[0] = fraPE.Caption;
			dataRow[1] = fraPE.TextValue;
			dataRow[2] = fraPE.UnitText;
			proj.Rows.Add(dataRow);
			//Q_inlet
			dataRow = proj.NewRow();
			dataRow[0] = floInlet.Caption;
			dataRow[1] = floInlet.TextValue;
			dataRow[2] = floInlet.UnitText;
			proj.Rows.Add(dataRow);
			//C_BOD
			dataRow = proj.NewRow();
			dataRow[0] = vcBOD.Caption;
			dataRow[1] = vcBOD.TextValue;
			dataRow[2] = vcBOD.UnitText;
			proj.Rows.Add(dataRow);
			//C_N
			dataRow = proj.NewRow();
			dataRow[0] = vcNitrogen.Caption;
			dataRow[1] = vcNitrogen.TextValue;
			dataRow[2] = vcNitrogen.UnitText;
			proj.Rows.Add(dataRow);
			//f_daily_peak
			dataRow = proj.NewRow();
			dataRow[0] = fraDailyPeak.Caption;
			dataRow[1] = fraDailyPeak.TextValue;
			dataRow[2] = fraDailyPeak.UnitText;
			proj.Rows.Add(dataRow);
			//f_peak
			dataRow = proj.NewRow();
			dataRow[0] = fraPeak.Caption;
			dataRow[1] = fraPeak.TextValue;
			dataRow[2] = fraPeak.UnitText;
			proj.Rows.Add(dataRow);
			//H_C
			dataRow = proj.NewRow();
			dataRow[0] = lenDepth.Caption;
			dataRow[1] = lenDepth.TextValue;
			dataRow[2] = lenDepth.UnitText;
			proj.Rows.Add(dataRow);
			//activation type
			dataRow = proj.NewRow();
			dataRow[0] = fraActivationType.Caption;
			dataRow[1] = fraActivationType.TextValue;
			dataRow[2] = fraActivationType.UnitText;
			proj.Rows.Add(dataRow);
			//f_denitrification_activation
			dataRow = proj.NewRow();
			dataRow[0] = fraDeNRatio.Caption;
			dataRow[1] = fraDeNRatio.TextValue;
			dataRow[2] = fraDeNRatio.UnitText;
			proj.Rows.Add(dataRow);
			//f_recirculation
			dataRow = proj.NewRow();
			dataRow[0] = fraRecirculationRate.Caption;
			dataRow[1] = fraRecirculationRate.TextValue;
			dataRow[2] = fraRecirculationRate.UnitText;
			proj.Rows.Add(dataRow);
			//alpha_O
			dataRow = proj.NewRow();
			dataRow[0] = fraO2Alpha.Caption;
			dataRow[1] = fraO2Alpha.TextValue;
			dataRow[2] = fraO2Alpha.UnitText;
			proj.Rows.Add(dataRow);
			//angle
			dataRow = proj.NewRow();
			dataRow[0] = angClarifier.Caption;
			dataRow[1] = angClarifier.TextValue;
			dataRow[2] = angClarifier.UnitText;
			proj.Rows.Add(dataRow);
			//bubble_size
			dataRow = proj.NewRow();
			// Rows 17 and 18 store the checkboxes as "True" or "False" via bool.ToString, which
			// Convert.ToBoolean reads back.
			dataRow[0] = cbMediumBubble.Text;
			dataRow[1] = cbMediumBubble.Checked.ToString();
			proj.Rows.Add(dataRow);
			//includemtoreport
			dataRow = proj.NewRow();
			dataRow[0] = cbIncludeToReport.Text;
			dataRow[1] = cbIncludeToReport.Checked.ToString();
			proj.Rows.Add(dataRow);

			// Hands the table to the project store.
			ProjectIO.AddCalculation(proj);
		}

		private void floInlet_SIValueChanged(object sender, EventArgs e)
		{
			floInlet.TrigSIVChangedEvent = false;
			generateResults();
			floInlet.TrigSIVChangedEvent = true;
		}

		private void fraActivationType_SIValueChanged(object sender, EventArgs e)
		{
			fraActivationType.TrigSIVChangedEvent = false;
			generateResults();
			fraActivationType.TrigSIVChangedEvent = true;
		}

		private void fraDailyPeak_SIValueChanged(object sender, EventArgs e)
		{
			fraDailyPeak.TrigSIVChangedEvent = false;
			generateResults();
			fraDailyPeak.TrigSIVChangedEvent = true;
		}

		private void fraDeNRatio_SIValueChanged(object sender, EventArgs e)
		{
			fraDeNRatio.TrigSIVChangedEvent = false;
			generateResults();
			fraDeNRatio.TrigSIVChangedEvent = true;
		}

		private void fraO2Alpha_SIValueChanged(object sender, EventArgs e)
		{
			fraO2Alpha.TrigSIVChangedEvent = false;
			generateResults();
			fraO2Alpha.TrigSIVChangedEvent = true;
		}

		private void fraPE_ButtonClicked(object sender, EventArgs e)
		{
			// An empty UI language falls back to en-GB, so the file name always has a culture
			// part.
			string lang = "";
			if(ProjectIO.UILanguage == "")
			{
				lang = "en-GB";
			}
			else
			{
				lang = ProjectIO.UILanguage;
			}
			string sPETableName = Shared.PEEquivalentDatabase + "." + lang + ".xml";
			// The PE database file is looked up under the local application data folder plus
			// Shared.LocalFolder.
			PropertySum propertySumForm = new PropertySum(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + sPETableName, Shared.PEEquivalentDatabaseTitle, 2, 3);	
			if(propertySumForm.ShowDialog() == DialogResult.OK)
			{
				// On OK, the result is read from the shared Shared.TempDouble and
				// Shared.TempString slots. Setting fraPE here does not recalculate anything,
				// because fraPE has no SIValueChanged handler.
				fraPE.SIValue = Shared.TempDouble[0];
				sPETable = Shared.TempString;
				dPETable = Shared.TempDouble[0];
			}
		}

		private void fraPE_LabelClicked(object sender, EventArgs e)
		{
			// Derives inlet flow from PE. For example, 100 PE at 0.15 m³/d each is 15 m³/d, and 15
			// / 86400 gives about 0.00017361 m³/s.
			floInlet.SIValue = fraPE.SIValue * Shared.biology_PEWaterProduction / 86400;
			// BOD concentration is the daily BOD load divided by the daily flow, in kg/m³. This
			// uses the flow assigned on the line above, so the order matters; a PE of 0 makes the
			// flow 0 and the division undefined.
			vcBOD.SIValue = Shared.biology_PEBODProduction * fraPE.SIValue / (floInlet.SIValue * 3600 * 24);
		}

		private void fraPeak_SIValueChanged(object sender, EventArgs e)
		{
			fraPeak.TrigSIVChangedEvent = false;
			generateResults();
			fraPeak.TrigSIVChangedEvent = true;
		}

		private void fraRecirculationRate_SIValueChanged(object sender, EventArgs e)
		{
			fraRecirculationRate.TrigSIVChangedEvent = false;
			generateResults();
			fraRecirculationRate.TrigSIVChangedEvent = true;
		}

		private void generateResults()
		{
			//Volume calculations
			volTotal.SIValue = Solver.BWWTPVesselsFromLoad(fraActivationType.SIValue, vcBOD.SIValue, floInlet.SIValue);
			// The denitrification share is taken from the total, and activation gets the rest.
			// With a ratio of 0.2, 1000 m³ splits into 200 and 800.
			volDenitrification.SIValue = volTotal.SIValue * fraDeNRatio.SIValue;
			volActivation.SIValue = volTotal.SIValue - volDenitrification.SIValue;
			//Flow rates
			floDaily.SIValue = floInlet.SIValue * fraDailyPeak.SIValue;
			floMaximumFlow.SIValue = floDaily.SIValue * fraPeak.SIValue;
			// The recirculation is a fraction of the inlet, and the activation flow is the inlet
			// plus that recirculation. With a rate of 0.8, the activation flow is 1.8 times the
			// inlet.
			floRecirculation.SIValue = floInlet.SIValue * fraRecirculationRate.SIValue;
			floActivation.SIValue = floRecirculation.SIValue + floInlet.SIValue;

			// The label is refreshed on every recalculation, because the load class follows
			// fraActivationType.
			lblActivationType.Text = returnActivationType(fraActivationType.SIValue);

			// Hydraulic retention in seconds; an inlet of 0 gives infinity.
			timRetention.SIValue = volTotal.SIValue / floInlet.SIValue;

			//calculate the O2 consumption
			mfBODO2Cons.SIValue = 3.25 * vcBOD.SIValue * floInlet.SIValue / fraO2Alpha.SIValue;
			// With the defaults, 4.5 × 1.3 × 0.031 × 0.00017361 / 0.75 gives about 4.20e-5 kg/s of
			// O2 for nitrogen, for a total of about 1.36e-4 kg/s.
			mfNitrogen.SIValue = 4.5 * 1.3 * vcNitrogen.SIValue * floInlet.SIValue / fraO2Alpha.SIValue;
			//calculate the total O2 consumption
			mfTotalO2.SIValue = mfBODO2Cons.SIValue + mfNitrogen.SIValue;

			// The medium or fine bubble constant sets the oxygen yield per metre of depth.
			double dBubbleYield = 0.0;
			if (cbMediumBubble.Checked)
			{
				dBubbleYield = Shared.biology_MediumBubble;
			}
			else
			{
				dBubbleYield = Shared.biology_FineBubble;
			}
			// The yield grows linearly with depth, so doubling the depth halves the air flow
			// below.
			fraOverallO2Yield.SIValue = dBubbleYield * lenDepth.SIValue;
			//calculate the air flow
			floTotalAir.SIValue = mfTotalO2.SIValue / (fraOverallO2Yield.SIValue * Shared.global_O2Content * Shared.global_AirDensity);

			//oxygen deficit
			mfDrySludge.SIValue = vcBOD.SIValue * floInlet.SIValue * 0.6;
			// Dry sludge is 0.6 of the BOD mass load: 0.6 × 0.125 × 0.00017361 is about 1.30e-5
			// kg/s. Dividing by the excess sludge concentration gives its volume flow.
			floDilutedSludge.SIValue = mfDrySludge.SIValue / Shared.biology_ExcessSludgeConc;

			//blower characteristic
			preBlower.SIValue = lenDepth.SIValue * 10000 + 10000;
			//blower power
			powBlowerPower.SIValue = Solver.RootsBlowerPower(floTotalAir.SIValue, preBlower.SIValue);
			//sludge age
			timSludgeAge.SIValue = Solver.SludgeAge(Shared.biology_ActivatedSludgeConc, Shared.biology_OutletSludge, Shared.biology_ExcessSludgeConc, volTotal.SIValue, floInlet.SIValue, floDilutedSludge.SIValue);
			//clarifier dimensions
			areClarifier.SIValue = floMaximumFlow.SIValue / Shared.biology_SettlingRate;
			// The clarifier area comes from the peak flow divided by the settling rate, so a
			// higher peak factor enlarges both its area and volume.
			volClarifier.SIValue = Solver.BWWTPClarifierVolume(lenDepth.SIValue, angClarifier.SIValue, areClarifier.SIValue);
			
			// This must run last, after every volume and area above is final.
			copyResultsToLD();
		}

		private void lenDepth_SIValueChanged(object sender, EventArgs e)
		{
			lenDepth.TrigSIVChangedEvent = false;
			generateResults();
			lenDepth.TrigSIVChangedEvent = true;
		}

		private void lenLineWidth_SIValueChanged(object sender, EventArgs e)
		{
			// Only the line lengths depend on the width, so the full recalculation is skipped.
			lenLineWidth.TrigSIVChangedEvent = false;
			lineDesignGenerateResults();
			lenLineWidth.TrigSIVChangedEvent = true;
		}

		private void lineDesignGenerateResults()
		{
			//calculate and put back the areas
			lenLDDenitrification.SIValue = areLDDenitrification.SIValue / lenLineWidth.SIValue;
			// Length is area divided by line width. For example, 80 m² at 2.5 m gives 32 m. This
			// method is not called from generateResults, so lengths refresh only at construction,
			// on a width change, or on entering tab 1.
			lenLDActivation.SIValue = areLDActivation.SIValue / lenLineWidth.SIValue;
			lenLDClarifier.SIValue = areLDClarifier.SIValue / lenLineWidth.SIValue;

			//The total line length
			lenLDTotalLength.SIValue = lenLDDenitrification.SIValue + lenLDActivation.SIValue + lenLDClarifier.SIValue;
		}

		private void loadProjectData()
		{
			// An empty project gets defaults; a project without entries of this type keeps the
			// designer values.
			if (ProjectIO.ProjectData.Tables.Count == 0)
			{
				ResetData();
				return;
			}

			var eqs = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.SimpleBWWTP);

			if (eqs.ItemsCount == 0)
			{
				return;
			}

			// The table is read through ProjectIO.SelectedETag once the selection dialog returns
			// OK.
			if (eqs.ShowDialog() == DialogResult.OK)
			{
				try
				{
					ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
					ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
					ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
					ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);

					//PE
					int unitIndex = fraPE.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
					// The unit is set before the text, so the stored number is read in the unit it
					// was saved with. An unknown unit text leaves the current unit in place.
					if (unitIndex != -1)
					{
						fraPE.UnitSelectedIndex = unitIndex;
					}
					fraPE.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));

					//Q_inlet
					unitIndex = floInlet.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
					if (unitIndex != -1)
					{
						floInlet.UnitSelectedIndex = unitIndex;
					}
					floInlet.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));

					//C_BOD
					unitIndex = vcBOD.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
					if (unitIndex != -1)
					{
						vcBOD.UnitSelectedIndex = unitIndex;
					}
					vcBOD.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));

					//C_N
					unitIndex = vcNitrogen.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
					if (unitIndex != -1)
					{
						vcNitrogen.UnitSelectedIndex = unitIndex;
					}
					vcNitrogen.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));

					//f_daily_peak
					unitIndex = fraDailyPeak.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
					if (unitIndex != -1)
					{
						fraDailyPeak.UnitSelectedIndex = unitIndex;
					}
					fraDailyPeak.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));

					//f_peak
					unitIndex = fraPeak.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
					if (unitIndex != -1)
					{
						fraPeak.UnitSelectedIndex = unitIndex;
					}
					fraPeak.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));

					//H_C
					unitIndex = lenDepth.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(2));
					if (unitIndex != -1)
					{
						lenDepth.UnitSelectedIndex = unitIndex;
					}
					lenDepth.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(1));

					//activation type
					unitIndex = fraActivationType.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(2));
					if (unitIndex != -1)
					{
						fraActivationType.UnitSelectedIndex = unitIndex;
					}
					fraActivationType.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(1));

					//f_denitrification_activation
					unitIndex = fraDeNRatio.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(2));
					if (unitIndex != -1)
					{
						fraDeNRatio.UnitSelectedIndex = unitIndex;
					}
					fraDeNRatio.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(1));

					//f_recirculation
					unitIndex = fraRecirculationRate.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(2));
					if (unitIndex != -1)
					{
						fraRecirculationRate.UnitSelectedIndex = unitIndex;
					}
					fraRecirculationRate.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(1));

					//alpha_O
					unitIndex = fraO2Alpha.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(2));
					if (unitIndex != -1)
					{
						fraO2Alpha.UnitSelectedIndex = unitIndex;
					}
					fraO2Alpha.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(1));

					//angle
					unitIndex = angClarifier.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(2));
					if (unitIndex != -1)
					{
						angClarifier.UnitSelectedIndex = unitIndex;
					}
					angClarifier.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(1));

					//bubble_size
					cbMediumBubble.Checked = Convert.ToBoolean(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(1));

					//include_report
					cbIncludeToReport.Checked = Convert.ToBoolean(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(1));

				}
				catch (Exception)
				{
					// Any failure, such as a missing row or bad boolean text, stops loading at
					// that point. Fields already set keep their new values.
					MessageBox.Show(Shared.rmSource.GetString("LoadingDataFailed"), Shared.rmSource.GetString("ErrorLoadingTable"), MessageBoxButtons.OK);
				}
			}
		}

		//It calls the handler
		private void OnReportGenerated(EventArgs e)
		{
			// The event is raised only when it has subscribers.
			if (ReportUpdated != null)
			{
				ReportUpdated(this, e);
			}
		}

		//window loaded event
		private void OnWindowLoaded(EventArgs e)
		{
			WindowLoaded?.Invoke(this, e);
		}

		private string returnActivationType(double Bv)
		{
			// Thresholds on the volumetric load: 0.5 or less is low, above 1.5 is high, and
			// anything in between, including exactly 1.5, is medium. The default of 0.3 is low.
			if (Bv <= 0.5)
			{
				return Shared.rmSource.GetString("LowLoad");
			}
			else if (Bv > 1.5)
			{
				return Shared.rmSource.GetString("HighLoad");
			}
			else
			{
				return Shared.rmSource.GetString("MediumLoad");
			}
		}

		private void showLoading()
		{
			LoadingWindow lw = new LoadingWindow();
			lw.ShowDialog();
		}

		private void tcData_PageChanged(object sender, Manina.Windows.Forms.PageChangedEventArgs e)
		{
			// Keeps the arrow buttons consistent when a tab is picked directly instead of through
			// the arrows.
			if (tcData.SelectedIndex == 0)
			{
				btnLeft.Enabled = false;
				btnRight.Enabled = true;
			}
			else if (tcData.SelectedIndex == (tcData.Pages.Count - 1))
			{
				btnRight.Enabled = false;
				btnLeft.Enabled = true;
			}
			else
			{
				btnRight.Enabled = btnLeft.Enabled = true;
			}

			// Index 1 is the reactors tab, so entering it recomputes the lengths from the current
			// areas.
			if(tcData.SelectedIndex == 1)
			{
				lineDesignGenerateResults();
			}
		}

		private void vcBOD_SIValueChanged(object sender, EventArgs e)
		{
			vcBOD.TrigSIVChangedEvent = false;
			generateResults();
			// Back-computes PE from the BOD load. With the defaults, 0.125 kg/m³ × 15 m³/d is
			// 1.875 kg/d, which is then divided by the per-PE BOD production. This runs after
			// generateResults.
			fraPE.SIValue = vcBOD.SIValue * floInlet.SIValue * 24 * 3600 / Shared.biology_PEBODProduction;
			vcBOD.TrigSIVChangedEvent = true;
		}

		private void vcNitrogen_LabelClicked(object sender, EventArgs e)
		{
			// Estimates nitrogen as a fixed ratio of the current BOD concentration.
			vcNitrogen.SIValue = vcBOD.SIValue * Shared.biology_NtoBODRatio;
		}

		private void vcNitrogen_SIValueChanged(object sender, EventArgs e)
		{
			vcNitrogen.TrigSIVChangedEvent = false;
			generateResults();
			vcNitrogen.TrigSIVChangedEvent = true;
		}

		public void ResetData()
		{
			// Resets only the header and the PE group. Depth, ratios, angle and checkboxes keep
			// their current values. An inlet of 0.004167 m³/s is about 360 m³/d.
			ghLabels.Matter = "";
			ghLabels.ConstMat = "";
			ghLabels.Note = "";
			ghLabels.Tag = "";
			fraPE.SIValue = 100;
			floInlet.SIValue = 0.004167;
			vcBOD.SIValue = 0.125;
			vcNitrogen.SIValue = 0.031;
			fraDailyPeak.SIValue = 1.2;
			fraPeak.SIValue = 3;
		}

		private void BWWTP_FormClosing(object sender, FormClosingEventArgs e)
		{
			
		}
	}
}
