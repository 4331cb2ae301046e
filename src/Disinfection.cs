#region XML code documentation
/// <file_summary>
/// The file is part of project DalnoTra.
/// The file contains instructions required to display form Disinfection.
/// </file_summary>
#endregion

#region Program usings
using System;
using System.Windows.Forms;
using System.Data;
#endregion

namespace DalnoTra
{
	/// <summary>
	/// Description of Disinfection.
	/// </summary>
	public class Disinfection : Form
	{
		#region Private property of the form
		
		/// <summary>
		/// Private integer variable to count the number of shown reports.
		/// </summary>
		private int iNoReports;
		
		/// <summary>
		/// Private variable required by designer.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#endregion
		
		#region Controls, variables and delegates required to create an event
		
		/// <summary>
		/// Event that is subscribed by the main window.
		/// </summary>
		public event EventHandler ReportUpdated;
		
		//controls
		private GeneralHeader ghLabels;
		private Button btnExit;
		private Button btnReport;
		private GroupBox grpInput;
		private VolConInputBox volConcResult;
		private FractionInputBox fraFirstDilution;
		private VolConInputBox volcStorDisinf;
		private FlowInputBox floTargetFlow;
		private DensityInputBox denDensity;
		private MassConcInputBox massConc;
		private GroupBox grpResult;
		private MassFlowInputBox massReagentFlow;
		private FlowInputBox floResult;
		private MassInputBox masAnualConsumpt;
		private VolumeInputBox volAnnualConsumption;
		
		//event methods
		/// <summary>
		/// Method to throw an event when a report str has been generated.
		/// </summary>
		/// <param name="e">Use an empty EventArgs object.</param>
		private void OnReportGenerated(EventArgs e)
		{
			if (ReportUpdated != null)
			{
				ReportUpdated(this, e);
			}
		}
		#endregion
		
		#region General methods
		
		#region Generation of results
		
		/// <summary>
		/// Void method to generate results using code.
		/// </summary>
		private void generateResults()
		{
			// Worked example with the designer defaults: 150 × 0.01 = 1.5 is the diluted stock
			// concentration used as the divisor for the dosing flow.
			double storedDilutedConc = this.volcStorDisinf.SIValue * this.fraFirstDilution.SIValue;
			// When the stock concentration or dilution is zero, floResult keeps its previous
			// value, and the annual figures below are computed from that earlier value.
			if (storedDilutedConc != 0)
			{
				// Dosing flow is the target concentration times the treated flow over the diluted
				// stock. With the defaults: 0.0002 × 0.002778 / 1.5 ≈ 3.70e-7.
				this.floResult.SIValue = this.volConcResult.SIValue * this.floTargetFlow.SIValue / storedDilutedConc;
			}
			// This flow uses the undiluted stock concentration as the divisor. With the defaults:
			// 0.0002 × 0.002778 / 150 ≈ 3.70e-9.
			double storedFlow = this.volConcResult.SIValue * this.floTargetFlow.SIValue / this.volcStorDisinf.SIValue;
			// Mass flow of reagent is that flow times density times mass concentration. With the
			// defaults: 3.70e-9 × 1100 × 0.125 ≈ 5.09e-7.
			this.massReagentFlow.SIValue = storedFlow * this.denDensity.SIValue * this.massConc.SIValue;
			
			// Annual volume scales the diluted dosing flow by Shared.global_secPerYear and by the
			// dilution fraction, so it depends on floResult being current.
			this.volAnnualConsumption.SIValue = this.floResult.SIValue * Shared.global_secPerYear * this.fraFirstDilution.SIValue;
			// Annual mass is the annual volume times the entered density.
			this.masAnualConsumpt.SIValue = this.volAnnualConsumption.SIValue * this.denDensity.SIValue;
		}
		#endregion
	
		#region Project data
				
		/// <summary>
		/// Method that creates a table to the result set of the project and adds it to it.
		/// </summary>
		private void createProjectTable()
		{
			// The table name combines the equipment tag with the calculation type, so EqSelect and
			// ProjectIO.SelectedETag can find this table again later.
			DataTable tableProject = new DataTable(ProjectIO.CreateTableName(this.ghLabels.Tag, ProjectIO.CalcType.ChemicalDosing));
			{
				tableProject.Columns.Add("Name", typeof(string), "");
				tableProject.Columns.Add("Value", typeof(string), "");
				tableProject.Columns.Add("Unit", typeof(string), "");
			}
			
			// Row order is a contract. Row 0 holds the type, rows 1 to 4 the header texts, and
			// rows 5 to 10 the six inputs. loadProjectData reads them back by these exact indexes,
			// so reordering or inserting rows here breaks loading. Results are not stored and are
			// recomputed on load.
			DataRow row = tableProject.NewRow();
			{
				// EqSelect.loadTables keeps a table only if this first cell equals the text of
				// ProjectIO.CalcType.ChemicalDosing.
				row[0] = ProjectIO.CalcType.ChemicalDosing;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = "Equipment Tag";
				row[1] = this.ghLabels.Tag;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = "Material";
				row[1] = this.ghLabels.ConstMat;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = "Substance";
				row[1] = this.ghLabels.Matter;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = "Note";
				row[1] = this.ghLabels.Note;
			}
			tableProject.Rows.Add(row);
			
			// Input rows store caption, displayed text and unit text, so a later load can restore
			// the unit by its name before setting the value.
			row = tableProject.NewRow();
			{
				row[0] = this.volcStorDisinf.Caption;
				row[1] = this.volcStorDisinf.TextValue;
				row[2] = this.volcStorDisinf.UnitText;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = this.massConc.Caption;
				row[1] = this.massConc.TextValue;
				row[2] = this.massConc.UnitText;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = this.denDensity.Caption;
				row[1] = this.denDensity.TextValue;
				row[2] = this.denDensity.UnitText;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = this.fraFirstDilution.Caption;
				row[1] = this.fraFirstDilution.TextValue;
				row[2] = this.fraFirstDilution.UnitText;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = this.volConcResult.Caption;
				row[1] = this.volConcResult.TextValue;
				row[2] = this.volConcResult.UnitText;
			}
			tableProject.Rows.Add(row);
			
			row = tableProject.NewRow();
			{
				row[0] = this.floTargetFlow.Caption;
				row[1] = this.floTargetFlow.TextValue;
				row[2] = this.floTargetFlow.UnitText;
			}
			tableProject.Rows.Add(row);
			
			// Hands the finished table to ProjectIO.
			ProjectIO.AddCalculation(tableProject);
		}
		
		/// <summary>
		/// Method to load project data.
		/// </summary>
		private void loadProjectData()
		{
			// With no tables in the project there is nothing to choose from, so the form keeps its
			// designer defaults.
			if (ProjectIO.ProjectData.Tables.Count == 0)
			{
				return;
			}
			
			// EqSelect lists only tables whose first cell matches this calculation type.
			// ItemsCount is zero when none match, and then no dialog is shown.
			EqSelect eqSel = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.ChemicalDosing);
			if (eqSel.ItemsCount == 0)
			{
				return;
			}
			
			// On OK, EqSelect has already stored the chosen table name in ProjectIO.SelectedETag.
			// Its New button returns Cancel and skips loading.
			if (eqSel.ShowDialog() == DialogResult.OK)
			{
				int iUnit;
				
				// A missing row or an unconvertible cell jumps to the catch. Fields assigned
				// before the failure keep their loaded values and the rest keep what they had.
				try
				{
					this.ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
					this.ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
					this.ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
					this.ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);
					
					// The unit is selected before the value text is set, so the text is applied
					// under its saved unit. A result of -1 leaves the current unit in place.
					iUnit = this.volcStorDisinf.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
					if (iUnit != -1)
					{
						this.volcStorDisinf.UnitSelectedIndex = iUnit;
					}
					this.volcStorDisinf.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));
					
					iUnit = this.massConc.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
					if (iUnit != -1)
					{
						this.massConc.UnitSelectedIndex = iUnit;
					}
					this.massConc.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));
					
					iUnit = this.denDensity.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
					if (iUnit != -1)
					{
						this.denDensity.UnitSelectedIndex = iUnit;
					}
					this.denDensity.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));
					
					iUnit = this.fraFirstDilution.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
					if (iUnit != -1)
					{
						this.fraFirstDilution.UnitSelectedIndex = iUnit;
					}
					this.fraFirstDilution.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));
					
					iUnit = this.volConcResult.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
					if (iUnit != -1)
					{
						this.volConcResult.UnitSelectedIndex = iUnit;
					}
					this.volConcResult.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));
					
					iUnit = this.floTargetFlow.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
					if (iUnit != -1)
					{
						this.floTargetFlow.UnitSelectedIndex = iUnit;
					}
					this.floTargetFlow.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));
				}
				catch (Exception)
				{
					// After the message the method continues and recomputes results from whatever
					// was loaded.
					MessageBox.Show("Loading data failed!", "Error loading data", MessageBoxButtons.OK);
				}
				
				// Recomputes results from the loaded inputs, since result values are never saved.
				this.generateResults();
			}
		}
		
		#endregion
		
		#endregion
	
		#region Constructor and event methods of controls
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public Disinfection()
		{
			// Controls must exist before loadProjectData writes into them.
			this.InitializeComponent();
			this.loadProjectData();
			// Computes results also for the default inputs when loading returned early or was
			// cancelled.
			this.generateResults();
		}
		
		/// <summary>
		/// The sender's TrigSIVChangedEvent flag is cleared while results are recomputed and set
		/// again afterwards. All six input handlers below follow the same pattern.
		/// </summary>
		void volcStorDisinf_SIValueChanged(object sender, EventArgs e)
		{
			this.volcStorDisinf.TrigSIVChangedEvent = false;
			this.generateResults();
			this.volcStorDisinf.TrigSIVChangedEvent = true;
		}
		
		void massConc_SIValueChanged(object sender, EventArgs e)
		{
			this.massConc.TrigSIVChangedEvent = false;
			this.generateResults();
			this.massConc.TrigSIVChangedEvent = true;
		}
		
		void denDensity_SIValueChanged(object sender, EventArgs e)
		{
			this.denDensity.TrigSIVChangedEvent = false;
			this.generateResults();
			this.denDensity.TrigSIVChangedEvent = true;
		}
		
		void fraFirstDilution_SIValueChanged(object sender, EventArgs e)
		{
			this.fraFirstDilution.TrigSIVChangedEvent = false;
			this.generateResults();
			this.fraFirstDilution.TrigSIVChangedEvent = true;
		}
		
		void volConcResult_SIValueChanged(object sender, EventArgs e)
		{
			this.volConcResult.TrigSIVChangedEvent = false;
			this.generateResults();
			this.volConcResult.TrigSIVChangedEvent = true;
		}
		
		void floTargetFlow_SIValueChanged(object sender, EventArgs e)
		{
			this.floTargetFlow.TrigSIVChangedEvent = false;
			this.generateResults();
			this.floTargetFlow.TrigSIVChangedEvent = true;
		}
		
		/// <summary>
		/// The density window opens on a file under the user's local application data folder. On
		/// OK, its values are read back from Shared.TempDouble indexes 0, 3 and 2 and from
		/// Shared.TempString.
		/// </summary>
		void volcStorDisinf_ButtonClicked(object sender, EventArgs e)
		{
			DensityWindow densWin = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);
			if (densWin.ShowDialog() == DialogResult.OK)
			{
				this.denDensity.SIValue = Shared.TempDouble[0];
				this.volcStorDisinf.SIValue = Shared.TempDouble[3];
				this.massConc.SIValue = Shared.TempDouble[2];
				this.ghLabels.Matter = Shared.TempString;
			}
		}
		
		
		//buttons
		void btnReport_Click(object sender, EventArgs e)
		{
			// iNoReports is the slot in Shared.ReportString this form writes to. The first click
			// writes slot 0. Later clicks either append to the next slot (Yes) or overwrite the
			// current one (No). For example, a second click with Yes writes slot 1.
			if (this.iNoReports > 0 && MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.iNoReports++;
			}
			// Grows the shared array just enough for the target slot, e.g. from length 1 to 2 when
			// the slot becomes 1.
			if (Shared.ReportString.Length <= this.iNoReports)
			{
				Array.Resize(ref Shared.ReportString, this.iNoReports + 1);
			}
			// Builds one HTML fragment with the header, the six inputs and the four results,
			// ending with Shared.EndOfPart.
			Shared.ReportString[this.iNoReports] = "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("ChemicalDosing") + "</" + Shared.MethodTag + "><p><b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag + "<br /><b>" + ghLabels.NotesLabel + "</b> " + this.ghLabels.Note + "<br /><b>" + ghLabels.ConstMatLabel + "</b> " + this.ghLabels.ConstMat + "<br /><h3>" + this.grpInput.Text + "</h3>" + this.volcStorDisinf.HTMLFormattedValue + "<br />" + this.massConc.HTMLFormattedValue + "<br />" + this.denDensity.HTMLFormattedValue + "<br />" + this.fraFirstDilution.HTMLFormattedValue + "<br />" + this.volConcResult.HTMLFormattedValue + "<br />" + this.floTargetFlow.HTMLFormattedValue + "<br /><h3>" + this.grpResult.Text + "</h3>" + this.floResult.HTMLFormattedValue + "<br />" + this.massReagentFlow.HTMLFormattedValue + "<br />" + this.volAnnualConsumption.HTMLFormattedValue + "<br />" + this.masAnualConsumpt.HTMLFormattedValue + "<br />" + Shared.EndOfPart;
			// Lets the subscribed main window pick up the updated report text.
			this.OnReportGenerated(new EventArgs());
		}
		
		
		void btnExit_Click(object sender, EventArgs e)
		{
			// The equipment tag names the saved table, so saving is refused without one and the
			// form stays open.
			if (ProjectIO.IsStringEmpty(this.ghLabels.Tag))
			{
				MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
				return;
			}
			
			// The table is added to the project before the form closes with OK.
			this.createProjectTable();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		void btnHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens a fixed topic in the help file. Any failure is reported with the exception
				// message instead of being thrown.
				Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "calculation911.html");
			}
			catch (Exception ex)
			{
				MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + ex.Message, Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
			}
		}
		#endregion
		
		#region Dispose before closing
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		private Button btnHelp;
		
		#region InitializeComponent
		/// <summary>
		/// Sets the default inputs (stock 150, mass concentration 0.125, density 1100, dilution
		/// 0.01, target 0.0002, flow 0.002778) and their limits, makes the four result boxes
		/// read-only, and wires the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Disinfection));
			this.btnExit = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.grpInput = new System.Windows.Forms.GroupBox();
			this.denDensity = new DalnoTra.DensityInputBox();
			this.massConc = new DalnoTra.MassConcInputBox();
			this.floTargetFlow = new DalnoTra.FlowInputBox();
			this.volConcResult = new DalnoTra.VolConInputBox();
			this.fraFirstDilution = new DalnoTra.FractionInputBox();
			this.volcStorDisinf = new DalnoTra.VolConInputBox();
			this.grpResult = new System.Windows.Forms.GroupBox();
			this.masAnualConsumpt = new DalnoTra.MassInputBox();
			this.volAnnualConsumption = new DalnoTra.VolumeInputBox();
			this.massReagentFlow = new DalnoTra.MassFlowInputBox();
			this.floResult = new DalnoTra.FlowInputBox();
			this.ghLabels = new DalnoTra.GeneralHeader();
			this.btnHelp = new System.Windows.Forms.Button();
			this.grpInput.SuspendLayout();
			this.grpResult.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			resources.ApplyResources(this.btnExit, "btnExit");
			this.btnExit.Name = "btnExit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnReport
			// 
			resources.ApplyResources(this.btnReport, "btnReport");
			this.btnReport.Name = "btnReport";
			this.btnReport.UseVisualStyleBackColor = true;
			this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
			// 
			// grpInput
			// 
			resources.ApplyResources(this.grpInput, "grpInput");
			this.grpInput.Controls.Add(this.denDensity);
			this.grpInput.Controls.Add(this.massConc);
			this.grpInput.Controls.Add(this.floTargetFlow);
			this.grpInput.Controls.Add(this.volConcResult);
			this.grpInput.Controls.Add(this.fraFirstDilution);
			this.grpInput.Controls.Add(this.volcStorDisinf);
			this.grpInput.Name = "grpInput";
			this.grpInput.TabStop = false;
			// 
			// denDensity
			// 
			resources.ApplyResources(this.denDensity, "denDensity");
			this.denDensity.BoldLabel = false;
			this.denDensity.ButtonVisible = false;
			this.denDensity.ClickableLabel = false;
			this.denDensity.HintButton = false;
			this.denDensity.LowLimit = ((double)(0));
			this.denDensity.Name = "denDensity";
			this.denDensity.ReadOnly = false;
			this.denDensity.SIUnit = null;
			this.denDensity.SIValue = ((double)(1100));
			this.denDensity.TrigSIVChangedEvent = true;
			this.denDensity.UnitSelectedIndex = 0;
			this.denDensity.UpperLimit = ((double)(25000));
			this.denDensity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.denDensity_SIValueChanged);
			// 
			// massConc
			// 
			resources.ApplyResources(this.massConc, "massConc");
			this.massConc.BoldLabel = false;
			this.massConc.ButtonVisible = false;
			this.massConc.ClickableLabel = false;
			this.massConc.HintButton = false;
			this.massConc.LowLimit = ((double)(0));
			this.massConc.Name = "massConc";
			this.massConc.ReadOnly = false;
			this.massConc.SIDensity = ((double)(1000));
			this.massConc.SIUnit = null;
			this.massConc.SIValue = ((double)(0.125));
			this.massConc.TrigSIVChangedEvent = true;
			this.massConc.UnitSelectedIndex = 1;
			this.massConc.UpperLimit = ((double)(5));
			this.massConc.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.massConc_SIValueChanged);
			// 
			// floTargetFlow
			// 
			resources.ApplyResources(this.floTargetFlow, "floTargetFlow");
			this.floTargetFlow.BoldLabel = false;
			this.floTargetFlow.ButtonVisible = false;
			this.floTargetFlow.ClickableLabel = false;
			this.floTargetFlow.HintButton = false;
			this.floTargetFlow.LowLimit = ((double)(0));
			this.floTargetFlow.Name = "floTargetFlow";
			this.floTargetFlow.ReadOnly = false;
			this.floTargetFlow.SIUnit = null;
			this.floTargetFlow.SIValue = ((double)(0.002778));
			this.floTargetFlow.TrigSIVChangedEvent = true;
			this.floTargetFlow.UnitSelectedIndex = 2;
			this.floTargetFlow.UpperLimit = ((double)(10000000000));
			this.floTargetFlow.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.floTargetFlow_SIValueChanged);
			// 
			// volConcResult
			// 
			resources.ApplyResources(this.volConcResult, "volConcResult");
			this.volConcResult.BoldLabel = false;
			this.volConcResult.ButtonVisible = false;
			this.volConcResult.ClickableLabel = false;
			this.volConcResult.HintButton = false;
			this.volConcResult.LowLimit = ((double)(0));
			this.volConcResult.Name = "volConcResult";
			this.volConcResult.ReadOnly = false;
			this.volConcResult.SIUnit = null;
			this.volConcResult.SIValue = ((double)(0.0002));
			this.volConcResult.TrigSIVChangedEvent = true;
			this.volConcResult.UnitSelectedIndex = 1;
			this.volConcResult.UpperLimit = ((double)(2000));
			this.volConcResult.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.volConcResult_SIValueChanged);
			// 
			// fraFirstDilution
			// 
			resources.ApplyResources(this.fraFirstDilution, "fraFirstDilution");
			this.fraFirstDilution.BoldLabel = false;
			this.fraFirstDilution.ButtonVisible = false;
			this.fraFirstDilution.ClickableLabel = false;
			this.fraFirstDilution.HintButton = false;
			this.fraFirstDilution.LowLimit = ((double)(0));
			this.fraFirstDilution.Name = "fraFirstDilution";
			this.fraFirstDilution.ReadOnly = false;
			this.fraFirstDilution.SIUnit = null;
			this.fraFirstDilution.SIValue = ((double)(0.01));
			this.fraFirstDilution.TrigSIVChangedEvent = true;
			this.fraFirstDilution.UnitSelectedIndex = 0;
			this.fraFirstDilution.UpperLimit = ((double)(1));
			this.fraFirstDilution.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.fraFirstDilution_SIValueChanged);
			// 
			// volcStorDisinf
			// 
			resources.ApplyResources(this.volcStorDisinf, "volcStorDisinf");
			this.volcStorDisinf.BoldLabel = false;
			this.volcStorDisinf.ButtonVisible = true;
			this.volcStorDisinf.ClickableLabel = false;
			this.volcStorDisinf.HintButton = true;
			this.volcStorDisinf.LowLimit = ((double)(0));
			this.volcStorDisinf.Name = "volcStorDisinf";
			this.volcStorDisinf.ReadOnly = false;
			this.volcStorDisinf.SIUnit = null;
			this.volcStorDisinf.SIValue = ((double)(150));
			this.volcStorDisinf.TrigSIVChangedEvent = true;
			this.volcStorDisinf.UnitSelectedIndex = 0;
			this.volcStorDisinf.UpperLimit = ((double)(2000));
			this.volcStorDisinf.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.volcStorDisinf_SIValueChanged);
			this.volcStorDisinf.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.volcStorDisinf_ButtonClicked);
			// 
			// grpResult
			// 
			resources.ApplyResources(this.grpResult, "grpResult");
			this.grpResult.Controls.Add(this.masAnualConsumpt);
			this.grpResult.Controls.Add(this.volAnnualConsumption);
			this.grpResult.Controls.Add(this.massReagentFlow);
			this.grpResult.Controls.Add(this.floResult);
			this.grpResult.Name = "grpResult";
			this.grpResult.TabStop = false;
			// 
			// masAnualConsumpt
			// 
			resources.ApplyResources(this.masAnualConsumpt, "masAnualConsumpt");
			this.masAnualConsumpt.BoldLabel = false;
			this.masAnualConsumpt.ButtonVisible = false;
			this.masAnualConsumpt.ClickableLabel = false;
			this.masAnualConsumpt.HintButton = false;
			this.masAnualConsumpt.LowLimit = ((double)(0));
			this.masAnualConsumpt.Name = "masAnualConsumpt";
			this.masAnualConsumpt.ReadOnly = true;
			this.masAnualConsumpt.SIUnit = null;
			this.masAnualConsumpt.SIValue = ((double)(0));
			this.masAnualConsumpt.TrigSIVChangedEvent = true;
			this.masAnualConsumpt.UnitSelectedIndex = 0;
			this.masAnualConsumpt.UpperLimit = ((double)(100000000));
			// 
			// volAnnualConsumption
			// 
			resources.ApplyResources(this.volAnnualConsumption, "volAnnualConsumption");
			this.volAnnualConsumption.BoldLabel = false;
			this.volAnnualConsumption.ButtonVisible = false;
			this.volAnnualConsumption.ClickableLabel = false;
			this.volAnnualConsumption.HintButton = false;
			this.volAnnualConsumption.LowLimit = ((double)(0));
			this.volAnnualConsumption.Name = "volAnnualConsumption";
			this.volAnnualConsumption.ReadOnly = true;
			this.volAnnualConsumption.SIUnit = null;
			this.volAnnualConsumption.SIValue = ((double)(0));
			this.volAnnualConsumption.TrigSIVChangedEvent = true;
			this.volAnnualConsumption.UnitSelectedIndex = 0;
			this.volAnnualConsumption.UpperLimit = ((double)(10000000));
			// 
			// massReagentFlow
			// 
			resources.ApplyResources(this.massReagentFlow, "massReagentFlow");
			this.massReagentFlow.BoldLabel = false;
			this.massReagentFlow.ButtonVisible = false;
			this.massReagentFlow.ClickableLabel = false;
			this.massReagentFlow.HintButton = false;
			this.massReagentFlow.LowLimit = ((double)(0));
			this.massReagentFlow.Name = "massReagentFlow";
			this.massReagentFlow.ReadOnly = true;
			this.massReagentFlow.SIUnit = null;
			this.massReagentFlow.SIValue = ((double)(0));
			this.massReagentFlow.TrigSIVChangedEvent = true;
			this.massReagentFlow.UnitSelectedIndex = 1;
			this.massReagentFlow.UpperLimit = ((double)(100000));
			// 
			// floResult
			// 
			resources.ApplyResources(this.floResult, "floResult");
			this.floResult.BoldLabel = false;
			this.floResult.ButtonVisible = false;
			this.floResult.ClickableLabel = false;
			this.floResult.HintButton = false;
			this.floResult.LowLimit = ((double)(0));
			this.floResult.Name = "floResult";
			this.floResult.ReadOnly = true;
			this.floResult.SIUnit = null;
			this.floResult.SIValue = ((double)(0));
			this.floResult.TrigSIVChangedEvent = true;
			this.floResult.UnitSelectedIndex = 5;
			this.floResult.UpperLimit = ((double)(100000));
			// 
			// ghLabels
			// 
			resources.ApplyResources(this.ghLabels, "ghLabels");
			this.ghLabels.ConstMat = "";
			this.ghLabels.Matter = "";
			this.ghLabels.Name = "ghLabels";
			this.ghLabels.Note = "";
			this.ghLabels.Tag = "";
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// Disinfection
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.grpResult);
			this.Controls.Add(this.grpInput);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.ghLabels);
			this.MaximizeBox = false;
			this.Name = "Disinfection";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.grpInput.ResumeLayout(false);
			this.grpResult.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
