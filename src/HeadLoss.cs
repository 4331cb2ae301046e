/*
 * Computes the pressure drop of a liquid flowing through a pipe, plus the static lift and the pump
 * power, as a Windows form. The constructor builds the controls, may load a saved calculation
 * picked from the project, and runs generateResults; after that, each input box's SIValueChanged
 * handler reruns generateResults so the outputs follow the inputs. Picker buttons open list
 * dialogs that hand their choice back through Shared.TempDouble and Shared.TempString. The report
 * button writes HTML into the shared Shared.ReportString array and raises ReportUpdated. The exit
 * button saves the inputs as a project table, and loadProjectData later reads that table back by
 * row index.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Data.DataRowExtensions;

namespace DalnoTra
{
  /// <summary>
  /// The HeadLoss form
  /// </summary>
  public class HeadLoss : Form
  {
    /// <summary>
    /// Counter of report records
    /// </summary>
    private int iNoReports;

    /// <summary>
    /// Local resistance value taken from the local losses table
    /// </summary>
    private double dLocTable;

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds the equipment tag, material, substance and note that the report, the save and the load
    /// all use; the tag also names the saved table.
    /// </summary>
    private GeneralHeader ghLabels;
    private GroupBox grpInput;
    private FractionInputBox fraLocalRes;
    private LengthInpuBox lenPipeLength;
    private LengthInpuBox lenDiameter;
    private LengthInpuBox lenPipeRoughness;
    private ViscosityInputBox visLiquid;
    private DensityInputBox denLiquid;
    private FlowInputBox floFlow;
    private GroupBox grpOutput;
    /// <summary>
    /// The output boxes from here down to preHeadLoss are set ReadOnly in the designer and are
    /// written only by generateResults.
    /// </summary>
    private FractionInputBox fraReynolds;
    private Label lblFlowCharacter;
    private FractionInputBox fraFrictionCoef;
    private SpeedInputBox speFlowVelocity;
    private PressureInputBox preHeadLoss;
    private Button btnReport;
    private Button btnExit;
    private GroupBox grpOptional;
    /// <summary>
    /// Optional inputs: the height only adds the static term to the total, and the pump efficiency
    /// only divides the power.
    /// </summary>
    private LengthInpuBox lenGeoHeight;
    private PowerInputBox pwrPumpPower;
    private FractionInputBox fraPump;
    private PressureInputBox preTotalHL;
    private Button btnHelp;

    /// <summary>
    /// A collection of local losses for a report
    /// </summary>
    private string sLocalLossesTable = "";

    /// <summary>
    /// Inialization
    /// </summary>
    public HeadLoss()
    {
      // Must run first, because every later step reads the controls it creates.
      this.InitializeComponent();
      // Shows the Reynolds number with a precision override of "0", set in code rather than in the
      // designer.
      fraReynolds.OverridePrecision = "0";
      // Sets the shared current-calculation type before loading, so that project code sees this
      // form's type during the load dialog.
      ProjectIO.CurrentCalculation = ProjectIO.CalcType.PipeHeadLoss;
      // Can show an equipment picker before the form appears; it returns early when the project
      // has no tables or no saved head-loss items.
      this.loadProjectData();
      // Needed even when loading returns early, because loadProjectData recalculates only after a
      // confirmed selection; this fills the outputs from the designer defaults.
      this.generateResults();
    } //end of initialization

    /// <summary>
    /// The event handler executed when the liquid density value is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void DenLiquidSIValueChanged(object sender, EventArgs e)
    {
      // Clears the box's TrigSIVChangedEvent flag while generateResults runs and sets it back
      // afterwards; the other input handlers use the same bracket. Density feeds the Reynolds
      // number, the dynamic pressure and the static term.
      denLiquid.TrigSIVChangedEvent = false;
      this.generateResults();
      denLiquid.TrigSIVChangedEvent = true;
    } //end of DenLiquidSIValueChanged

    /// <summary>
    /// The event handler executed when the liquid viscosity value is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void VisLiquidSIValueChanged(object sender, EventArgs e)
    {
      // Viscosity only changes the Reynolds number, and through it the regime label and the
      // friction coefficient.
      visLiquid.TrigSIVChangedEvent = false;
      this.generateResults();
      visLiquid.TrigSIVChangedEvent = true;
    } //end of VisLiquidSIValueChanged

    /// <summary>
    /// The event handler executed when the pipe roughness is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void LenPipeRoughnessSIValueChanged(object sender, EventArgs e)
    {
      // Roughness only reaches the friction coefficient, which is recomputed only while roughness,
      // diameter and Reynolds are all above zero.
      lenPipeRoughness.TrigSIVChangedEvent = false;
      this.generateResults();
      lenPipeRoughness.TrigSIVChangedEvent = true;
    } //end of LenPipeRouhnessSIValueChanged

    /// <summary>
    /// The event handler executed when the pipe diameter is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void LenDiameterSIValueChanged(object sender, EventArgs e)
    {
      // Diameter changes the velocity, the Reynolds number, the friction coefficient and the L/D
      // term of the head loss.
      lenDiameter.TrigSIVChangedEvent = false;
      this.generateResults();
      lenDiameter.TrigSIVChangedEvent = true;
    } //end of LenDiameterSIValueChanged

    /// <summary>
    /// The event handler executed when the pipe length is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void LenPipeLengthSIValueChanged(object sender, EventArgs e)
    {
      // Length only scales the friction part of the head loss, through the ratio L/D.
      lenPipeLength.TrigSIVChangedEvent = false;
      this.generateResults();
      lenPipeLength.TrigSIVChangedEvent = true;
    } //end of LenPipeLengthSIValueChanged

    /// <summary>
    /// The event handler executed when the local resistance value is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void FraLocalResSIValueChanged(object sender, EventArgs e)
    {
      // The local resistance is added straight to the friction term inside the head-loss sum.
      fraLocalRes.TrigSIVChangedEvent = false;
      this.generateResults();
      fraLocalRes.TrigSIVChangedEvent = true;
    } //end of FraLocalResSIValueChanged

    /// <summary>
    /// The event handler executed when the flow rate is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void FloFlowSIValueChanged(object sender, EventArgs e)
    {
      // Flow changes the velocity and the Reynolds number, and it also multiplies the pump power
      // directly.
      floFlow.TrigSIVChangedEvent = false;
      this.generateResults();
      floFlow.TrigSIVChangedEvent = true;
    } //end of FloFlowSIValueChanged

    /// <summary>
    /// The event handler executed when the local loss button is clicked - calculate local resistance.
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void FraLocalResButtonClicked(object sender, EventArgs e)
    {
      // Opens a summing list dialog over a file in the user's local application-data folder; on OK
      // the dialog leaves the total in Shared.TempDouble[0] and the table text in
      // Shared.TempString.
      PropertySum myForm = new PropertySum(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.LocalHeadLoss, Shared.LocalHeadLossTitle, 1, 2);
      if (myForm.ShowDialog() == DialogResult.OK)
      {
        // Setting SIValue here can trigger the recalculation handler. The total is also kept in
        // dLocTable so that a later manual edit can be told apart from it.
        fraLocalRes.SIValue = Shared.TempDouble[0];
        // Stores the HTML table that BtnReportClick inserts after the local resistance line.
        this.sLocalLossesTable = Shared.TempString;
        this.dLocTable = Shared.TempDouble[0];
      }
    } //end of FraLocalResButtonClicked

    /// <summary>
    /// The event handler executed when the density button is clicked - show liquid properies list and update density and viscosity and chemical substance name.
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void DenLiquidButtonClicked(object sender, EventArgs e)
    {
      // The liquid list dialog returns density in TempDouble[0], viscosity in TempDouble[1] and
      // the substance name in TempString.
      DensityWindow myForm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);
      if (myForm.ShowDialog() == DialogResult.OK)
      {
        // Density and viscosity are set one after the other, so the recalculation can run twice,
        // once per change.
        denLiquid.SIValue = Shared.TempDouble[0];
        visLiquid.SIValue = Shared.TempDouble[1];
        ghLabels.Matter = Shared.TempString;
      }
    } //end of DenLiquidButtonClicked

    /// <summary>
    /// The event handler executed when the roughness button is clicked - show roughness list and update roughness value and surface name.
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void LenPipeRoughnessButtonClicked(object sender, EventArgs e)
    {
      // Reuses the same list dialog on the roughness file; only the first value and the surface
      // name are taken.
      DensityWindow myForm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.Roughness, Shared.RoughnessTitle);
      if (myForm.ShowDialog() == DialogResult.OK)
      {
        lenPipeRoughness.SIValue = Shared.TempDouble[0];
        ghLabels.ConstMat = Shared.TempString;
      }
    } //end of LenPipeRoughnessButtonClicked

    /// <summary>
    /// The event handler executed when the pipe diameter button is clicked - show pipes list and update diameter and equipment note
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void LenDiameterButtonClicked(object sender, EventArgs e)
    {
      // Same list dialog, loaded with the piping file.
      DensityWindow myForm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.Piping, Shared.PipingTitle);
      if (myForm.ShowDialog() == DialogResult.OK)
      {
        // Divides the list's fourth value by 1000 before storing it; for example, 50 becomes 0.05,
        // which is the designer's default diameter.
        lenDiameter.SIValue = Shared.TempDouble[3] / 1000;
        ghLabels.Note = Shared.TempString;
      }
    } //end of LenDiameterButtonClicked

    /// <summary>
    /// The event handler executed when the report button is clicked - produce HTML text
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void BtnReportClick(object sender, EventArgs e)
    {
      //Check for existing reports
      if (this.iNoReports > 0)
      {
        // After the first report, YES moves to the next slot and appends a new entry, while NO
        // keeps the index and overwrites the previous entry. The index is per form instance and
        // starts at 0 in the shared array.
        if (MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          this.iNoReports++;
      }
      // Grows the shared array by one when the target slot lies past its end; for example, a
      // length of 1 with index 1 resizes it to 2.
      if (Shared.ReportString.Length <= this.iNoReports)
        Array.Resize(ref Shared.ReportString, this.iNoReports + 1);
      // The local losses table is inserted raw with no line break of its own. The head loss is the
      // only value printed in bold.
      Shared.ReportString[this.iNoReports] = "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("HeadLossCalculation") + "</" + Shared.MethodTag + ">" +
        "<p>" +
        "<b>" + this.ghLabels.EqTagLabel + "</b> " + this.ghLabels.Tag + "<br />" +
        "<b>" + this.ghLabels.NotesLabel + "</b> " + this.ghLabels.Note + "<br />" +
        "<b>" + this.ghLabels.ConstMatLabel + "</b> " + this.ghLabels.ConstMat + "<br />" +
        denLiquid.HTMLFormattedValue + "<br />" +
        visLiquid.HTMLFormattedValue + "<br />" +
        lenPipeRoughness.HTMLFormattedValue + "<br />" +
        lenDiameter.HTMLFormattedValue + "<br />" +
        lenPipeLength.HTMLFormattedValue + "<br />" +
        floFlow.HTMLFormattedValue + "<br />" +
        fraLocalRes.HTMLFormattedValue + "<br />" +
        this.sLocalLossesTable +
        fraReynolds.HTMLFormattedValue + ", " + lblFlowCharacter.Text + "<br />" +
        fraFrictionCoef.HTMLFormattedValue + "<br />" +
        lenGeoHeight.HTMLFormattedValue + "<br />" +
        fraPump.HTMLFormattedValue + "<br />" +
        speFlowVelocity.HTMLFormattedValue + "<br />" +
        "<b>" + preHeadLoss.HTMLFormattedValue + "</b><br />" +
        preTotalHL.HTMLFormattedValue + "<br />" +
        pwrPumpPower.HTMLFormattedValue +
        Shared.EndOfPart;
      // Notifies subscribers only after the slot has been written.
      this.OnReportGenerated(new EventArgs());
    } //end of BtnReportClick

    /// <summary>
    /// Check of manually changed value
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void FraLocalResTextManuallyChanged(object sender, EventArgs e)
    {
      // Exact comparison with the last table total; any manual value that differs drops the table
      // from the report, while re-entering the same number keeps it.
      if (fraLocalRes.SIValue != this.dLocTable)
      {
        this.sLocalLossesTable = "";
      }
    } //end of FraLocalResTextManuallyChanged

    /// <summary>
    /// The event handler executed when the exit button is clicked - warn if the tag is empty
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void BtnExitClick(object sender, EventArgs e)
    {
      // The tag names the saved table, so exit is refused without one and nothing is saved.
      if (ProjectIO.IsStringEmpty(this.ghLabels.Tag))
      {
        MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
        return;
      }
      // In this form, saving happens only on this path; closing the window any other way stores
      // nothing.
      this.createProjectTable();
      this.Close();
    } //end of BtnExitClick

    /// <summary>
    /// The event handler executed when the value of Heigth between inlet and outlet is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void LenGeoHeightSIValueChanged(object sender, EventArgs e)
    {
      // Height only affects the static term ρ·g·h added to the total head loss.
      lenGeoHeight.TrigSIVChangedEvent = false;
      this.generateResults();
      lenGeoHeight.TrigSIVChangedEvent = true;
    } //end of LenGeoHeightSIValueChanged

    /// <summary>
    /// The event handler executed when the value of pump efficiency is externally changed
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void FraPumpSIValueChanged(object sender, EventArgs e)
    {
      // Efficiency only divides the pump power. A zero value makes that double division give
      // infinity, or NaN when the numerator is also zero.
      fraPump.TrigSIVChangedEvent = false;
      this.generateResults();
      fraPump.TrigSIVChangedEvent = true;
    } //end of FraPumpSIValueChanged

    /// <summary>
    /// The main computation method
    /// </summary>
    private void generateResults()
    {
      //Reynolds
      if (visLiquid.SIValue > 0 && lenDiameter.SIValue > 0)
      {
        // Skipped when viscosity or diameter is zero, in which case the Reynolds number, the
        // regime label and the velocity keep their previous values, which start at 0.
        fraReynolds.SIValue = Solver.Reynolds(floFlow.SIValue, denLiquid.SIValue, visLiquid.SIValue, lenDiameter.SIValue);
        lblFlowCharacter.Text = Solver.PipeFlowRegime(fraReynolds.SIValue);
        // Velocity is Q divided by the area πD²/4. With the defaults, 0.002778 / (π·0.05²/4 =
        // 0.0019635) ≈ 1.415 m/s.
        speFlowVelocity.SIValue = floFlow.SIValue / (Math.PI * Math.Pow(lenDiameter.SIValue, 2) / 4);
      }
      //Friction
      if (fraReynolds.SIValue > 0 && lenDiameter.SIValue > 0 && lenPipeRoughness.SIValue > 0)
      {
        // The friction coefficient keeps its previous value unless Reynolds, diameter and
        // roughness are all positive. The lines below then compute Δp = ρv²/2·(ζ + λ·L/D), add
        // ρ·g·h for the total, and give power = total·Q/η. With the defaults, ρv²/2 ≈ 998·2.0017/2
        // ≈ 998.9 Pa and L/D = 20, so with ζ = 0 the head loss is about 19977·λ Pa.
        fraFrictionCoef.SIValue = Solver.GoudarSonnad(lenDiameter.SIValue, lenPipeRoughness.SIValue, fraReynolds.SIValue);
      }
      // Head loss
      preHeadLoss.SIValue = denLiquid.SIValue * Math.Pow(speFlowVelocity.SIValue, 2) / 2
        * (fraLocalRes.SIValue + fraFrictionCoef.SIValue * lenPipeLength.SIValue / lenDiameter.SIValue);
      //Head & Static
      preTotalHL.SIValue = preHeadLoss.SIValue + lenGeoHeight.SIValue * denLiquid.SIValue * Shared.global_g;
      //Power
      pwrPumpPower.SIValue = preTotalHL.SIValue * floFlow.SIValue / fraPump.SIValue;
    } //end of generateResults

    /// <summary>
    /// Create project data table
    /// </summary>
    private void createProjectTable()
    {
      // The table is named from the tag and the calculation type, and it has Name, Value and Unit
      // text columns.
      DataTable myTable = new DataTable(ProjectIO.CreateTableName(this.ghLabels.Tag, ProjectIO.CalcType.PipeHeadLoss));
      myTable.Columns.Add("Name", typeof(string), "");
      myTable.Columns.Add("Value", typeof(string), "");
      myTable.Columns.Add("Unit", typeof(string), "");
      DataRow myRow = myTable.NewRow();
      // Row 0 holds the calculation type; rows 1–4 hold the header labels and rows 5–13 hold the
      // inputs in a fixed order. loadProjectData reads these exact indices, so the two methods
      // must change together.
      myRow[0] = ProjectIO.CalcType.PipeHeadLoss;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = "Equipment Tag";
      myRow[1] = this.ghLabels.Tag;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = "Material";
      myRow[1] = this.ghLabels.ConstMat;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = "Substance";
      myRow[1] = this.ghLabels.Matter;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = "Note";
      myRow[1] = this.ghLabels.Note;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = denLiquid.Caption;
      // Each input is saved as its displayed text together with the unit text, not as the SI
      // value.
      myRow[1] = denLiquid.TextValue;
      myRow[2] = denLiquid.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = visLiquid.Caption;
      myRow[1] = visLiquid.TextValue;
      myRow[2] = visLiquid.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = lenPipeRoughness.Caption;
      myRow[1] = lenPipeRoughness.TextValue;
      myRow[2] = lenPipeRoughness.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = lenDiameter.Caption;
      myRow[1] = lenDiameter.TextValue;
      myRow[2] = lenDiameter.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = lenPipeLength.Caption;
      myRow[1] = lenPipeLength.TextValue;
      myRow[2] = lenPipeLength.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = fraLocalRes.Caption;
      myRow[1] = fraLocalRes.TextValue;
      myRow[2] = fraLocalRes.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = floFlow.Caption;
      myRow[1] = floFlow.TextValue;
      myRow[2] = floFlow.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = lenGeoHeight.Caption;
      myRow[1] = lenGeoHeight.TextValue;
      myRow[2] = lenGeoHeight.UnitText;
      myTable.Rows.Add(myRow);
      myRow = myTable.NewRow();
      myRow[0] = fraPump.Caption;
      myRow[1] = fraPump.TextValue;
      myRow[2] = fraPump.UnitText;
      myTable.Rows.Add(myRow);
      // Hands the finished table to the project.
      ProjectIO.AddCalculation(myTable);
    } //end of createProjectTable

    /// <summary>
    /// Load data from project
    /// </summary>
    private void loadProjectData()
    {
      int myIndex;
      // Nothing to offer when the project has no tables at all.
      if (ProjectIO.ProjectData.Tables.Count == 0) return;
      EqSelect myForm = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.PipeHeadLoss);
      // Also returns, without any dialog, when the project has no saved items of this calculation
      // type.
      if (myForm.ItemsCount == 0) return;
      if (myForm.ShowDialog() == DialogResult.OK)
      {
        try
        {
          // The chosen table is found through ProjectIO.SelectedETag, which this code reads only
          // after the dialog returns OK.
          this.ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
          this.ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
          this.ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
          this.ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);
          // UnitIndex returns -1 for a unit text it does not know, and the current unit is then
          // kept. The unit is selected before the text is assigned, matching the text-plus-unit
          // pairs written on save.
          myIndex = denLiquid.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
          if (myIndex != -1) denLiquid.UnitSelectedIndex = myIndex;
          // The stored text passes through ProjectIO.DP before it is assigned.
          denLiquid.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));
          myIndex = visLiquid.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
          if (myIndex != -1) visLiquid.UnitSelectedIndex = myIndex;
          visLiquid.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));
          myIndex = lenPipeRoughness.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
          if (myIndex != -1) lenPipeRoughness.UnitSelectedIndex = myIndex;
          lenPipeRoughness.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));
          myIndex = lenDiameter.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
          if (myIndex != -1) lenDiameter.UnitSelectedIndex = myIndex;
          lenDiameter.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));
          myIndex = lenPipeLength.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
          if (myIndex != -1) lenPipeLength.UnitSelectedIndex = myIndex;
          lenPipeLength.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));
          myIndex = fraLocalRes.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
          if (myIndex != -1) fraLocalRes.UnitSelectedIndex = myIndex;
          fraLocalRes.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));
          myIndex = floFlow.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(2));
          if (myIndex != -1) floFlow.UnitSelectedIndex = myIndex;
          floFlow.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(1));
          myIndex = lenGeoHeight.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(2));
          if (myIndex != -1) lenGeoHeight.UnitSelectedIndex = myIndex;
          lenGeoHeight.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(1));
          myIndex = fraPump.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(2));
          if (myIndex != -1) fraPump.UnitSelectedIndex = myIndex;
          fraPump.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(1));
        }
        catch (Exception)
        {
        }
        // Runs whether or not the load finished, so the outputs match whatever inputs were
        // actually set.
        this.generateResults();
      }
    } //end of loadProjectData

    /// <summary>
    /// A report has been generated - send it to the main window
    /// </summary>
    /// <param name="e">standard</param>
    private void OnReportGenerated(EventArgs e)
    {
      // Raises ReportUpdated only when there is a subscriber, with this form as the sender.
      if (this.ReportUpdated != null)
        this.ReportUpdated(this, e);
    } //end of ReportGenerated

    /// <summary>
    /// A report has been generated - send it to the main window
    /// </summary>
    public event EventHandler ReportUpdated;

    /// <summary>
    /// Assistance button presssed - start help file
    /// </summary>
    /// <param name="sender">standard</param>
    /// <param name="e">standard</param>
    private void BtnHelpClick(object sender, EventArgs e)
    {
      try
      {
        // The help file is named without a folder, and the topic page within it is fixed.
        Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "calculationhl.html");
      }
      catch (Exception ex)
      {
        // Any failure to open help is reported by appending the exception message to the localized
        // error text.
        MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + ex.Message, Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
      }
    } //end of BtnHelpClick

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed</param>
    protected override void Dispose(bool disposing)
    {
      // Releases the component container only on an explicit dispose, and only when one exists.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    } //end of Dispose

    /// <summary>
    /// Designer support method
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeadLoss));
      this.ghLabels = new GeneralHeader();
      this.grpInput = new GroupBox();
      this.floFlow = new FlowInputBox();
      this.fraLocalRes = new FractionInputBox();
      this.lenPipeLength = new LengthInpuBox();
      this.lenDiameter = new LengthInpuBox();
      this.lenPipeRoughness = new LengthInpuBox();
      this.visLiquid = new ViscosityInputBox();
      this.denLiquid = new DensityInputBox();
      this.grpOutput = new GroupBox();
      this.preTotalHL = new PressureInputBox();
      this.pwrPumpPower = new PowerInputBox();
      this.preHeadLoss = new PressureInputBox();
      this.speFlowVelocity = new SpeedInputBox();
      this.fraFrictionCoef = new FractionInputBox();
      this.lblFlowCharacter = new Label();
      this.fraReynolds = new FractionInputBox();
      this.btnReport = new Button();
      this.btnExit = new Button();
      this.grpOptional = new GroupBox();
      this.fraPump = new FractionInputBox();
      this.lenGeoHeight = new LengthInpuBox();
      this.btnHelp = new Button();
      this.grpInput.SuspendLayout();
      this.grpOutput.SuspendLayout();
      this.grpOptional.SuspendLayout();
      this.SuspendLayout();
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
      // grpInput
      //
      resources.ApplyResources(this.grpInput, "grpInput");
      this.grpInput.Controls.Add(this.floFlow);
      this.grpInput.Controls.Add(this.fraLocalRes);
      this.grpInput.Controls.Add(this.lenPipeLength);
      this.grpInput.Controls.Add(this.lenDiameter);
      this.grpInput.Controls.Add(this.lenPipeRoughness);
      this.grpInput.Controls.Add(this.visLiquid);
      this.grpInput.Controls.Add(this.denLiquid);
      this.grpInput.Name = "grpInput";
      this.grpInput.TabStop = false;
      //
      // floFlow
      //
      resources.ApplyResources(this.floFlow, "floFlow");
      this.floFlow.BoldLabel = false;
      this.floFlow.ButtonVisible = false;
      this.floFlow.ClickableLabel = false;
      this.floFlow.HintButton = false;
      this.floFlow.LowLimit = 0D;
      this.floFlow.Name = "floFlow";
      this.floFlow.ReadOnly = false;
      this.floFlow.SIUnit = null;
      this.floFlow.SIValue = 0.002778D;
      this.floFlow.TrigSIVChangedEvent = true;
      this.floFlow.UnitSelectedIndex = 2;
      this.floFlow.UpperLimit = 1000000D;
      this.floFlow.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.FloFlowSIValueChanged);
      //
      // fraLocalRes
      //
      resources.ApplyResources(this.fraLocalRes, "fraLocalRes");
      this.fraLocalRes.BoldLabel = false;
      this.fraLocalRes.ButtonVisible = true;
      this.fraLocalRes.ClickableLabel = false;
      this.fraLocalRes.HintButton = false;
      this.fraLocalRes.LowLimit = 0D;
      this.fraLocalRes.Name = "fraLocalRes";
      this.fraLocalRes.ReadOnly = false;
      this.fraLocalRes.SIUnit = null;
      this.fraLocalRes.SIValue = 0D;
      this.fraLocalRes.TrigSIVChangedEvent = true;
      this.fraLocalRes.UnitSelectedIndex = 0;
      this.fraLocalRes.UpperLimit = 10000D;
      this.fraLocalRes.TextManuallyChanged += new UnitInputBox.TextManuallyChangedEventHandler(this.FraLocalResTextManuallyChanged);
      this.fraLocalRes.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.FraLocalResSIValueChanged);
      this.fraLocalRes.ButtonClicked += new UnitInputBox.ButtonClickedEventHandler(this.FraLocalResButtonClicked);
      //
      // lenPipeLength
      //
      resources.ApplyResources(this.lenPipeLength, "lenPipeLength");
      this.lenPipeLength.BoldLabel = false;
      this.lenPipeLength.ButtonVisible = false;
      this.lenPipeLength.ClickableLabel = false;
      this.lenPipeLength.HintButton = false;
      this.lenPipeLength.LowLimit = 0D;
      this.lenPipeLength.Name = "lenPipeLength";
      this.lenPipeLength.ReadOnly = false;
      this.lenPipeLength.SIUnit = null;
      this.lenPipeLength.SIValue = 1D;
      this.lenPipeLength.TrigSIVChangedEvent = true;
      this.lenPipeLength.UnitSelectedIndex = 0;
      this.lenPipeLength.UpperLimit = 10000000D;
      this.lenPipeLength.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.LenPipeLengthSIValueChanged);
      //
      // lenDiameter
      //
      resources.ApplyResources(this.lenDiameter, "lenDiameter");
      this.lenDiameter.BoldLabel = false;
      this.lenDiameter.ButtonVisible = true;
      this.lenDiameter.ClickableLabel = false;
      this.lenDiameter.HintButton = false;
      this.lenDiameter.LowLimit = 0D;
      this.lenDiameter.Name = "lenDiameter";
      this.lenDiameter.ReadOnly = false;
      this.lenDiameter.SIUnit = null;
      this.lenDiameter.SIValue = 0.05D;
      this.lenDiameter.TrigSIVChangedEvent = true;
      this.lenDiameter.UnitSelectedIndex = 1;
      this.lenDiameter.UpperLimit = 10D;
      this.lenDiameter.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.LenDiameterSIValueChanged);
      this.lenDiameter.ButtonClicked += new UnitInputBox.ButtonClickedEventHandler(this.LenDiameterButtonClicked);
      //
      // lenPipeRoughness
      //
      resources.ApplyResources(this.lenPipeRoughness, "lenPipeRoughness");
      this.lenPipeRoughness.BoldLabel = false;
      this.lenPipeRoughness.ButtonVisible = true;
      this.lenPipeRoughness.ClickableLabel = false;
      this.lenPipeRoughness.HintButton = false;
      this.lenPipeRoughness.LowLimit = 0D;
      this.lenPipeRoughness.Name = "lenPipeRoughness";
      this.lenPipeRoughness.ReadOnly = false;
      this.lenPipeRoughness.SIUnit = null;
      this.lenPipeRoughness.SIValue = 1E-07D;
      this.lenPipeRoughness.TrigSIVChangedEvent = true;
      this.lenPipeRoughness.UnitSelectedIndex = 1;
      this.lenPipeRoughness.UpperLimit = 0.1D;
      this.lenPipeRoughness.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.LenPipeRoughnessSIValueChanged);
      this.lenPipeRoughness.ButtonClicked += new UnitInputBox.ButtonClickedEventHandler(this.LenPipeRoughnessButtonClicked);
      //
      // visLiquid
      //
      resources.ApplyResources(this.visLiquid, "visLiquid");
      this.visLiquid.BoldLabel = false;
      this.visLiquid.ButtonVisible = false;
      this.visLiquid.ClickableLabel = false;
      this.visLiquid.HintButton = false;
      this.visLiquid.LowLimit = 0D;
      this.visLiquid.Name = "visLiquid";
      this.visLiquid.ReadOnly = false;
      this.visLiquid.SIUnit = null;
      this.visLiquid.SIValue = 0.001D;
      this.visLiquid.TrigSIVChangedEvent = true;
      this.visLiquid.UnitSelectedIndex = 1;
      this.visLiquid.UpperLimit = 25000D;
      this.visLiquid.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.VisLiquidSIValueChanged);
      //
      // denLiquid
      //
      resources.ApplyResources(this.denLiquid, "denLiquid");
      this.denLiquid.BoldLabel = false;
      this.denLiquid.ButtonVisible = true;
      this.denLiquid.ClickableLabel = false;
      this.denLiquid.HintButton = false;
      this.denLiquid.LowLimit = 0D;
      this.denLiquid.Name = "denLiquid";
      this.denLiquid.ReadOnly = false;
      this.denLiquid.SIUnit = null;
      this.denLiquid.SIValue = 998D;
      this.denLiquid.TrigSIVChangedEvent = true;
      this.denLiquid.UnitSelectedIndex = 0;
      this.denLiquid.UpperLimit = 25000D;
      this.denLiquid.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.DenLiquidSIValueChanged);
      this.denLiquid.ButtonClicked += new UnitInputBox.ButtonClickedEventHandler(this.DenLiquidButtonClicked);
      //
      // grpOutput
      //
      resources.ApplyResources(this.grpOutput, "grpOutput");
      this.grpOutput.Controls.Add(this.preTotalHL);
      this.grpOutput.Controls.Add(this.pwrPumpPower);
      this.grpOutput.Controls.Add(this.preHeadLoss);
      this.grpOutput.Controls.Add(this.speFlowVelocity);
      this.grpOutput.Controls.Add(this.fraFrictionCoef);
      this.grpOutput.Controls.Add(this.lblFlowCharacter);
      this.grpOutput.Controls.Add(this.fraReynolds);
      this.grpOutput.Name = "grpOutput";
      this.grpOutput.TabStop = false;
      //
      // preTotalHL
      //
      resources.ApplyResources(this.preTotalHL, "preTotalHL");
      this.preTotalHL.BoldLabel = false;
      this.preTotalHL.ButtonVisible = false;
      this.preTotalHL.ClickableLabel = false;
      this.preTotalHL.HintButton = false;
      this.preTotalHL.LowLimit = 0D;
      this.preTotalHL.Name = "preTotalHL";
      this.preTotalHL.ReadOnly = true;
      this.preTotalHL.SIUnit = null;
      this.preTotalHL.SIValue = 0D;
      this.preTotalHL.TrigSIVChangedEvent = true;
      this.preTotalHL.UnitSelectedIndex = 3;
      this.preTotalHL.UpperLimit = 100000000D;
      //
      // pwrPumpPower
      //
      resources.ApplyResources(this.pwrPumpPower, "pwrPumpPower");
      this.pwrPumpPower.BoldLabel = false;
      this.pwrPumpPower.ButtonVisible = false;
      this.pwrPumpPower.ClickableLabel = false;
      this.pwrPumpPower.HintButton = false;
      this.pwrPumpPower.LowLimit = 0D;
      this.pwrPumpPower.Name = "pwrPumpPower";
      this.pwrPumpPower.ReadOnly = true;
      this.pwrPumpPower.SIUnit = null;
      this.pwrPumpPower.SIValue = 0D;
      this.pwrPumpPower.TrigSIVChangedEvent = true;
      this.pwrPumpPower.UnitSelectedIndex = 1;
      this.pwrPumpPower.UpperLimit = 1000000D;
      //
      // preHeadLoss
      //
      resources.ApplyResources(this.preHeadLoss, "preHeadLoss");
      this.preHeadLoss.BoldLabel = false;
      this.preHeadLoss.ButtonVisible = false;
      this.preHeadLoss.ClickableLabel = false;
      this.preHeadLoss.HintButton = false;
      this.preHeadLoss.LowLimit = 0D;
      this.preHeadLoss.Name = "preHeadLoss";
      this.preHeadLoss.ReadOnly = true;
      this.preHeadLoss.SIUnit = null;
      this.preHeadLoss.SIValue = 0D;
      this.preHeadLoss.TrigSIVChangedEvent = true;
      this.preHeadLoss.UnitSelectedIndex = 3;
      this.preHeadLoss.UpperLimit = 100000000D;
      //
      // speFlowVelocity
      //
      resources.ApplyResources(this.speFlowVelocity, "speFlowVelocity");
      this.speFlowVelocity.BoldLabel = false;
      this.speFlowVelocity.ButtonVisible = false;
      this.speFlowVelocity.ClickableLabel = false;
      this.speFlowVelocity.HintButton = false;
      this.speFlowVelocity.LowLimit = 0D;
      this.speFlowVelocity.Name = "speFlowVelocity";
      this.speFlowVelocity.ReadOnly = true;
      this.speFlowVelocity.SIUnit = null;
      this.speFlowVelocity.SIValue = 0D;
      this.speFlowVelocity.TrigSIVChangedEvent = true;
      this.speFlowVelocity.UnitSelectedIndex = 0;
      this.speFlowVelocity.UpperLimit = 50D;
      //
      // fraFrictionCoef
      //
      resources.ApplyResources(this.fraFrictionCoef, "fraFrictionCoef");
      this.fraFrictionCoef.BoldLabel = false;
      this.fraFrictionCoef.ButtonVisible = false;
      this.fraFrictionCoef.ClickableLabel = false;
      this.fraFrictionCoef.HintButton = false;
      this.fraFrictionCoef.LowLimit = 0D;
      this.fraFrictionCoef.Name = "fraFrictionCoef";
      this.fraFrictionCoef.ReadOnly = true;
      this.fraFrictionCoef.SIUnit = null;
      this.fraFrictionCoef.SIValue = 0D;
      this.fraFrictionCoef.TrigSIVChangedEvent = true;
      this.fraFrictionCoef.UnitSelectedIndex = 0;
      this.fraFrictionCoef.UpperLimit = 100D;
      //
      // lblFlowCharacter
      //
      resources.ApplyResources(this.lblFlowCharacter, "lblFlowCharacter");
      this.lblFlowCharacter.Name = "lblFlowCharacter";
      //
      // fraReynolds
      //
      resources.ApplyResources(this.fraReynolds, "fraReynolds");
      this.fraReynolds.BoldLabel = false;
      this.fraReynolds.ButtonVisible = false;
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
      //
      // btnReport
      //
      resources.ApplyResources(this.btnReport, "btnReport");
      this.btnReport.Name = "btnReport";
      this.btnReport.UseVisualStyleBackColor = true;
      this.btnReport.Click += new EventHandler(this.BtnReportClick);
      //
      // btnExit
      //
      resources.ApplyResources(this.btnExit, "btnExit");
      this.btnExit.Name = "btnExit";
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new EventHandler(this.BtnExitClick);
      //
      // grpOptional
      //
      resources.ApplyResources(this.grpOptional, "grpOptional");
      this.grpOptional.Controls.Add(this.fraPump);
      this.grpOptional.Controls.Add(this.lenGeoHeight);
      this.grpOptional.Name = "grpOptional";
      this.grpOptional.TabStop = false;
      //
      // fraPump
      //
      resources.ApplyResources(this.fraPump, "fraPump");
      this.fraPump.BoldLabel = false;
      this.fraPump.ButtonVisible = false;
      this.fraPump.ClickableLabel = false;
      this.fraPump.HintButton = false;
      this.fraPump.LowLimit = 0D;
      this.fraPump.Name = "fraPump";
      this.fraPump.ReadOnly = false;
      this.fraPump.SIUnit = null;
      this.fraPump.SIValue = 0.5D;
      this.fraPump.TrigSIVChangedEvent = true;
      this.fraPump.UnitSelectedIndex = 1;
      this.fraPump.UpperLimit = 1D;
      this.fraPump.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.FraPumpSIValueChanged);
      //
      // lenGeoHeight
      //
      resources.ApplyResources(this.lenGeoHeight, "lenGeoHeight");
      this.lenGeoHeight.BoldLabel = false;
      this.lenGeoHeight.ButtonVisible = false;
      this.lenGeoHeight.ClickableLabel = false;
      this.lenGeoHeight.HintButton = false;
      this.lenGeoHeight.LowLimit = 0D;
      this.lenGeoHeight.Name = "lenGeoHeight";
      this.lenGeoHeight.ReadOnly = false;
      this.lenGeoHeight.SIUnit = null;
      this.lenGeoHeight.SIValue = 0D;
      this.lenGeoHeight.TrigSIVChangedEvent = true;
      this.lenGeoHeight.UnitSelectedIndex = 0;
      this.lenGeoHeight.UpperLimit = 10000D;
      this.lenGeoHeight.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.LenGeoHeightSIValueChanged);
      //
      // btnHelp
      //
      resources.ApplyResources(this.btnHelp, "btnHelp");
      this.btnHelp.BackColor = SystemColors.ButtonFace;
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.UseVisualStyleBackColor = false;
      this.btnHelp.Click += new EventHandler(this.BtnHelpClick);
      //
      // HeadLoss
      //
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.grpOptional);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnReport);
      this.Controls.Add(this.grpOutput);
      this.Controls.Add(this.grpInput);
      this.Controls.Add(this.ghLabels);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "HeadLoss";
      this.grpInput.ResumeLayout(false);
      this.grpOutput.ResumeLayout(false);
      this.grpOptional.ResumeLayout(false);
      this.ResumeLayout(false);
    } //end of InitializeComponent
  } //end of class HeadLoss
} //end of namespace
