/*
 * Computes the pressure drop and head loss of liquid flowing through a granular filter bed, from
 * media, vessel and liquid inputs, in a Windows Forms window. Input boxes raise SIValueChanged:
 * density changes rederive porosity, grain-size changes rederive specific surface areas, and every
 * handler then runs generateResults, which chains filtration speed, stream speed, equivalent
 * diameter, Reynolds number, friction coefficient, pressure drop and head in that order. Each step
 * runs only when its operands pass IsWithinLimits, otherwise the box keeps its previous value.
 * ProjectIO is written on exit and read back in the constructor by fixed row positions, and the
 * report button fills a slot in the shared Shared.ReportString array.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using System.Data.Common;
using System.ComponentModel;

namespace DalnoTra
{
	/// <summary>
	/// The controls are both the inputs and the storage for every intermediate result, so
	/// generateResults reads values that earlier steps in the same call have just written into the
	/// boxes.
	/// </summary>
	public class SPFPressureDrop : Form
	{
		#region GUI building
		#region Managedl Variables
		/// <summary>
		/// Index of the Shared.ReportString slot this window writes to; it starts at 0 and only
		/// grows when the user chooses to append.
		/// </summary>
		int iNoReports;
		#endregion
		
		#region Unmanaged Variables
		private IContainer components;
		/// <summary>
		/// Holds the media inputs plus the derived specific-area boxes.
		/// </summary>
		private GroupBox grpMedia;
		/// <summary>
		/// Supplies the equipment tag, material, substance and note that go into the project table
		/// and the report header; an empty tag blocks Exit.
		/// </summary>
		private GeneralHeader ghLabels;
		private DensityInputBox denBulkDensity;
		private FractionInputBox fraPorosity;
		private LengthInpuBox lenLargest;
		private LengthInpuBox lenSmall;
		private DensityInputBox denDensity;
		private GroupBox grpVessel;
		private AreaInputBox areSection;
		private ViscosityInputBox visLiqViscosity;
		private DensityInputBox denLiqDensity;
		private LengthInpuBox lenMedHeight;
		private FlowInputBox floFlow;
		private GroupBox grpResults;
		/// <summary>
		/// Holds a dimensionless number; the Fraction box type is used only as a plain numeric
		/// holder here.
		/// </summary>
		private FractionInputBox fraReynolds;
		private SpeedInputBox speStreamRate;
		private LengthInpuBox lenEqStream;
		private SpeedInputBox speFiltRate;
		private PressureInputBox prePressureDrop;
		/// <summary>
		/// Friction coefficient from the porosity and Reynolds number, with a 0 to 1000000 range
		/// set in the designer.
		/// </summary>
		private FractionInputBox fraLambda;
		private AreaDensityInputBox ardMinDen;
		private AreaDensityInputBox ardMaxAreaDen;
		private AreaDensityInputBox ardAverage;
		private FractionInputBox fraSphericity;
		private Label lblFilter;
		private LengthInpuBox lenHeadLoss;
		private Button btnReport;
		private Button btnExit;
		private Button btnRecalculate;
		private Button btnHelp;
		
		#endregion

		#region Custom event & Sub to raise custom event in case of report being generated
		/// <summary>
		/// Raised after a report slot has been written, so subscribers can refresh their view of
		/// Shared.ReportString.
		/// </summary>
		public event EventHandler ReportUpdated;
		
		/// <summary>
		/// Raises ReportUpdated with this form as sender; with no subscriber the null check skips
		/// the call.
		/// </summary>
		private void OnReportGenerated(EventArgs e)
		{
			// check if an event has been subscibed to
			if (ReportUpdated != null)
			{
				ReportUpdated(this, e);
			}
		}
		#endregion

		#region Local CalcChain Functions
		
		/// <summary>
		/// Derives the specific surface range from the grain sizes as 6(1-porosity)/d. With
		/// porosity 0.36, largest 0.0012 m and smallest 0.0006 m: min = 3.84/0.0012 = 3200, max =
		/// 3.84/0.0006 = 6400, average 4800. The constructor does not call this, so the min and max
		/// boxes keep their designer values until a grain size changes.
		/// </summary>
		void calculateArea()
		{
			// Porosity itself is not checked here, only the two lengths, so a value outside its
			// limits is still used.
			if ( lenSmall.IsWithinLimits() && lenLargest.IsWithinLimits())
			{
				// calculate minimal specific area
				ardMinDen.SIValue = 6*(1-fraPorosity.SIValue)/lenLargest.SIValue;
				
				// calculate maximal specific area
				ardMaxAreaDen.SIValue = 6*(1-fraPorosity.SIValue)/lenSmall.SIValue;
				
				// calculate average area
				ardAverage.SIValue = (ardMaxAreaDen.SIValue + ardMinDen.SIValue)/2;
			}
		}
		
		/// <summary>
		/// Derives porosity from grain and bulk density, e.g. 1 - 1600/2600 ≈ 0.385, which
		/// generateResults then uses for every step that depends on porosity.
		/// </summary>
		void calculatePorosity()
		{
			if (denDensity.IsWithinLimits() && denBulkDensity.IsWithinLimits())
			{
				fraPorosity.SIValue = 1-denBulkDensity.SIValue/denDensity.SIValue;
			}
		}
	
		/// <summary>
		/// main calculation of spf
		/// </summary>
		void generateResults()
		{
			// Filtration speed is flow over section area: 0.002778 m3/s over 0.5 m2 gives about
			// 0.00556 m/s with the designer defaults.
			if (areSection.IsWithinLimits() && floFlow.IsWithinLimits())
			{
				speFiltRate.SIValue = floFlow.SIValue/areSection.SIValue;
			}
			
			// Divides by porosity to get the speed inside the pores, e.g. 0.00556/0.36 ≈ 0.0154
			// m/s. The result is reported but not used by any later step.
			if (speFiltRate.IsWithinLimits() && fraPorosity.IsWithinLimits())
			{
				speStreamRate.SIValue = speFiltRate.SIValue/fraPorosity.SIValue;
			}
			
			// calculate equivalent ball diameter - Sauter diameter
			if (fraPorosity.IsWithinLimits() && ardAverage.IsWithinLimits() && fraSphericity.IsWithinLimits())
			{
				// Uses the average specific area, not the min or max, corrected by sphericity:
				// 6*0.64/(4600*0.81) ≈ 0.00103 m with the defaults.
				lenEqStream.SIValue = 6*(1-fraPorosity.SIValue)/(ardAverage.SIValue*fraSphericity.SIValue);
			}
			
			// calculate Reynolds number
			if (lenEqStream.IsWithinLimits() && denLiqDensity.IsWithinLimits() && speFiltRate.IsWithinLimits() && visLiqViscosity.IsWithinLimits())
			{
				// Reynolds number is built on the filtration speed, not the stream speed:
				// 0.00103*998*0.00556/0.001 ≈ 5.7 with the defaults.
				fraReynolds.SIValue = lenEqStream.SIValue*denLiqDensity.SIValue*speFiltRate.SIValue/visLiqViscosity.SIValue;	
			}
			
			// calculate lambda
			if (fraPorosity.IsWithinLimits() && fraReynolds.IsWithinLimits())
			{//ln = 3.5+300*(1-pv)/Re
				// The bracket term grows as Reynolds falls, and dividing by porosity cubed makes
				// the result very sensitive to porosity. With Re ≈ 5.7 and porosity 0.36: (3.5 +
				// 192/5.7)*0.64/0.046656 ≈ 509.
				fraLambda.SIValue = (3.5+300*(1-fraPorosity.SIValue)/fraReynolds.SIValue)*(1-fraPorosity.SIValue)/Math.Pow(fraPorosity.SIValue, 3);
			}
			
			// calculate pressure losses
			if (fraLambda.IsWithinLimits() && denLiqDensity.IsWithinLimits() && lenMedHeight.IsWithinLimits() && lenEqStream.IsWithinLimits() && speFiltRate.IsWithinLimits())
			{
				// Pressure drop = lambda*rho*H*v^2/(2*d). With the defaults:
				// 509*998*1*0.00556^2/(2*0.00103) ≈ 7600 Pa.
				prePressureDrop.SIValue = fraLambda.SIValue*denLiqDensity.SIValue*lenMedHeight.SIValue*Math.Pow(speFiltRate.SIValue,2)/(lenEqStream.SIValue*2);
			}
			
			// calculate pressure losses (head)
			if (prePressureDrop.IsWithinLimits() && denLiqDensity.IsWithinLimits())
			{
				// Converts pressure to liquid column height by dividing by Shared.global_g times
				// the liquid density.
				lenHeadLoss.SIValue = prePressureDrop.SIValue/(Shared.global_g*denLiqDensity.SIValue);
			}
		}
		#endregion

		#region Project file interface function
		/// <summary>
		/// Writes a three-column Name/Value/Unit table whose row order is fixed: row 0 the
		/// calculation type, rows 1 to 4 the header fields, rows 5 to 18 the input boxes.
		/// loadProjectData reads these rows back by index, so inserting or reordering a row here
		/// breaks loading of saved projects.
		/// </summary>
		void createProjectTable()
		{
			// The table name is built from the equipment tag, which is why BtnExitClick refuses to
			// save with an empty tag.
			DataTable dtbTemp = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.SPFPressure));

			dtbTemp.Columns.Add("Name", typeof(string), "");
			dtbTemp.Columns.Add("Value", typeof(string), "");
			dtbTemp.Columns.Add("Unit", typeof(string), "");
			
			// this is needed to identify what kind of calculation we have had and what kind of table needs to be declared
			DataRow drwNewRow = dtbTemp.NewRow();
			// The enum value is stored in the string Name column, so its text form is what
			// identifies the calculation type.
			drwNewRow[0] = ProjectIO.CalcType.SPFPressure;
			dtbTemp.Rows.Add(drwNewRow);
			
			
			// Header rows store text only; their Unit column stays empty.
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = "Equipment Tag";
			drwNewRow[1] = ghLabels.Tag;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = "Material";
			drwNewRow[1] = ghLabels.ConstMat;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = "Substance";
			drwNewRow[1] = ghLabels.Matter;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = "Note";
			drwNewRow[1] = ghLabels.Note;
			dtbTemp.Rows.Add(drwNewRow);
			
			// Input rows store the displayed text and the unit text, not the SI value, so loading
			// must restore the unit before the text.
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = denDensity.Caption;
			drwNewRow[1] = denDensity.TextValue;
			drwNewRow[2] = denDensity.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = denBulkDensity.Caption;
			drwNewRow[1] = denBulkDensity.TextValue;
			drwNewRow[2] = denBulkDensity.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = lenSmall.Caption;
			drwNewRow[1] = lenSmall.TextValue;
			drwNewRow[2] = lenSmall.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = lenLargest.Caption;
			drwNewRow[1] = lenLargest.TextValue;
			drwNewRow[2] = lenLargest.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = fraPorosity.Caption;
			drwNewRow[1] = fraPorosity.TextValue;
			drwNewRow[2] = fraPorosity.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = fraSphericity.Caption;
			drwNewRow[1] = fraSphericity.TextValue;
			drwNewRow[2] = fraSphericity.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = ardAverage.Caption;
			drwNewRow[1] = ardAverage.TextValue;
			drwNewRow[2] = ardAverage.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = ardMaxAreaDen.Caption;
			drwNewRow[1] = ardMaxAreaDen.TextValue;
			drwNewRow[2] = ardMaxAreaDen.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = ardMinDen.Caption;
			drwNewRow[1] = ardMinDen.TextValue;
			drwNewRow[2] = ardMinDen.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = areSection.Caption;
			drwNewRow[1] = areSection.TextValue;
			drwNewRow[2] = areSection.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = lenMedHeight.Caption;
			drwNewRow[1] = lenMedHeight.TextValue;
			drwNewRow[2] = lenMedHeight.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = floFlow.Caption;
			drwNewRow[1] = floFlow.TextValue;
			drwNewRow[2] = floFlow.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = denLiqDensity.Caption;
			drwNewRow[1] = denLiqDensity.TextValue;
			drwNewRow[2] = denLiqDensity.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			drwNewRow = dtbTemp.NewRow();
			drwNewRow[0] = visLiqViscosity.Caption;
			drwNewRow[1] = visLiqViscosity.TextValue;
			drwNewRow[2] = visLiqViscosity.UnitText;
			dtbTemp.Rows.Add(drwNewRow);
			
			// Hands the finished table to ProjectIO; what happens with a table of the same name is
			// decided there.
			ProjectIO.AddCalculation(dtbTemp);
		}
		
		/// <summary>
		/// Restores inputs from a saved SPF table that the user picks in EqSelect, then recomputes.
		/// Nothing happens when the project has no tables, no matching items, or the dialog is not
		/// confirmed with OK.
		/// </summary>
		void loadProjectData()
		{
			if (ProjectIO.ProjectData.Tables.Count == 0)
				return;

			var modal = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.SPFPressure);
			if (modal.ItemsCount == 0)
				return;
			if (modal.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					// Rows are addressed by position: 1 to 4 header text, column 1 value and
					// column 2 unit, matching createProjectTable.
					ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
					ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
					ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
					ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);
					
					// Sets the unit first so the stored text is read in that unit; an unknown unit
					// (-1) keeps the current selection and the text is still applied.
					int i = denDensity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
					if (i != -1)
						denDensity.UnitSelectedIndex = i;
					// The stored text passes through ProjectIO.DP before being assigned.
					denDensity.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));

					i = denBulkDensity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
					if (i != -1)
						denBulkDensity.UnitSelectedIndex = i;
					denBulkDensity.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));

					i = lenSmall.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
					if (i != -1)
						lenSmall.UnitSelectedIndex = i;
					lenSmall.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));

					i = lenLargest.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
					if (i != -1)
						lenLargest.UnitSelectedIndex = i;
					lenLargest.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));
					
					i = fraPorosity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
					if (i != -1)
						fraPorosity.UnitSelectedIndex = i;
					fraPorosity.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));
					
					i = fraSphericity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
					if (i != -1)
						fraSphericity.UnitSelectedIndex = i;
					fraSphericity.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));
					
					// Specific-area rows are restored in table order 12, 13, 11 rather than 11,
					// 12, 13; each box still reads its own row.
					i = ardMaxAreaDen.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(2));
					if (i != -1)
						ardMaxAreaDen.UnitSelectedIndex = i;
					ardMaxAreaDen.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(1));
					
					i = ardMinDen.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(2));
					if (i != -1)
						ardMinDen.UnitSelectedIndex = i;
					ardMinDen.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(1));
					
					i = ardAverage.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(2));
					if (i != -1)
						ardAverage.UnitSelectedIndex = i;
					ardAverage.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(1));
					
					i = areSection.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(2));
					if (i != -1)
						areSection.UnitSelectedIndex = i;
					areSection.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(1));
					
					i = lenMedHeight.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(2));
					if (i != -1)
						lenMedHeight.UnitSelectedIndex = i;
					lenMedHeight.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(1));
					
					i = floFlow.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(2));
					if (i != -1)
						floFlow.UnitSelectedIndex = i;
					floFlow.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(1));
					
					i = denLiqDensity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(2));
					if (i != -1)
						denLiqDensity.UnitSelectedIndex = i;
					denLiqDensity.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(1));
					
					i = visLiqViscosity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(2));
					if (i != -1)
						visLiqViscosity.UnitSelectedIndex = i;
					visLiqViscosity.TextValue  = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(1));
					
				}
				catch (Exception)
				{
				    // Any exception, such as a missing row, stops loading at that point; fields
				    // already restored keep their new values.
				    MessageBox.Show(Shared.rmSource.GetString("LoadingDataFailed"), Shared.rmSource.GetString("ErrorLoadingTable"), MessageBoxButtons.OK);
				}
				// Runs even after a failed load, so results reflect whatever mix of restored and
				// default inputs is present.
				generateResults();
			}
		}
		#endregion
		#endregion

		#region GUI Events
		/// <summary>
		/// Default constructor
		/// </summary>
		public SPFPressureDrop()
		{
			// Creates and wires all controls; their designer values are the defaults used until a
			// project is loaded.
			InitializeComponent();

			// Marks this calculation type as current in ProjectIO before loading, and before any
			// later save.
			ProjectIO.CurrentCalculation = ProjectIO.CalcType.SPFPressure;
			
			loadProjectData();
			
			// Runs a second time after a successful load, since loadProjectData also calls it;
			// this call covers the case with nothing loaded.
			generateResults();
		}

		#region Unmanaged Triggers
		/// <summary>
		/// Data button clicked
		/// </summary>
		void DenDensityButtonClicked(Object sender, EventArgs e)
		{
			// Opens a list of fill materials from a file under the local application data folder;
			// after OK the choice is read from Shared.TempString and Shared.TempDouble.
			DensityWindow DenData = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+ Shared.LocalFolder + Shared.SandFiltersFilling, Shared.SandFiltersFillingTtitle);
			if (DenData.ShowDialog() == DialogResult.OK)
			{
				ghLabels.ConstMat = Shared.TempString;
				// TempDouble positions map to bulk density, grain density, largest size, smallest
				// size and sphericity in this order.
				denBulkDensity.SIValue = Shared.TempDouble[0];
				denDensity.SIValue = Shared.TempDouble[1];
				
				lenLargest.SIValue = Shared.TempDouble[2];
				lenSmall.SIValue = Shared.TempDouble[3];
				fraSphericity.SIValue = Shared.TempDouble[4];
				
				generateResults();
			}
		}
		
		/// <summary>
		/// Section 
		/// </summary>
		void AreSectionButtonClicked(Object sender, EventArgs e)
		{
			// Unlike the density button, this handler does not call generateResults itself after
			// taking the area from Shared.TempDouble[0].
			AreaQuickCalc SecCalc = new AreaQuickCalc();
			if (SecCalc.ShowDialog() == DialogResult.OK)
			{
				areSection.SIValue = Shared.TempDouble[0];
			}
		}
		#endregion

		#region Managed Triggers
		/// <summary>
		/// Each value-changed handler clears its box's TrigSIVChangedEvent flag while recomputing
		/// and sets it again at the end; the flag stays false if the recomputation throws.
		/// </summary>
		void DenDensitySIValueChanged(object sender, EventArgs e)
		{
			denDensity.TrigSIVChangedEvent = false;
			
			// Porosity must be rederived before generateResults, since almost every result depends
			// on it.
			calculatePorosity();
			generateResults();
			
			denDensity.TrigSIVChangedEvent = true;
		}
		
		void DenBulkDensitySIValueChanged(object sender, EventArgs e)
		{
			denBulkDensity.TrigSIVChangedEvent = false;
			
			calculatePorosity();
			generateResults();
			
			denBulkDensity.TrigSIVChangedEvent = true;
		}
		
		void LenSmallSIValueChanged(object sender, EventArgs e)
		{
			lenSmall.TrigSIVChangedEvent = false;
			
			// Areas must be refreshed first; generateResults only reads ardAverage and does not
			// recompute it.
			calculateArea();
			generateResults();
			
			lenSmall.TrigSIVChangedEvent = true;
		}
		
		void LenLargestSIValueChanged(object sender, EventArgs e)
		{
			lenLargest.TrigSIVChangedEvent = false;
			
			calculateArea();
			generateResults();
			
			lenLargest.TrigSIVChangedEvent = true;
		}
		
		/// <summary>
		/// Porosity changes here do not refresh the min, max or average specific areas, which also
		/// depend on porosity.
		/// </summary>
		void FraPorositySIValueChanged(object sender, EventArgs e)
		{
			fraPorosity.TrigSIVChangedEvent = false;
			
			generateResults();
			
			fraPorosity.TrigSIVChangedEvent = true;
		}
		
		void AreSectionSIValueChanged(object sender, EventArgs e)
		{
			areSection.TrigSIVChangedEvent = false;
			
			generateResults();
			
			areSection.TrigSIVChangedEvent = true;
		}
		
		void LenMedHeightSIValueChanged(object sender, EventArgs e)
		{
			lenMedHeight.TrigSIVChangedEvent = false;
			
			generateResults();
			
			lenMedHeight.TrigSIVChangedEvent = true;
		}
		
		void FloFlowSIValueChanged(object sender, EventArgs e)
		{
			floFlow.TrigSIVChangedEvent = false;
			
			generateResults();
			
			floFlow.TrigSIVChangedEvent = true;
		}
		void DenLiqDensitySIValueChanged(object sender, EventArgs e)
		{
			denLiqDensity.TrigSIVChangedEvent = false;
			
			generateResults();
			
			denLiqDensity.TrigSIVChangedEvent = true;
		}
		
		void VisLiqViscositySIValueChanged(object sender, EventArgs e)
		{
			visLiqViscosity.TrigSIVChangedEvent = false;
			
			generateResults();
			
			visLiqViscosity.TrigSIVChangedEvent = true;
		}
		
		/// <summary>
		/// Editing the average area directly changes the equivalent diameter; the min and max boxes
		/// are left as they were.
		/// </summary>
		void ArdAverageSIValueChanged(object sender, EventArgs e)
		{
			ardAverage.TrigSIVChangedEvent = false;
			
			generateResults();
			
			ardAverage.TrigSIVChangedEvent = true;
		}
		
		void FraSphericitySIValueChanged(object sender, EventArgs e)
		{
			fraSphericity.TrigSIVChangedEvent = false;
			
			generateResults();
			
			fraSphericity.TrigSIVChangedEvent = true;
		}
		
		#endregion
		#endregion

		#region Unmanaged Triggers
		/// <summary>
		/// Takes liquid density, viscosity and substance name from the selection list;
		/// TempDouble[0] is density and TempDouble[1] viscosity.
		/// </summary>
		void DenLiqDensityButtonClicked(object sender, EventArgs e)
		{
			DensityWindow DenData = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+ Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);
			if (DenData.ShowDialog() == DialogResult.OK)
			{
				denLiqDensity.SIValue = Shared.TempDouble[0];
				visLiqViscosity.SIValue = Shared.TempDouble[1];
				ghLabels.Matter = Shared.TempString;
			}
		}
		
		/// <summary>
		/// Quick data on filters
		/// </summary>
		void LblFilterClick(object sender, EventArgs e)
		{
			// Picks a standard filter from a list: TempDouble[0] becomes the section area and
			// TempDouble[1] is scaled by 0.67 to give the media height.
			DensityWindow DenData = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.SandFilters, Shared.SandFiltersTitle);
			if (DenData.ShowDialog() == DialogResult.OK)
			{
				// The selected text is appended to the note on a new line, so repeated picks
				// accumulate.
				ghLabels.Note += Environment.NewLine + Shared.TempString;
				lenMedHeight.SIValue = Shared.TempDouble[1]*0.67;
				areSection.SIValue = Shared.TempDouble[0];
			}
		}
		
		/// <summary>
		/// Report click
		/// </summary>
		void BtnReportClick(object sender, EventArgs e)
		{
			// The first click always writes slot 0; afterwards Yes moves to a new slot and No
			// overwrites the current one.
			if (iNoReports > 0 )
			{
				if (MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					iNoReports ++;
				}
			}
			
			#region Report generation section
			// Grows the shared array by one slot when the index reaches its length, e.g. length 1
			// and index 1 resize it to 2; existing reports are kept.
			if (Shared.ReportString.Length <= iNoReports )
				Array.Resize(ref Shared.ReportString, iNoReports + 1);
			
			// Builds an HTML fragment from current box values without recalculating first, so it
			// shows whatever the boxes hold; pressure drop and head are wrapped in bold.
			Shared.ReportString[iNoReports] =
				"<"+Shared.MethodTag+">"+ Shared.rmSource.GetString("PorousMediaPressureDrop") + "</"+Shared.MethodTag+">"+
				"<p>"+
				"<b>"+ghLabels.EqTagLabel+"</b> "+ ghLabels.Tag + "<br />"+
				"<b>"+ghLabels.NotesLabel+"</b> "+ ghLabels.Note + "<br />"+
				"<b>"+ghLabels.ConstMatLabel +"</b> "+ ghLabels.ConstMat + "<br />"+
				denDensity.HTMLFormattedValue + "<br />"+
				denBulkDensity.HTMLFormattedValue + "<br />"+
				lenSmall.HTMLFormattedValue + "<br />"+
				lenLargest.HTMLFormattedValue + "<br />"+
				fraPorosity.HTMLFormattedValue + "<br />"+
				fraSphericity.HTMLFormattedValue + "<br />"+
				ardAverage.HTMLFormattedValue + "<br />"+
				ardMinDen.HTMLFormattedValue + "<br />"+
				ardMaxAreaDen.HTMLFormattedValue + "<br />"+
				areSection.HTMLFormattedValue + "<br />"+
				lenMedHeight.HTMLFormattedValue + "<br />"+
				floFlow.HTMLFormattedValue + "<br />"+
				denLiqDensity.HTMLFormattedValue + "<br />"+
				visLiqViscosity.HTMLFormattedValue + "<br />"+ "<br />"+
				speFiltRate.HTMLFormattedValue + "<br />"+ "<br />"+
				lenEqStream.HTMLFormattedValue + "<br />"+
				speStreamRate.HTMLFormattedValue + "<br />"+
				fraReynolds.HTMLFormattedValue + "<br />"+
				fraLambda.HTMLFormattedValue + "<br />"+
				"<b>"+ prePressureDrop.HTMLFormattedValue + "<br />"+
				lenHeadLoss.HTMLFormattedValue+"</b>"
				
				+ Shared.EndOfPart;
			#endregion
			
			// Raised only after the slot is filled, so subscribers see the new text.
			OnReportGenerated(new EventArgs());
		}
		
		/// <summary>
		/// Exit button clicked
		/// </summary>
		void BtnExitClick(object sender, EventArgs e)
		{
			// The tag names the project table, so saving and closing are both blocked until it is
			// set.
			if (ProjectIO.IsStringEmpty(ghLabels.Tag))
			{
				MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
				return;
			}
			
			// Saving happens before Close; closing the window any other way skips
			// createProjectTable.
			createProjectTable();
			
			Close();
		}
		
		/// <summary>
		/// Recalculate values
		/// </summary>
		void BtnRecalculateClick(object sender, EventArgs e)
		{
			// Recomputes from current box values only; porosity and specific areas are not
			// rederived.
			generateResults();
		}
		
		/// <summary>
		/// Help showing
		/// </summary>
		void BtnHelpClick(object sender, EventArgs e)
		{
			try {
				// Opens a topic in a compiled help file looked up by relative name; any failure is
				// reported with the exception message.
				Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "calculationspf.html");
			}
			catch (Exception ex)
			{
				MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp")+ex.Message, Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
			}
		}
		#endregion

		#region Window Designer generated code

		/// <summary>
		/// Disposes resources used by this form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container only on an explicit dispose, then lets the
			// base form release its controls.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(SPFPressureDrop));
			this.grpMedia = new System.Windows.Forms.GroupBox();
			this.fraSphericity = new DalnoTra.FractionInputBox();
			this.ardMinDen = new DalnoTra.AreaDensityInputBox();
			this.ardMaxAreaDen = new DalnoTra.AreaDensityInputBox();
			this.ardAverage = new DalnoTra.AreaDensityInputBox();
			this.fraPorosity = new DalnoTra.FractionInputBox();
			this.lenLargest = new DalnoTra.LengthInpuBox();
			this.lenSmall = new DalnoTra.LengthInpuBox();
			this.denDensity = new DalnoTra.DensityInputBox();
			this.denBulkDensity = new DalnoTra.DensityInputBox();
			this.ghLabels = new DalnoTra.GeneralHeader();
			this.grpVessel = new System.Windows.Forms.GroupBox();
			this.lblFilter = new System.Windows.Forms.Label();
			this.visLiqViscosity = new DalnoTra.ViscosityInputBox();
			this.denLiqDensity = new DalnoTra.DensityInputBox();
			this.lenMedHeight = new DalnoTra.LengthInpuBox();
			this.floFlow = new DalnoTra.FlowInputBox();
			this.areSection = new DalnoTra.AreaInputBox();
			this.grpResults = new System.Windows.Forms.GroupBox();
			this.lenHeadLoss = new DalnoTra.LengthInpuBox();
			this.prePressureDrop = new DalnoTra.PressureInputBox();
			this.fraLambda = new DalnoTra.FractionInputBox();
			this.fraReynolds = new DalnoTra.FractionInputBox();
			this.speStreamRate = new DalnoTra.SpeedInputBox();
			this.lenEqStream = new DalnoTra.LengthInpuBox();
			this.speFiltRate = new DalnoTra.SpeedInputBox();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnRecalculate = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.grpMedia.SuspendLayout();
			this.grpVessel.SuspendLayout();
			this.grpResults.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpMedia
			// 
			this.grpMedia.Controls.Add(this.fraSphericity);
			this.grpMedia.Controls.Add(this.ardMinDen);
			this.grpMedia.Controls.Add(this.ardMaxAreaDen);
			this.grpMedia.Controls.Add(this.ardAverage);
			this.grpMedia.Controls.Add(this.fraPorosity);
			this.grpMedia.Controls.Add(this.lenLargest);
			this.grpMedia.Controls.Add(this.lenSmall);
			this.grpMedia.Controls.Add(this.denDensity);
			this.grpMedia.Controls.Add(this.denBulkDensity);
			resources.ApplyResources(this.grpMedia, "grpMedia");
			this.grpMedia.Name = "grpMedia";
			this.grpMedia.TabStop = false;
			// 
			// fraSphericity
			// 
			this.fraSphericity.BoldLabel = false;
			this.fraSphericity.ButtonVisible = false;
			resources.ApplyResources(this.fraSphericity, "fraSphericity");
			this.fraSphericity.ClickableLabel = false;
			this.fraSphericity.HintButton = false;
			this.fraSphericity.LowLimit = 0D;
			this.fraSphericity.Name = "fraSphericity";
			this.fraSphericity.ReadOnly = false;
			this.fraSphericity.SIUnit = null;
			this.fraSphericity.SIValue = 0.81D;
			this.fraSphericity.TrigSIVChangedEvent = true;
			this.fraSphericity.UnitSelectedIndex = 0;
			this.fraSphericity.UpperLimit = 1D;
			this.fraSphericity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FraSphericitySIValueChanged);
			// 
			// ardMinDen
			// 
			this.ardMinDen.BoldLabel = false;
			this.ardMinDen.ButtonVisible = false;
			resources.ApplyResources(this.ardMinDen, "ardMinDen");
			this.ardMinDen.ClickableLabel = false;
			this.ardMinDen.HintButton = false;
			this.ardMinDen.LowLimit = 0D;
			this.ardMinDen.Name = "ardMinDen";
			this.ardMinDen.ReadOnly = true;
			this.ardMinDen.SIUnit = null;
			this.ardMinDen.SIValue = 0D;
			this.ardMinDen.TrigSIVChangedEvent = true;
			this.ardMinDen.UnitSelectedIndex = 0;
			this.ardMinDen.UpperLimit = 1000000D;
			// 
			// ardMaxAreaDen
			// 
			this.ardMaxAreaDen.BoldLabel = false;
			this.ardMaxAreaDen.ButtonVisible = false;
			resources.ApplyResources(this.ardMaxAreaDen, "ardMaxAreaDen");
			this.ardMaxAreaDen.ClickableLabel = false;
			this.ardMaxAreaDen.HintButton = false;
			this.ardMaxAreaDen.LowLimit = 0D;
			this.ardMaxAreaDen.Name = "ardMaxAreaDen";
			this.ardMaxAreaDen.ReadOnly = true;
			this.ardMaxAreaDen.SIUnit = null;
			this.ardMaxAreaDen.SIValue = 0D;
			this.ardMaxAreaDen.TrigSIVChangedEvent = true;
			this.ardMaxAreaDen.UnitSelectedIndex = 0;
			this.ardMaxAreaDen.UpperLimit = 1000000D;
			// 
			// ardAverage
			// 
			this.ardAverage.BoldLabel = false;
			this.ardAverage.ButtonVisible = false;
			resources.ApplyResources(this.ardAverage, "ardAverage");
			this.ardAverage.ClickableLabel = false;
			this.ardAverage.HintButton = false;
			this.ardAverage.LowLimit = 0D;
			this.ardAverage.Name = "ardAverage";
			this.ardAverage.ReadOnly = false;
			this.ardAverage.SIUnit = null;
			this.ardAverage.SIValue = 4600D;
			this.ardAverage.TrigSIVChangedEvent = true;
			this.ardAverage.UnitSelectedIndex = 0;
			this.ardAverage.UpperLimit = 1000000D;
			this.ardAverage.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.ArdAverageSIValueChanged);
			// 
			// fraPorosity
			// 
			this.fraPorosity.BoldLabel = false;
			this.fraPorosity.ButtonVisible = false;
			resources.ApplyResources(this.fraPorosity, "fraPorosity");
			this.fraPorosity.ClickableLabel = false;
			this.fraPorosity.HintButton = true;
			this.fraPorosity.LowLimit = 0D;
			this.fraPorosity.Name = "fraPorosity";
			this.fraPorosity.ReadOnly = false;
			this.fraPorosity.SIUnit = null;
			this.fraPorosity.SIValue = 0.36D;
			this.fraPorosity.TrigSIVChangedEvent = true;
			this.fraPorosity.UnitSelectedIndex = 0;
			this.fraPorosity.UpperLimit = 1D;
			this.fraPorosity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FraPorositySIValueChanged);
			// 
			// lenLargest
			// 
			this.lenLargest.BoldLabel = false;
			this.lenLargest.ButtonVisible = false;
			resources.ApplyResources(this.lenLargest, "lenLargest");
			this.lenLargest.ClickableLabel = false;
			this.lenLargest.HintButton = false;
			this.lenLargest.LowLimit = 0D;
			this.lenLargest.Name = "lenLargest";
			this.lenLargest.ReadOnly = false;
			this.lenLargest.SIUnit = null;
			this.lenLargest.SIValue = 0.0012D;
			this.lenLargest.TrigSIVChangedEvent = true;
			this.lenLargest.UnitSelectedIndex = 1;
			this.lenLargest.UpperLimit = 1D;
			this.lenLargest.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenLargestSIValueChanged);
			// 
			// lenSmall
			// 
			this.lenSmall.BoldLabel = false;
			this.lenSmall.ButtonVisible = false;
			resources.ApplyResources(this.lenSmall, "lenSmall");
			this.lenSmall.ClickableLabel = false;
			this.lenSmall.HintButton = false;
			this.lenSmall.LowLimit = 0D;
			this.lenSmall.Name = "lenSmall";
			this.lenSmall.ReadOnly = false;
			this.lenSmall.SIUnit = "";
			this.lenSmall.SIValue = 0.0006D;
			this.lenSmall.TrigSIVChangedEvent = true;
			this.lenSmall.UnitSelectedIndex = 1;
			this.lenSmall.UpperLimit = 1D;
			this.lenSmall.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenSmallSIValueChanged);
			// 
			// denDensity
			// 
			this.denDensity.BoldLabel = false;
			this.denDensity.ButtonVisible = true;
			resources.ApplyResources(this.denDensity, "denDensity");
			this.denDensity.ClickableLabel = false;
			this.denDensity.HintButton = false;
			this.denDensity.LowLimit = 0D;
			this.denDensity.Name = "denDensity";
			this.denDensity.ReadOnly = false;
			this.denDensity.SIUnit = null;
			this.denDensity.SIValue = 2600D;
			this.denDensity.TrigSIVChangedEvent = true;
			this.denDensity.UnitSelectedIndex = 0;
			this.denDensity.UpperLimit = 30000D;
			this.denDensity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenDensitySIValueChanged);
			this.denDensity.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenDensityButtonClicked);
			// 
			// denBulkDensity
			// 
			this.denBulkDensity.BoldLabel = false;
			this.denBulkDensity.ButtonVisible = false;
			resources.ApplyResources(this.denBulkDensity, "denBulkDensity");
			this.denBulkDensity.ClickableLabel = false;
			this.denBulkDensity.HintButton = false;
			this.denBulkDensity.LowLimit = 0D;
			this.denBulkDensity.Name = "denBulkDensity";
			this.denBulkDensity.ReadOnly = false;
			this.denBulkDensity.SIUnit = null;
			this.denBulkDensity.SIValue = 1600D;
			this.denBulkDensity.TrigSIVChangedEvent = true;
			this.denBulkDensity.UnitSelectedIndex = 0;
			this.denBulkDensity.UpperLimit = 30000D;
			this.denBulkDensity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenBulkDensitySIValueChanged);
			// 
			// ghLabels
			// 
			this.ghLabels.ConstMat = "";
			resources.ApplyResources(this.ghLabels, "ghLabels");
			this.ghLabels.Matter = "";
			this.ghLabels.Name = "ghLabels";
			this.ghLabels.Note = "";
			this.ghLabels.Tag = "";
			// 
			// grpVessel
			// 
			this.grpVessel.Controls.Add(this.lblFilter);
			this.grpVessel.Controls.Add(this.visLiqViscosity);
			this.grpVessel.Controls.Add(this.denLiqDensity);
			this.grpVessel.Controls.Add(this.lenMedHeight);
			this.grpVessel.Controls.Add(this.floFlow);
			this.grpVessel.Controls.Add(this.areSection);
			resources.ApplyResources(this.grpVessel, "grpVessel");
			this.grpVessel.Name = "grpVessel";
			this.grpVessel.TabStop = false;
			// 
			// lblFilter
			// 
			this.lblFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.lblFilter, "lblFilter");
			this.lblFilter.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Click += new System.EventHandler(this.LblFilterClick);
			// 
			// visLiqViscosity
			// 
			this.visLiqViscosity.BoldLabel = false;
			this.visLiqViscosity.ButtonVisible = false;
			resources.ApplyResources(this.visLiqViscosity, "visLiqViscosity");
			this.visLiqViscosity.ClickableLabel = false;
			this.visLiqViscosity.HintButton = false;
			this.visLiqViscosity.LowLimit = 0D;
			this.visLiqViscosity.Name = "visLiqViscosity";
			this.visLiqViscosity.ReadOnly = false;
			this.visLiqViscosity.SIUnit = null;
			this.visLiqViscosity.SIValue = 0.001D;
			this.visLiqViscosity.TrigSIVChangedEvent = true;
			this.visLiqViscosity.UnitSelectedIndex = 1;
			this.visLiqViscosity.UpperLimit = 100D;
			this.visLiqViscosity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.VisLiqViscositySIValueChanged);
			// 
			// denLiqDensity
			// 
			this.denLiqDensity.BoldLabel = false;
			this.denLiqDensity.ButtonVisible = true;
			resources.ApplyResources(this.denLiqDensity, "denLiqDensity");
			this.denLiqDensity.ClickableLabel = false;
			this.denLiqDensity.HintButton = false;
			this.denLiqDensity.LowLimit = 0D;
			this.denLiqDensity.Name = "denLiqDensity";
			this.denLiqDensity.ReadOnly = false;
			this.denLiqDensity.SIUnit = null;
			this.denLiqDensity.SIValue = 998D;
			this.denLiqDensity.TrigSIVChangedEvent = true;
			this.denLiqDensity.UnitSelectedIndex = 0;
			this.denLiqDensity.UpperLimit = 30000D;
			this.denLiqDensity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenLiqDensitySIValueChanged);
			this.denLiqDensity.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenLiqDensityButtonClicked);
			// 
			// lenMedHeight
			// 
			this.lenMedHeight.BoldLabel = false;
			this.lenMedHeight.ButtonVisible = false;
			resources.ApplyResources(this.lenMedHeight, "lenMedHeight");
			this.lenMedHeight.ClickableLabel = false;
			this.lenMedHeight.HintButton = false;
			this.lenMedHeight.LowLimit = 0D;
			this.lenMedHeight.Name = "lenMedHeight";
			this.lenMedHeight.ReadOnly = false;
			this.lenMedHeight.SIUnit = null;
			this.lenMedHeight.SIValue = 1D;
			this.lenMedHeight.TrigSIVChangedEvent = true;
			this.lenMedHeight.UnitSelectedIndex = 0;
			this.lenMedHeight.UpperLimit = 50D;
			this.lenMedHeight.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenMedHeightSIValueChanged);
			// 
			// floFlow
			// 
			this.floFlow.BoldLabel = false;
			this.floFlow.ButtonVisible = false;
			resources.ApplyResources(this.floFlow, "floFlow");
			this.floFlow.ClickableLabel = false;
			this.floFlow.HintButton = false;
			this.floFlow.LowLimit = 0D;
			this.floFlow.Name = "floFlow";
			this.floFlow.ReadOnly = false;
			this.floFlow.SIUnit = null;
			this.floFlow.SIValue = 0.0027779999999999997D;
			this.floFlow.TrigSIVChangedEvent = true;
			this.floFlow.UnitSelectedIndex = 2;
			this.floFlow.UpperLimit = 10000D;
			this.floFlow.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FloFlowSIValueChanged);
			// 
			// areSection
			// 
			this.areSection.BoldLabel = false;
			this.areSection.ButtonVisible = true;
			resources.ApplyResources(this.areSection, "areSection");
			this.areSection.ClickableLabel = false;
			this.areSection.HintButton = false;
			this.areSection.LowLimit = 0D;
			this.areSection.Name = "areSection";
			this.areSection.ReadOnly = false;
			this.areSection.SIUnit = null;
			this.areSection.SIValue = 0.5D;
			this.areSection.TrigSIVChangedEvent = true;
			this.areSection.UnitSelectedIndex = 0;
			this.areSection.UpperLimit = 50D;
			this.areSection.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.AreSectionSIValueChanged);
			this.areSection.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.AreSectionButtonClicked);
			// 
			// grpResults
			// 
			this.grpResults.Controls.Add(this.lenHeadLoss);
			this.grpResults.Controls.Add(this.prePressureDrop);
			this.grpResults.Controls.Add(this.fraLambda);
			this.grpResults.Controls.Add(this.fraReynolds);
			this.grpResults.Controls.Add(this.speStreamRate);
			this.grpResults.Controls.Add(this.lenEqStream);
			this.grpResults.Controls.Add(this.speFiltRate);
			resources.ApplyResources(this.grpResults, "grpResults");
			this.grpResults.Name = "grpResults";
			this.grpResults.TabStop = false;
			// 
			// lenHeadLoss
			// 
			this.lenHeadLoss.BoldLabel = false;
			this.lenHeadLoss.ButtonVisible = false;
			resources.ApplyResources(this.lenHeadLoss, "lenHeadLoss");
			this.lenHeadLoss.ClickableLabel = false;
			this.lenHeadLoss.HintButton = false;
			this.lenHeadLoss.LowLimit = 0D;
			this.lenHeadLoss.Name = "lenHeadLoss";
			this.lenHeadLoss.ReadOnly = false;
			this.lenHeadLoss.SIUnit = null;
			this.lenHeadLoss.SIValue = 0D;
			this.lenHeadLoss.TrigSIVChangedEvent = true;
			this.lenHeadLoss.UnitSelectedIndex = 0;
			this.lenHeadLoss.UpperLimit = 100000D;
			// 
			// prePressureDrop
			// 
			this.prePressureDrop.BoldLabel = false;
			this.prePressureDrop.ButtonVisible = false;
			resources.ApplyResources(this.prePressureDrop, "prePressureDrop");
			this.prePressureDrop.ClickableLabel = false;
			this.prePressureDrop.HintButton = false;
			this.prePressureDrop.LowLimit = 0D;
			this.prePressureDrop.Name = "prePressureDrop";
			this.prePressureDrop.ReadOnly = true;
			this.prePressureDrop.SIUnit = null;
			this.prePressureDrop.SIValue = 0D;
			this.prePressureDrop.TrigSIVChangedEvent = true;
			this.prePressureDrop.UnitSelectedIndex = 0;
			this.prePressureDrop.UpperLimit = 100000000D;
			// 
			// fraLambda
			// 
			this.fraLambda.BoldLabel = false;
			this.fraLambda.ButtonVisible = false;
			resources.ApplyResources(this.fraLambda, "fraLambda");
			this.fraLambda.ClickableLabel = false;
			this.fraLambda.HintButton = false;
			this.fraLambda.LowLimit = 0D;
			this.fraLambda.Name = "fraLambda";
			this.fraLambda.ReadOnly = true;
			this.fraLambda.SIUnit = null;
			this.fraLambda.SIValue = 1D;
			this.fraLambda.TrigSIVChangedEvent = true;
			this.fraLambda.UnitSelectedIndex = 0;
			this.fraLambda.UpperLimit = 1000000D;
			// 
			// fraReynolds
			// 
			this.fraReynolds.BoldLabel = false;
			this.fraReynolds.ButtonVisible = false;
			resources.ApplyResources(this.fraReynolds, "fraReynolds");
			this.fraReynolds.ClickableLabel = false;
			this.fraReynolds.HintButton = false;
			this.fraReynolds.LowLimit = 0D;
			this.fraReynolds.Name = "fraReynolds";
			this.fraReynolds.ReadOnly = true;
			this.fraReynolds.SIUnit = null;
			this.fraReynolds.SIValue = 0D;
			this.fraReynolds.TrigSIVChangedEvent = true;
			this.fraReynolds.UnitSelectedIndex = 0;
			this.fraReynolds.UpperLimit = 10000000D;
			// speStreamRate
			// 
			this.speStreamRate.BoldLabel = false;
			this.speStreamRate.ButtonVisible = false;
			resources.ApplyResources(this.speStreamRate, "speStreamRate");
			this.speStreamRate.ClickableLabel = false;
			this.speStreamRate.HintButton = false;
			this.speStreamRate.LowLimit = 0D;
			this.speStreamRate.Name = "speStreamRate";
			this.speStreamRate.ReadOnly = false;
			this.speStreamRate.SIUnit = null;
			this.speStreamRate.SIValue = 0D;
			this.speStreamRate.TrigSIVChangedEvent = true;
			this.speStreamRate.UnitSelectedIndex = 0;
			this.speStreamRate.UpperLimit = 1D;
			// 
			// lenEqStream
			// 
			this.lenEqStream.BoldLabel = false;
			this.lenEqStream.ButtonVisible = false;
			resources.ApplyResources(this.lenEqStream, "lenEqStream");
			this.lenEqStream.ClickableLabel = false;
			this.lenEqStream.HintButton = false;
			this.lenEqStream.LowLimit = 0D;
			this.lenEqStream.Name = "lenEqStream";
			this.lenEqStream.ReadOnly = false;
			this.lenEqStream.SIUnit = null;
			this.lenEqStream.SIValue = 0D;
			this.lenEqStream.TrigSIVChangedEvent = true;
			this.lenEqStream.UnitSelectedIndex = 0;
			this.lenEqStream.UpperLimit = 1D;
			// 
			// speFiltRate
			// 
			this.speFiltRate.BoldLabel = false;
			this.speFiltRate.ButtonVisible = false;
			resources.ApplyResources(this.speFiltRate, "speFiltRate");
			this.speFiltRate.ClickableLabel = false;
			this.speFiltRate.HintButton = false;
			this.speFiltRate.LowLimit = 0D;
			this.speFiltRate.Name = "speFiltRate";
			this.speFiltRate.ReadOnly = false;
			this.speFiltRate.SIUnit = null;
			this.speFiltRate.SIValue = 0D;
			this.speFiltRate.TrigSIVChangedEvent = true;
			this.speFiltRate.UnitSelectedIndex = 0;
			this.speFiltRate.UpperLimit = 1D;
			// 
			// btnReport
			// 
			resources.ApplyResources(this.btnReport, "btnReport");
			this.btnReport.Name = "btnReport";
			this.btnReport.UseVisualStyleBackColor = true;
			this.btnReport.Click += new System.EventHandler(this.BtnReportClick);
			// 
			// btnExit
			// 
			resources.ApplyResources(this.btnExit, "btnExit");
			this.btnExit.Name = "btnExit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.BtnExitClick);
			// 
			// btnRecalculate
			// 
			resources.ApplyResources(this.btnRecalculate, "btnRecalculate");
			this.btnRecalculate.Name = "btnRecalculate";
			this.btnRecalculate.UseVisualStyleBackColor = true;
			this.btnRecalculate.Click += new System.EventHandler(this.BtnRecalculateClick);
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
			// 
			// SPFPressureDrop
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnRecalculate);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.grpResults);
			this.Controls.Add(this.grpVessel);
			this.Controls.Add(this.ghLabels);
			this.Controls.Add(this.grpMedia);
			this.MaximizeBox = false;
			this.Name = "SPFPressureDrop";
			this.grpMedia.ResumeLayout(false);
			this.grpVessel.ResumeLayout(false);
			this.grpResults.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        
		#endregion
		
		
	}
}
