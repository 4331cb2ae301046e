/*
 * Calculates the air and water needed to backwash a sand filter from its diameter, bed height,
 * flow, washing pressure, medium density, solids load and up to three wash steps. Input boxes
 * raise change events that call generateResults, which derives section area, filtration speed,
 * medium mass, cycle volume, cycle length and daily wash water, and calls fillTable to rebuild the
 * step table and the totals kept in fields. The report button builds HTML from the boxes and the
 * table into a slot of the shared report array and raises ReportUpdated. Inputs are saved as a
 * name/value/unit table on exit and read back by row position when the form opens, so the save and
 * load row orders must match.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace DalnoTra
{
	/// <summary>
	/// This class contains definition for dialog calculations of required amounts of air and water for cleaning the sand filters
	/// </summary>
	public class SandFilterWash : System.Windows.Forms.Form
	{
		/// <summary>
		/// Slot in Shared.ReportString that the next report writes to; answering Yes to the append
		/// question moves it one slot on, otherwise the same slot is overwritten.
		/// </summary>
		private int iNoReports = 0;
		/// <summary>
		/// Calculation text returned by the TSS dialog; it goes into the report only while the TSS
		/// box still holds dCalcTSS.
		/// </summary>
		private string sTSSCalc = "";
		/// <summary>
		/// TSS value the dialog returned, kept so includeTSSCalculation can tell whether the box
		/// has since been given a different value.
		/// </summary>
		private double dCalcTSS = 0;
		/// <summary>
		/// Air volume summed over the active steps, each in the volume unit matched to the flow
		/// box, for the table's sum row.
		/// </summary>
		private double dAirTotal = 0;
		/// <summary>
		/// Water volume summed in displayed units, like dAirTotal, used only for the sum row.
		/// </summary>
		private double dWaterTotal = 0;
		/// <summary>
		/// The same water volume in SI units; generateResults multiplies it by washes per day, so
		/// displayed-unit values must not be added to it.
		/// </summary>
		private double dWaterTotalSI = 0;
		/// <summary>
		/// Step times added as each time box shows them in its own unit, for the sum row.
		/// </summary>
		private double dTimeTotal = 0;

		/// <summary>
		/// Container for designer components, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpFilter;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.GroupBox grpSteps;
		private System.Windows.Forms.GroupBox grpAir;
		private TimeInputBox timAirOnly;
		private SpeedInputBox speAirOnly;
		private LengthInpuBox lenCylHeight;
		private LengthInpuBox lenDia;
		private System.Windows.Forms.GroupBox grpWat;
		private SpeedInputBox speWat;
		private TimeInputBox timWat;
		private System.Windows.Forms.GroupBox grpAirWat;
		private SpeedInputBox speWatWat;
		private SpeedInputBox speAirWat;
		private TimeInputBox timAirWat;
		private PressureInputBox preWashingPressure;
		private FlowInputBox floFlow;
		private DensityInputBox denMedium;
		private System.Windows.Forms.GroupBox grpResults;
		private MassInputBox masMedia;
		private SpeedInputBox speFiltratingVel;
		private GeneralHeader ghLabels;
		private AreaInputBox areSection;
		/// <summary>
		/// Result table: row 0 holds unit texts, then one row per step whose time is above zero,
		/// then the sum row; generateHTMLTable relies on this layout.
		/// </summary>
		private System.Windows.Forms.ListView lvResult;
		private System.Windows.Forms.ColumnHeader chStep;
		private System.Windows.Forms.ColumnHeader chTime;
		private System.Windows.Forms.ColumnHeader chWatFlow;
		private System.Windows.Forms.ColumnHeader chAirFlow;
		private System.Windows.Forms.ColumnHeader chWatCon;
		private System.Windows.Forms.ColumnHeader chAirCon;
		private System.Windows.Forms.Button btnRecalc;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.GroupBox grpSolids;
		private VolConInputBox vcTSS;
		private AreaLoadInputBox alSludgeCap;
		private TimeInputBox timCycleLength;
		private VolumeInputBox volCycleCapacity;
		private VolumeInputBox volDailyCon;
		private System.Windows.Forms.Button btnHelp;
		
		/// <summary>
		/// Event that is called if the Report button is clicked
		/// </summary>
		public event EventHandler ReportUpdated;

		/// <summary>
		/// Global generation method that calls all other calculations
		/// </summary>
		private void generateResults()
		{
      // Circular section from the diameter: a 1 m diameter gives pi/4, about 0.785 m².
      areSection.SIValue = Math.PI * Math.Pow(lenDia.SIValue, 2) / 4;

      // A zero diameter leaves the filtration speed at its previous value instead of dividing by
      // zero.
      if (areSection.SIValue > 0)
      {
        // The default flow of 0.002778 m³/s over 0.785 m² gives about 0.00354 m/s.
        speFiltratingVel.SIValue = floFlow.SIValue / areSection.SIValue;
      }
      // Medium mass is bed volume times density; the defaults give 0.785 × 2 × 1500, about 2356 in
      // SI units.
      masMedia.SIValue = areSection.SIValue * lenCylHeight.SIValue * denMedium.SIValue;

      // fillTable must run before the daily consumption below, because it resets and refills
      // dWaterTotalSI.
      fillTable();

      // Cycle volume is the sludge the bed holds per area divided by the solids concentration,
      // times the area; for example 2 / 0.05 × 0.785 gives 31.4. With zero TSS the previous value
      // stays.
      if (vcTSS.SIValue > 0)
      {
        volCycleCapacity.SIValue = (alSludgeCap.SIValue / vcTSS.SIValue) * areSection.SIValue;
      }

      // Cycle length is the time the flow takes to pass the cycle volume: 31.4 / 0.002778 is about
      // 11300 s.
      if (floFlow.SIValue > 0)
      {
        timCycleLength.SIValue = volCycleCapacity.SIValue /
        floFlow.SIValue;
      }

      // A zero cycle length, as with the default zero sludge capacity, leaves the previous daily
      // consumption in place.
      if (timCycleLength.SIValue > 0)
      {
        // Washes per day times the water used per wash. 24 * 3600 is the integer 86400 and becomes
        // a double through the division. Example: a 43200 s cycle gives 2 washes a day.
        volDailyCon.SIValue = 24 * 3600 / timCycleLength.SIValue * dWaterTotalSI;
      }

		}

		/// <summary>
    /// Filling of the result table - sets flow and consumption values
    /// </summary>
		private void fillTable()
		{
      // The table is rebuilt on every call, so rows for steps whose time is set to zero disappear.
      lvResult.Items.Clear();

      string sTime = timAirOnly.UnitText;
      string sFlow = floFlow.UnitText;
      string sVolume = floFlow.AdequateVolumeUnit();
      // Unit row: the air-only box's time unit, the flow box's unit for flows and its matching
      // volume unit for volumes, with the air columns prefixed by N.
      string[] subrow = { "", sTime, sFlow , "N" + sFlow , sVolume , "N" + sVolume};
      string[] emptysubrow = { "", "", "", "", "", "" };

      // Each step block only adds to these totals, so they must be reset here or they would grow
      // on every recalculation.
      dAirTotal = 0;
      dWaterTotal = 0;
      dWaterTotalSI = 0;
      dTimeTotal = 0;


      int iIndex;
      ListViewItem lvItem = new ListViewItem(subrow);

      lvResult.Items.Add(lvItem);

      // Scratch boxes used only to convert SI results into the flow box's units and format them;
      // both are reused for every step.
      FlowInputBox fiBox = new FlowInputBox();
      VolumeInputBox viBox = new VolumeInputBox();

      #region Only air
      // Each step block runs only when its time is above zero and writes all six entries of the
      // shared array before adding a row.
      if (timAirOnly.SIValue > 0)
      {
        emptysubrow[0] = Shared.rmSource.GetString("AirOnly");

        dTimeTotal += timAirOnly.UnitedValue;
        emptysubrow[1] = timAirOnly.TextValue;
        emptysubrow[2] = "0";

        // The looked-up index is applied only when above zero, so a unit at index 0 or not found
        // leaves the scratch box on its current unit.
        iIndex = fiBox.UnitIndex(floFlow.UnitText);
        // Air flow is speed times area, scaled by (washing pressure + standard pressure) /
        // standard pressure; a washing pressure equal to the standard pressure doubles it.
        fiBox.SIValue = speAirOnly.SIValue * areSection.SIValue * (preWashingPressure.SIValue + Shared.global_stdPressure) / Shared.global_stdPressure;
        if (iIndex > 0)
        {
          fiBox.UnitSelectedIndex = iIndex;
        }
        emptysubrow[3] = fiBox.TextValue;
        emptysubrow[4] = "0";

        // Volume is flow times step time in SI; 0.00834 m/s over 0.785 m² is about 0.00655 m³/s
        // before the pressure factor, and over 180 s about 1.18 m³.
        viBox.SIValue = fiBox.SIValue * timAirOnly.SIValue;
        iIndex = viBox.UnitIndex(floFlow.AdequateVolumeUnit());
        if (iIndex > 0)
        {
          viBox.UnitSelectedIndex = iIndex;
        }

        // UnitedValue feeds the displayed-unit total; only the water steps also add their SIValue
        // to dWaterTotalSI.
        dAirTotal += viBox.UnitedValue;
        emptysubrow[5] = viBox.TextValue;

        lvItem = new ListViewItem(emptysubrow);
        lvResult.Items.Add(lvItem);
      }
      #endregion
      #region Air and water
      // Air and water together: the water columns use this step's water speed, the air columns its
      // air speed with the same pressure scaling as the air-only step.
      if (timAirWat.SIValue > 0)
      {
        emptysubrow[0] = Shared.rmSource.GetString("AirWater");

        dTimeTotal += timAirWat.UnitedValue;
        emptysubrow[1] = timAirWat.TextValue;

        iIndex = fiBox.UnitIndex(floFlow.UnitText);
        // The default 0.002224 m/s over 0.785 m² for 180 s gives about 0.314 m³ of water.
        fiBox.SIValue = speWatWat.SIValue * areSection.SIValue;
        if (iIndex > 0)
        {
          fiBox.UnitSelectedIndex = iIndex;
        }
        emptysubrow[2] = fiBox.TextValue;

        viBox.SIValue = fiBox.SIValue * timAirWat.SIValue;
        iIndex = viBox.UnitIndex(floFlow.AdequateVolumeUnit());
        if (iIndex > 0)
        {
          viBox.UnitSelectedIndex = iIndex;
        }
        dWaterTotal += viBox.UnitedValue;
        // Only water volumes enter the SI total used for daily consumption; air volumes are kept
        // out of it.
        dWaterTotalSI += viBox.SIValue;
        emptysubrow[4] = viBox.TextValue;

        iIndex = fiBox.UnitIndex(floFlow.UnitText);
        fiBox.SIValue = speAirWat.SIValue * areSection.SIValue * (preWashingPressure.SIValue + Shared.global_stdPressure) / Shared.global_stdPressure;
        if (iIndex > 0)
        {
          fiBox.UnitSelectedIndex = iIndex;
        }

        emptysubrow[3] = fiBox.TextValue;

        viBox.SIValue = fiBox.SIValue * timAirWat.SIValue;
        iIndex = viBox.UnitIndex(floFlow.AdequateVolumeUnit());
        if (iIndex > 0)
        {
          viBox.UnitSelectedIndex = iIndex;
        }

        dAirTotal += viBox.UnitedValue;
        emptysubrow[5] = viBox.TextValue;

        lvItem = new ListViewItem(emptysubrow);
        lvResult.Items.Add(lvItem);
      }
      #endregion
      #region Water only
      // Water only: the default 0.004448 m/s over 0.785 m² for 240 s gives about 0.838 m³, so the
      // default wash uses about 1.15 m³ of water in SI.
      if (timWat.SIValue > 0)
      {
        emptysubrow[0] = Shared.rmSource.GetString("WaterOnly");

        dTimeTotal += timWat.UnitedValue;
        emptysubrow[1] = timWat.TextValue;

        iIndex = fiBox.UnitIndex(floFlow.UnitText);
        fiBox.SIValue = speWat.SIValue * areSection.SIValue;
        if (iIndex > 0)
        {
          fiBox.UnitSelectedIndex = iIndex;
        }
        emptysubrow[2] = fiBox.TextValue;
        emptysubrow[3] = "0";

        viBox.SIValue = fiBox.SIValue * timWat.SIValue;
        iIndex = viBox.UnitIndex(floFlow.AdequateVolumeUnit());
        if (iIndex > 0)
        {
          viBox.UnitSelectedIndex = iIndex;
        }

        dWaterTotal += viBox.UnitedValue;
        dWaterTotalSI += viBox.SIValue;
        emptysubrow[4] = viBox.TextValue;
        emptysubrow[5] = "0";

        lvItem = new ListViewItem(emptysubrow);
        lvResult.Items.Add(lvItem);
      }
      #endregion

      #region Summary Row

      // The flow columns hold a dash because only times and volumes are summed.
      emptysubrow[0] = "Sum";
      // Totals are formatted with the shared precision format rather than through a unit box.
      emptysubrow[1] = dTimeTotal.ToString(Shared.TPrecision);
      emptysubrow[2] =  emptysubrow[3] = "-";
      emptysubrow[4] = dWaterTotal.ToString(Shared.TPrecision);
      emptysubrow[5] = dAirTotal.ToString(Shared.TPrecision);

      lvItem = new ListViewItem(emptysubrow);
      lvResult.Items.Add(lvItem);

      #endregion
		}

    /// <summary>
    /// Creates a HTML table from the listview
    /// </summary>
    /// <returns></returns>
    private string generateHTMLTable()
    {
      string firstrow = "", secondrow = "", row = "", table = "";

      // fillTable adds the unit row and the sum row unconditionally, so after any recalculation
      // the table has at least two rows.
      if (lvResult.Items.Count < 1)
      {
        return "Empty table";
      }

      table += "<table class =\"pressfilter\"><tr>";

      // Header cells come from the column captions and the second HTML row from the unit row,
      // whose texts pass through Shared.UnitToHtml.
      for (int j = 0; j < lvResult.Columns.Count; j++)
      {
        firstrow += "<th>" + lvResult.Columns[j].Text + "</th>";
        secondrow += "<td>" + Shared.UnitToHtml(lvResult.Items[0].SubItems[j].Text) + "</td>";
      }
      table += firstrow + "</tr><tr>" + secondrow + "</tr>";

      // Data rows start at index 1 to skip the unit row already written; their cell texts are
      // copied as they are.
      for (int i = 1; i < lvResult.Items.Count; i++)
      {
        row = "<tr>";
        for (int j = 0; j < lvResult.Items[i].SubItems.Count; j++)
        {
          row += "<td>" + lvResult.Items[i].SubItems[j].Text + "</td>";
        }
        row += "</tr>";
        table += row;
      }
      return table + "</table>";
    }

    /// <summary>
    /// Includes TSS calculation in the report if needed
    /// </summary>
    /// <returns>TSS calculation</returns>
    private string includeTSSCalculation()
		{
			// Exact comparison: editing the TSS box after using the dialog drops the stored text
			// from the report, and setting the same value again brings it back.
			if(vcTSS.SIValue == dCalcTSS)
			{
				return sTSSCalc;
			}
			else
			{
				return "";
			}
		}

    /// <summary>
    /// Invokes report generation
    /// </summary>
    /// <param name="e">Arguments of the event</param>
    private void OnReportGenerated(EventArgs e)
    {
      // Raised with this form as sender; with no subscriber nothing happens.
      if (ReportUpdated != null)
        ReportUpdated(this, e);
    }


    /// <summary>
    /// Create data table for a project part
    /// </summary>
    private void createProjectTable()
    {
      // Table named from the equipment tag and the calculation type; loadProjectData reads it back
      // by row index, so rows must keep this order.
      DataTable dt = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.SandFilterWash));
      dt.Columns.Add("Name", typeof(string), "");
      dt.Columns.Add("Value", typeof(string), "");
      dt.Columns.Add("Unit", typeof(string), "");

      DataRow myRow;
      // Row 0 only marks the calculation type.
      myRow = dt.NewRow();
      myRow[0] = ProjectIO.CalcType.SandFilterWash;
      dt.Rows.Add(myRow);

      //ghLabels   
      myRow = dt.NewRow();
      // Rows 1 to 4 hold the header texts in the value column only.
      myRow[0] = "Equipment Tag";
      myRow[1] = ghLabels.Tag;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = "Material";
      myRow[1] = ghLabels.ConstMat;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = "Substance";
      myRow[1] = ghLabels.Matter;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = "Note";
      myRow[1] = ghLabels.Note;
      dt.Rows.Add(myRow);

      //parameters
      myRow = dt.NewRow();
      // Rows 5 to 9: diameter, height, flow, washing pressure and medium density, each as caption,
      // text and unit.
      myRow[0] = lenDia.Caption;
      myRow[1] = lenDia.TextValue;
      myRow[2] = lenDia.UnitText;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = lenCylHeight.Caption;
      myRow[1] = lenCylHeight.TextValue;
      myRow[2] = lenCylHeight.UnitText;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = floFlow.Caption;
      myRow[1] = floFlow.TextValue;
      myRow[2] = floFlow.UnitText;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = preWashingPressure.Caption;
      myRow[1] = preWashingPressure.TextValue;
      myRow[2] = preWashingPressure.UnitText;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = denMedium.Caption;
      myRow[1] = denMedium.TextValue;
      myRow[2] = denMedium.UnitText;
      dt.Rows.Add(myRow);
      //Solids
      myRow = dt.NewRow();
      // Rows 10 and 11: TSS and sludge capacity.
      myRow[0] = vcTSS.Caption;
      myRow[1] = vcTSS.TextValue;
      myRow[2] = vcTSS.UnitText;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = alSludgeCap.Caption;
      myRow[1] = alSludgeCap.TextValue;
      myRow[2] = alSludgeCap.UnitText;
      dt.Rows.Add(myRow);


      //Wash Steps
      myRow = dt.NewRow();
      // Rows 12 to 18: the wash-step times and speeds, in the order loadProjectData expects.
      myRow[0] = timAirOnly.Caption;
      myRow[1] = timAirOnly.TextValue;
      myRow[2] = timAirOnly.UnitText;
      dt.Rows.Add(myRow);
      myRow = dt.NewRow();
      myRow[0] = speAirOnly.Caption;
      myRow[1] = speAirOnly.TextValue;
      myRow[2] = speAirOnly.UnitText;
      dt.Rows.Add(myRow);

      ProjectIO.AddCalculation(dt);

      myRow = dt.NewRow();
      myRow[0] = timAirWat.Caption;
      myRow[1] = timAirWat.TextValue;
      myRow[2] = timAirWat.UnitText;
      dt.Rows.Add(myRow);

      myRow = dt.NewRow();
      myRow[0] = speAirWat.Caption;
      myRow[1] = speAirWat.TextValue;
      myRow[2] = speAirWat.UnitText;
      dt.Rows.Add(myRow);

      myRow = dt.NewRow();
      myRow[0] = speWatWat.Caption;
      myRow[1] = speWatWat.TextValue;
      myRow[2] = speWatWat.UnitText;
      dt.Rows.Add(myRow);

      myRow = dt.NewRow();
      myRow[0] = timWat.Caption;
      myRow[1] = timWat.TextValue;
      myRow[2] = timWat.UnitText;
      dt.Rows.Add(myRow);

      myRow = dt.NewRow();
      myRow[0] = speWat.Caption;
      myRow[1] = speWat.TextValue;
      myRow[2] = speWat.UnitText;
      dt.Rows.Add(myRow);

      ProjectIO.AddCalculation(dt);
    }


    /// <summary>
    /// Recover data from a project part
    /// </summary>
    private void loadProjectData()
    {
      // With no project tables, or none of this calculation type, the form keeps its designer
      // defaults.
      if (ProjectIO.ProjectData.Tables.Count == 0)
      {
        return;
      }

      EqSelect load = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.SandFilterWash);

      if (load.ItemsCount == 0)
      {
        return;
      }

      // ProjectIO.SelectedETag names the table picked in the dialog and is used for every read
      // below.
      if (load.ShowDialog() == DialogResult.OK)
      {
        try
        {
          ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(1);
          ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(1);
          ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(1);
          ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(1);

          // Each box restores its unit first, when the saved unit text is found, then its text
          // through ProjectIO.DP.
          int Index = lenDia.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(2));
          if (Index != -1)
            lenDia.UnitSelectedIndex = Index;
          lenDia.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(1));

          Index = lenCylHeight.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(2));
          if (Index != -1)
            lenCylHeight.UnitSelectedIndex = Index;
          lenCylHeight.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(1));

          Index = floFlow.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(2));
          if (Index != -1)
            floFlow.UnitSelectedIndex = Index;
          floFlow.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(1));

          Index = preWashingPressure.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(2));
          if (Index != -1)
            preWashingPressure.UnitSelectedIndex = Index;
          preWashingPressure.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(1));

          Index = denMedium.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(2));
          if (Index != -1)
            denMedium.UnitSelectedIndex = Index;
          denMedium.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(1));

          Index = vcTSS.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(2));
          if (Index != -1)
            vcTSS.UnitSelectedIndex = Index;
          vcTSS.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(1));

          Index = alSludgeCap.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(2));
          if (Index != -1)
            alSludgeCap.UnitSelectedIndex = Index;
          alSludgeCap.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(1));

          Index = timAirOnly.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(2));
          if (Index != -1)
            timAirOnly.UnitSelectedIndex = Index;
          timAirOnly.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(1));

          Index = speAirOnly.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(2));
          if (Index != -1)
            speAirOnly.UnitSelectedIndex = Index;
          speAirOnly.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(1));

          Index = timAirWat.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(2));
          if (Index != -1)
            timAirWat.UnitSelectedIndex = Index;
          timAirWat.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(1));

          Index = speAirWat.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(2));
          if (Index != -1)
            speAirWat.UnitSelectedIndex = Index;
          speAirWat.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(1));

          Index = speWatWat.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(2));
          if (Index != -1)
            speWatWat.UnitSelectedIndex = Index;
          speWatWat.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(1));

          Index = timWat.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(2));
          if (Index != -1)
            timWat.UnitSelectedIndex = Index;
          timWat.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(1));

          Index = speWat.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(2));
          if (Index != -1)
            speWat.UnitSelectedIndex = Index;
          speWat.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(1));
        }
        catch (Exception) { }
        // Runs whether or not the reads succeeded; because the catch is empty, a failed read
        // leaves that box and all later ones on their previous values.
        generateResults();
      }

    }
    #region Constructors, Handlers, Methods
		/// <summary>
		/// Constructor
		/// </summary>
    public SandFilterWash()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

      // Columns share the list width evenly, less one pixel each: a 600-pixel list gives six
      // columns of 99.
      int lvColWidth = lvResult.Width / lvResult.Columns.Count;

      for (int i = 0; i < lvResult.Columns.Count; i++)
      {
	lvResult.Columns[i].Width = lvColWidth - 1;
      }

      ProjectIO.CurrentCalculation = ProjectIO.CalcType.SandFilterWash;
      // This may show the project selection dialog while the form is still being constructed.
      loadProjectData();
      // Runs even when no project was loaded, so the computed boxes and the table show results for
      // the designer defaults.
      generateResults();
		}

		/// <summary>
		/// Select filter button clicked. It opens sand filter selection dialog from DensityWindow class.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnSelectClick(object sender, System.EventArgs e)
		{
      // The selection dialog gets a path under the local application data folder and returns its
      // choice through Shared: TempString as the note, TempDouble[1] as height and TempDouble[2]
      // as diameter.
      DensityWindow selectFilterForm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.SandFilters, Shared.SandFiltersTitle);
			if (selectFilterForm.ShowDialog() == DialogResult.OK)
			{
				ghLabels.Note = Shared.TempString;
				lenCylHeight.SIValue = Shared.TempDouble[1];
				lenDia.SIValue = Shared.TempDouble[2];
			}
		}

		/// <summary>
		/// LenDia SIValueChanged event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LenDiaSIValueChanged(object sender, System.EventArgs e)
		{
			// The change flag is switched off while generateResults runs and back on after, so
			// both assignments must stay around the call; the other input handlers keep the same
			// pattern.
			lenDia.TrigSIVChangedEvent = false;
			generateResults();
			lenDia.TrigSIVChangedEvent = true;
		}

		/// <summary>
		/// LenCylHeight SIValueChanged event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LenCylHeightSIValueChanged(object sender, System.EventArgs e)
		{
			lenCylHeight.TrigSIVChangedEvent = false;
			generateResults();
			lenCylHeight.TrigSIVChangedEvent = true;
		}

		/// <summary>
		/// FloFlow SIValueChanged event		 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FloFlowSIValueChanged(object sender, System.EventArgs e)
		{
			floFlow.TrigSIVChangedEvent = false;
			generateResults();
			floFlow.TrigSIVChangedEvent = true;
		}

		/// <summary>
		/// PreWashingPressure SIValueChanged event		 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PreWashingPressureSIValueChanged(object sender, System.EventArgs e)
		{
			preWashingPressure.TrigSIVChangedEvent = false;
			generateResults();
			preWashingPressure.TrigSIVChangedEvent = true;
		}

		/// <summary>
		/// DenMedium SIValueChanged event		 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DenMediumSIValueChanged(object sender, System.EventArgs e)
		{
			denMedium.TrigSIVChangedEvent = false;
			generateResults();
			denMedium.TrigSIVChangedEvent = true;
		}

		/// <summary>
		/// Recaltulate button clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnRecalcClick(object sender, System.EventArgs e)
		{
			// The wash-step boxes have no change handler in this form, so their edits reach the
			// results through this button or through a change to another input.
			generateResults();
		}


    /// <summary>
    /// Exit the dialog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnExitClick(object sender, System.EventArgs e)
    {
      // Without an equipment tag the form stays open and nothing is saved, since the tag names the
      // saved table.
      if (ProjectIO.IsStringEmpty(ghLabels.Tag))
      {
        MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
        return;
      }
      // This is the only path in this form that saves the inputs to the project.
      createProjectTable();
      Close();
    }


		/// <summary>
		/// Report Button clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// 
		private void BtnReportClick(object sender, System.EventArgs e)
		{
			if(iNoReports>0) //Report has already been saved before, so, there is a question whether to add a new one or to replace a new one
			{
				if(MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?","",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
					iNoReports++;
				}
			}
			// The shared array grows to hold the slot: an array of length 0 and slot 0 becomes
			// length 1.
			if(Shared.ReportString.Length<=iNoReports)
			{ 
				Array.Resize<string>(ref Shared.ReportString, iNoReports + 1);
			}

			// Lists only the steps whose time is above zero, matching the rows fillTable builds.
			string ReportString = "<ul>";
      if (timAirOnly.SIValue > 0)
      {
        ReportString += "<li>" + Shared.rmSource.GetString("AirOnly") + speAirOnly.HTMLFormattedValue + "</li>";
      }
      if (timAirWat.SIValue > 0)
      {
        ReportString += "<li>" + Shared.rmSource.GetString("AirWater") + speAirWat.HTMLFormattedValue + ", " + speWatWat.HTMLFormattedValue + "</li>";
      }
      if (timWat.SIValue > 0)
      {
        ReportString += "<li>" + Shared.rmSource.GetString("WaterOnly") + speWat.HTMLFormattedValue + "</li>";
      }
      ReportString += "</ul>";
      // No recalculation runs here: the computed boxes and the table are reported as they stand.
      Shared.ReportString[iNoReports] = "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("_repPressureFilter") + "</" + Shared.MethodTag + ">" +
	  "<p>" +
	  "<b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag + "<br />" +
	  "<b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note + "<br />" +
	  "<b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat + "<br />" +
	  lenDia.HTMLFormattedValue + "<br />" +
	  lenCylHeight.HTMLFormattedValue + "<br />" +
	  floFlow.HTMLFormattedValue + "<br />" +
	  preWashingPressure.HTMLFormattedValue + "<br />" +
	  denMedium.HTMLFormattedValue + "<br />" +
	  "<b>" + Shared.rmSource.GetString("WashingParameters") + "</b> <br />" +
	  ReportString + "<p></p>" +
	  "<p>" +
	  speFiltratingVel.HTMLFormattedValue + "<br />" +
	  masMedia.HTMLFormattedValue + "<br />" +
	 areSection.HTMLFormattedValue + "<br />" +
	  alSludgeCap.HTMLFormattedValue + "<br />" +
		vcTSS.HTMLFormattedValue + "<br />" +
     includeTSSCalculation() +
	  volCycleCapacity.HTMLFormattedValue + "<br />" +
	  timCycleLength.HTMLFormattedValue + "<br />" +
	  volDailyCon.HTMLFormattedValue + "</p>" +
      "<p>" + generateHTMLTable() + "</p>" + 
	  Shared.EndOfPart;

      // Subscribers are told only after the slot has been filled.
      OnReportGenerated(new EventArgs());
	}

		/// <summary>
		/// Show property and select medium used for filling the sand filter
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DenMediumButtonClicked(object sender, System.EventArgs e)
		{
      // The chosen medium's name goes to the material label and TempDouble[0] to the density.
      DensityWindow selectMaterialForm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.SandFiltersFilling, Shared.SandFiltersFillingTtitle);
			if (selectMaterialForm.ShowDialog() == DialogResult.OK)
			{
				ghLabels.ConstMat = Shared.TempString;
				denMedium.SIValue = Shared.TempDouble[0];
			}
		}

		/// <summary>
		/// Show window for calculation of TSS
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void VcTSSButtonClicked(object sender, System.EventArgs e)
		{
			frmTSS frmTSS = new frmTSS();
			if(frmTSS.ShowDialog()==DialogResult.OK)
			{
				// Storing the returned value next to the box value lets includeTSSCalculation
				// attach sTSSCalc to the report while the two still agree.
				dCalcTSS = Shared.TempDouble[0];
				vcTSS.SIValue = Shared.TempDouble[0];
				sTSSCalc = Shared.TempString;
			}
		}

		/// <summary>
		/// Handles SIValueChanged event for TSS
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void VcTSSSIValueChanged(object sender, System.EventArgs e)
		{
			vcTSS.TrigSIVChangedEvent = false;
			generateResults();
			vcTSS.TrigSIVChangedEvent = true;
		}


		/// <summary>
		/// Handles SIValueChanged event for sludge capacity
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AlSludgeCapSIValueChanged(object sender, System.EventArgs e)
		{
			alSludgeCap.TrigSIVChangedEvent = false;
			generateResults();
			alSludgeCap.TrigSIVChangedEvent = true;
		}

		/// <summary>
		/// Opens a dialog where the sludge capacity is selected
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AlSludgeCapButtonClicked(object sender, System.EventArgs e)
		{
			DensityWindow densityForm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+Shared.LocalFolder+Shared.SludgeCapacity,Shared.SludgeCapacityTitle);
			if(densityForm.ShowDialog()==DialogResult.OK)
			{
				// Only TempDouble[0] is taken from this dialog; its text result is not used.
				alSludgeCap.SIValue = Shared.TempDouble[0];
			}
		}

		/// <summary>
		/// Help button clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnHelpClick(object sender, System.EventArgs e)
		{
			try
			{
				// Opens a topic of the help file by relative name; any failure is shown as a
				// message with the exception text instead of propagating.
				Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "calculationsf.html");
			}
			catch(Exception ex)
			{
				MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp")+ex.Message, Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
			}
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not when called with
			// disposing false.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SandFilterWash));
      this.ghLabels = new DalnoTra.GeneralHeader();
      this.grpFilter = new System.Windows.Forms.GroupBox();
      this.denMedium = new DalnoTra.DensityInputBox();
      this.preWashingPressure = new DalnoTra.PressureInputBox();
      this.floFlow = new DalnoTra.FlowInputBox();
      this.lenCylHeight = new DalnoTra.LengthInpuBox();
      this.lenDia = new DalnoTra.LengthInpuBox();
      this.btnSelect = new System.Windows.Forms.Button();
      this.grpSteps = new System.Windows.Forms.GroupBox();
      this.grpWat = new System.Windows.Forms.GroupBox();
      this.speWat = new DalnoTra.SpeedInputBox();
      this.timWat = new DalnoTra.TimeInputBox();
      this.grpAirWat = new System.Windows.Forms.GroupBox();
      this.speWatWat = new DalnoTra.SpeedInputBox();
      this.speAirWat = new DalnoTra.SpeedInputBox();
      this.timAirWat = new DalnoTra.TimeInputBox();
      this.grpAir = new System.Windows.Forms.GroupBox();
      this.speAirOnly = new DalnoTra.SpeedInputBox();
      this.timAirOnly = new DalnoTra.TimeInputBox();
      this.grpResults = new System.Windows.Forms.GroupBox();
      this.volDailyCon = new DalnoTra.VolumeInputBox();
      this.volCycleCapacity = new DalnoTra.VolumeInputBox();
      this.timCycleLength = new DalnoTra.TimeInputBox();
      this.areSection = new DalnoTra.AreaInputBox();
      this.masMedia = new DalnoTra.MassInputBox();
      this.speFiltratingVel = new DalnoTra.SpeedInputBox();
      this.lvResult = new System.Windows.Forms.ListView();
      this.chStep = new System.Windows.Forms.ColumnHeader();
      this.chTime = new System.Windows.Forms.ColumnHeader();
      this.chWatFlow = new System.Windows.Forms.ColumnHeader();
      this.chAirFlow = new System.Windows.Forms.ColumnHeader();
      this.chWatCon = new System.Windows.Forms.ColumnHeader();
      this.chAirCon = new System.Windows.Forms.ColumnHeader();
      this.btnRecalc = new System.Windows.Forms.Button();
      this.btnReport = new System.Windows.Forms.Button();
      this.btnExit = new System.Windows.Forms.Button();
      this.grpSolids = new System.Windows.Forms.GroupBox();
      this.alSludgeCap = new DalnoTra.AreaLoadInputBox();
      this.vcTSS = new DalnoTra.VolConInputBox();
      this.btnHelp = new System.Windows.Forms.Button();
      this.grpFilter.SuspendLayout();
      this.grpSteps.SuspendLayout();
      this.grpWat.SuspendLayout();
      this.grpAirWat.SuspendLayout();
      this.grpAir.SuspendLayout();
      this.grpResults.SuspendLayout();
      this.grpSolids.SuspendLayout();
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
      // grpFilter
      // 
      resources.ApplyResources(this.grpFilter, "grpFilter");
      this.grpFilter.Controls.Add(this.denMedium);
      this.grpFilter.Controls.Add(this.preWashingPressure);
      this.grpFilter.Controls.Add(this.floFlow);
      this.grpFilter.Controls.Add(this.lenCylHeight);
      this.grpFilter.Controls.Add(this.lenDia);
      this.grpFilter.Name = "grpFilter";
      this.grpFilter.TabStop = false;
      // 
      // denMedium
      // 
      resources.ApplyResources(this.denMedium, "denMedium");
      this.denMedium.BoldLabel = false;
      this.denMedium.ButtonVisible = true;
      this.denMedium.ClickableLabel = false;
      this.denMedium.HintButton = false;
      this.denMedium.LowLimit = 0D;
      this.denMedium.Name = "denMedium";
      this.denMedium.ReadOnly = false;
      this.denMedium.SIUnit = null;
      this.denMedium.SIValue = 1500D;
      this.denMedium.TrigSIVChangedEvent = true;
      this.denMedium.UnitSelectedIndex = 0;
      this.denMedium.UpperLimit = 32000D;
      this.denMedium.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenMediumSIValueChanged);
      this.denMedium.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenMediumButtonClicked);
      // 
      // preWashingPressure
      // 
      resources.ApplyResources(this.preWashingPressure, "preWashingPressure");
      this.preWashingPressure.BoldLabel = false;
      this.preWashingPressure.ButtonVisible = false;
      this.preWashingPressure.ClickableLabel = false;
      this.preWashingPressure.HintButton = false;
      this.preWashingPressure.LowLimit = 0D;
      this.preWashingPressure.Name = "preWashingPressure";
      this.preWashingPressure.ReadOnly = false;
      this.preWashingPressure.SIUnit = null;
      this.preWashingPressure.SIValue = 20000D;
      this.preWashingPressure.TrigSIVChangedEvent = true;
      this.preWashingPressure.UnitSelectedIndex = 3;
      this.preWashingPressure.UpperLimit = 1000000D;
      this.preWashingPressure.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.PreWashingPressureSIValueChanged);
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
      this.floFlow.SIValue = 0.0027779999999999997D;
      this.floFlow.TrigSIVChangedEvent = true;
      this.floFlow.UnitSelectedIndex = 2;
      this.floFlow.UpperLimit = 100D;
      this.floFlow.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FloFlowSIValueChanged);
      // 
      // lenCylHeight
      // 
      resources.ApplyResources(this.lenCylHeight, "lenCylHeight");
      this.lenCylHeight.BoldLabel = false;
      this.lenCylHeight.ButtonVisible = false;
      this.lenCylHeight.ClickableLabel = false;
      this.lenCylHeight.HintButton = false;
      this.lenCylHeight.LowLimit = 0D;
      this.lenCylHeight.Name = "lenCylHeight";
      this.lenCylHeight.ReadOnly = false;
      this.lenCylHeight.SIUnit = null;
      this.lenCylHeight.SIValue = 2D;
      this.lenCylHeight.TrigSIVChangedEvent = true;
      this.lenCylHeight.UnitSelectedIndex = 0;
      this.lenCylHeight.UpperLimit = 20D;
      this.lenCylHeight.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenCylHeightSIValueChanged);
      // 
      // lenDia
      // 
      resources.ApplyResources(this.lenDia, "lenDia");
      this.lenDia.BoldLabel = false;
      this.lenDia.ButtonVisible = false;
      this.lenDia.ClickableLabel = false;
      this.lenDia.HintButton = false;
      this.lenDia.LowLimit = 0D;
      this.lenDia.Name = "lenDia";
      this.lenDia.ReadOnly = false;
      this.lenDia.SIUnit = null;
      this.lenDia.SIValue = 1D;
      this.lenDia.TrigSIVChangedEvent = true;
      this.lenDia.UnitSelectedIndex = 0;
      this.lenDia.UpperLimit = 50D;
      this.lenDia.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenDiaSIValueChanged);
      // 
      // btnSelect
      // 
      resources.ApplyResources(this.btnSelect, "btnSelect");
      this.btnSelect.Name = "btnSelect";
      this.btnSelect.UseVisualStyleBackColor = true;
      this.btnSelect.Click += new System.EventHandler(this.BtnSelectClick);
      // 
      // grpSteps
      // 
      resources.ApplyResources(this.grpSteps, "grpSteps");
      this.grpSteps.Controls.Add(this.grpWat);
      this.grpSteps.Controls.Add(this.grpAirWat);
      this.grpSteps.Controls.Add(this.grpAir);
      this.grpSteps.Name = "grpSteps";
      this.grpSteps.TabStop = false;
      // 
      // grpWat
      // 
      resources.ApplyResources(this.grpWat, "grpWat");
      this.grpWat.Controls.Add(this.speWat);
      this.grpWat.Controls.Add(this.timWat);
      this.grpWat.Name = "grpWat";
      this.grpWat.TabStop = false;
      // 
      // speWat
      // 
      resources.ApplyResources(this.speWat, "speWat");
      this.speWat.BoldLabel = false;
      this.speWat.ButtonVisible = false;
      this.speWat.ClickableLabel = false;
      this.speWat.HintButton = false;
      this.speWat.LowLimit = 0D;
      this.speWat.Name = "speWat";
      this.speWat.ReadOnly = false;
      this.speWat.SIUnit = null;
      this.speWat.SIValue = 0.004448D;
      this.speWat.TrigSIVChangedEvent = true;
      this.speWat.UnitSelectedIndex = 1;
      this.speWat.UpperLimit = 50D;
      // 
      // timWat
      // 
      resources.ApplyResources(this.timWat, "timWat");
      this.timWat.BoldLabel = false;
      this.timWat.ButtonVisible = false;
      this.timWat.ClickableLabel = false;
      this.timWat.HintButton = true;
      this.timWat.LowLimit = 0D;
      this.timWat.Name = "timWat";
      this.timWat.ReadOnly = false;
      this.timWat.SIUnit = null;
      this.timWat.SIValue = 240D;
      this.timWat.TrigSIVChangedEvent = true;
      this.timWat.UnitSelectedIndex = 1;
      this.timWat.UpperLimit = 3600D;
      // 
      // grpAirWat
      // 
      resources.ApplyResources(this.grpAirWat, "grpAirWat");
      this.grpAirWat.Controls.Add(this.speWatWat);
      this.grpAirWat.Controls.Add(this.speAirWat);
      this.grpAirWat.Controls.Add(this.timAirWat);
      this.grpAirWat.Name = "grpAirWat";
      this.grpAirWat.TabStop = false;
      // 
      // speWatWat
      // 
      resources.ApplyResources(this.speWatWat, "speWatWat");
      this.speWatWat.BoldLabel = false;
      this.speWatWat.ButtonVisible = false;
      this.speWatWat.ClickableLabel = false;
      this.speWatWat.HintButton = false;
      this.speWatWat.LowLimit = 0D;
      this.speWatWat.Name = "speWatWat";
      this.speWatWat.ReadOnly = false;
      this.speWatWat.SIUnit = null;
      this.speWatWat.SIValue = 0.002224D;
      this.speWatWat.TrigSIVChangedEvent = true;
      this.speWatWat.UnitSelectedIndex = 1;
      this.speWatWat.UpperLimit = 50D;
      // 
      // speAirWat
      // 
      resources.ApplyResources(this.speAirWat, "speAirWat");
      this.speAirWat.BoldLabel = false;
      this.speAirWat.ButtonVisible = false;
      this.speAirWat.ClickableLabel = false;
      this.speAirWat.HintButton = false;
      this.speAirWat.LowLimit = 0D;
      this.speAirWat.Name = "speAirWat";
      this.speAirWat.ReadOnly = false;
      this.speAirWat.SIUnit = null;
      this.speAirWat.SIValue = 0.00834D;
      this.speAirWat.TrigSIVChangedEvent = true;
      this.speAirWat.UnitSelectedIndex = 1;
      this.speAirWat.UpperLimit = 50D;
      // 
      // timAirWat
      // 
      resources.ApplyResources(this.timAirWat, "timAirWat");
      this.timAirWat.BoldLabel = false;
      this.timAirWat.ButtonVisible = false;
      this.timAirWat.ClickableLabel = false;
      this.timAirWat.HintButton = true;
      this.timAirWat.LowLimit = 0D;
      this.timAirWat.Name = "timAirWat";
      this.timAirWat.ReadOnly = false;
      this.timAirWat.SIUnit = null;
      this.timAirWat.SIValue = 180D;
      this.timAirWat.TrigSIVChangedEvent = true;
      this.timAirWat.UnitSelectedIndex = 1;
      this.timAirWat.UpperLimit = 3600D;
      // 
      // grpAir
      // 
      resources.ApplyResources(this.grpAir, "grpAir");
      this.grpAir.Controls.Add(this.speAirOnly);
      this.grpAir.Controls.Add(this.timAirOnly);
      this.grpAir.Name = "grpAir";
      this.grpAir.TabStop = false;
      // 
      // speAirOnly
      // 
      resources.ApplyResources(this.speAirOnly, "speAirOnly");
      this.speAirOnly.BoldLabel = false;
      this.speAirOnly.ButtonVisible = false;
      this.speAirOnly.ClickableLabel = false;
      this.speAirOnly.HintButton = false;
      this.speAirOnly.LowLimit = 0D;
      this.speAirOnly.Name = "speAirOnly";
      this.speAirOnly.ReadOnly = false;
      this.speAirOnly.SIUnit = null;
      this.speAirOnly.SIValue = 0.00834D;
      this.speAirOnly.TrigSIVChangedEvent = true;
      this.speAirOnly.UnitSelectedIndex = 1;
      this.speAirOnly.UpperLimit = 100D;
      // 
      // timAirOnly
      // 
      resources.ApplyResources(this.timAirOnly, "timAirOnly");
      this.timAirOnly.BoldLabel = false;
      this.timAirOnly.ButtonVisible = false;
      this.timAirOnly.ClickableLabel = false;
      this.timAirOnly.HintButton = true;
      this.timAirOnly.LowLimit = 0D;
      this.timAirOnly.Name = "timAirOnly";
      this.timAirOnly.ReadOnly = false;
      this.timAirOnly.SIUnit = null;
      this.timAirOnly.SIValue = 180D;
      this.timAirOnly.TrigSIVChangedEvent = true;
      this.timAirOnly.UnitSelectedIndex = 1;
      this.timAirOnly.UpperLimit = 3600D;
      // 
      // grpResults
      // 
      resources.ApplyResources(this.grpResults, "grpResults");
      this.grpResults.Controls.Add(this.volDailyCon);
      this.grpResults.Controls.Add(this.volCycleCapacity);
      this.grpResults.Controls.Add(this.timCycleLength);
      this.grpResults.Controls.Add(this.areSection);
      this.grpResults.Controls.Add(this.masMedia);
      this.grpResults.Controls.Add(this.speFiltratingVel);
      this.grpResults.Name = "grpResults";
      this.grpResults.TabStop = false;
      // 
      // volDailyCon
      // 
      resources.ApplyResources(this.volDailyCon, "volDailyCon");
      this.volDailyCon.BoldLabel = false;
      this.volDailyCon.ButtonVisible = false;
      this.volDailyCon.ClickableLabel = false;
      this.volDailyCon.HintButton = false;
      this.volDailyCon.LowLimit = 0D;
      this.volDailyCon.Name = "volDailyCon";
      this.volDailyCon.ReadOnly = true;
      this.volDailyCon.SIUnit = null;
      this.volDailyCon.SIValue = 0D;
      this.volDailyCon.TrigSIVChangedEvent = true;
      this.volDailyCon.UnitSelectedIndex = 0;
      this.volDailyCon.UpperLimit = 10000000D;
      // 
      // volCycleCapacity
      // 
      resources.ApplyResources(this.volCycleCapacity, "volCycleCapacity");
      this.volCycleCapacity.BoldLabel = false;
      this.volCycleCapacity.ButtonVisible = false;
      this.volCycleCapacity.ClickableLabel = false;
      this.volCycleCapacity.HintButton = false;
      this.volCycleCapacity.LowLimit = 0D;
      this.volCycleCapacity.Name = "volCycleCapacity";
      this.volCycleCapacity.ReadOnly = true;
      this.volCycleCapacity.SIUnit = null;
      this.volCycleCapacity.SIValue = 0D;
      this.volCycleCapacity.TrigSIVChangedEvent = true;
      this.volCycleCapacity.UnitSelectedIndex = 0;
      this.volCycleCapacity.UpperLimit = 100000000D;
      // 
      // timCycleLength
      // 
      resources.ApplyResources(this.timCycleLength, "timCycleLength");
      this.timCycleLength.BoldLabel = false;
      this.timCycleLength.ButtonVisible = false;
      this.timCycleLength.ClickableLabel = false;
      this.timCycleLength.HintButton = false;
      this.timCycleLength.LowLimit = 0D;
      this.timCycleLength.Name = "timCycleLength";
      this.timCycleLength.ReadOnly = true;
      this.timCycleLength.SIUnit = null;
      this.timCycleLength.SIValue = 0D;
      this.timCycleLength.TrigSIVChangedEvent = true;
      this.timCycleLength.UnitSelectedIndex = 2;
      this.timCycleLength.UpperLimit = 100000000D;
      // 
      // areSection
      // 
      resources.ApplyResources(this.areSection, "areSection");
      this.areSection.BoldLabel = false;
      this.areSection.ButtonVisible = false;
      this.areSection.ClickableLabel = false;
      this.areSection.HintButton = false;
      this.areSection.LowLimit = 0D;
      this.areSection.Name = "areSection";
      this.areSection.ReadOnly = true;
      this.areSection.SIUnit = null;
      this.areSection.SIValue = 0D;
      this.areSection.TrigSIVChangedEvent = true;
      this.areSection.UnitSelectedIndex = 0;
      this.areSection.UpperLimit = 32000D;
      // 
      // masMedia
      // 
      resources.ApplyResources(this.masMedia, "masMedia");
      this.masMedia.BoldLabel = false;
      this.masMedia.ButtonVisible = false;
      this.masMedia.ClickableLabel = false;
      this.masMedia.HintButton = false;
      this.masMedia.LowLimit = 0D;
      this.masMedia.Name = "masMedia";
      this.masMedia.ReadOnly = true;
      this.masMedia.SIUnit = null;
      this.masMedia.SIValue = 0D;
      this.masMedia.TrigSIVChangedEvent = true;
      this.masMedia.UnitSelectedIndex = 0;
      this.masMedia.UpperLimit = 32000D;
      // 
      // speFiltratingVel
      // 
      resources.ApplyResources(this.speFiltratingVel, "speFiltratingVel");
      this.speFiltratingVel.BoldLabel = false;
      this.speFiltratingVel.ButtonVisible = false;
      this.speFiltratingVel.ClickableLabel = false;
      this.speFiltratingVel.HintButton = false;
      this.speFiltratingVel.LowLimit = 0D;
      this.speFiltratingVel.Name = "speFiltratingVel";
      this.speFiltratingVel.ReadOnly = true;
      this.speFiltratingVel.SIUnit = null;
      this.speFiltratingVel.SIValue = 0D;
      this.speFiltratingVel.TrigSIVChangedEvent = true;
      this.speFiltratingVel.UnitSelectedIndex = 1;
      this.speFiltratingVel.UpperLimit = 0.0042D;
      // 
      // lvResult
      // 
      this.lvResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStep,
            this.chTime,
            this.chWatFlow,
            this.chAirFlow,
            this.chWatCon,
            this.chAirCon});
      resources.ApplyResources(this.lvResult, "lvResult");
      this.lvResult.HideSelection = false;
      this.lvResult.Name = "lvResult";
      this.lvResult.UseCompatibleStateImageBehavior = false;
      this.lvResult.View = System.Windows.Forms.View.Details;
      // 
      // chStep
      // 
      resources.ApplyResources(this.chStep, "chStep");
      // 
      // chTime
      // 
      resources.ApplyResources(this.chTime, "chTime");
      // 
      // chWatFlow
      // 
      resources.ApplyResources(this.chWatFlow, "chWatFlow");
      // 
      // chAirFlow
      // 
      resources.ApplyResources(this.chAirFlow, "chAirFlow");
      // 
      // chWatCon
      // 
      resources.ApplyResources(this.chWatCon, "chWatCon");
      // 
      // chAirCon
      // 
      resources.ApplyResources(this.chAirCon, "chAirCon");
      // 
      // btnRecalc
      // 
      resources.ApplyResources(this.btnRecalc, "btnRecalc");
      this.btnRecalc.Name = "btnRecalc";
      this.btnRecalc.UseVisualStyleBackColor = true;
      this.btnRecalc.Click += new System.EventHandler(this.BtnRecalcClick);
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
      // grpSolids
      // 
      resources.ApplyResources(this.grpSolids, "grpSolids");
      this.grpSolids.Controls.Add(this.alSludgeCap);
      this.grpSolids.Controls.Add(this.vcTSS);
      this.grpSolids.Name = "grpSolids";
      this.grpSolids.TabStop = false;
      // 
      // alSludgeCap
      // 
      resources.ApplyResources(this.alSludgeCap, "alSludgeCap");
      this.alSludgeCap.BoldLabel = false;
      this.alSludgeCap.ButtonVisible = true;
      this.alSludgeCap.ClickableLabel = false;
      this.alSludgeCap.HintButton = false;
      this.alSludgeCap.LowLimit = 0D;
      this.alSludgeCap.Name = "alSludgeCap";
      this.alSludgeCap.ReadOnly = false;
      this.alSludgeCap.SIUnit = null;
      this.alSludgeCap.SIValue = 0D;
      this.alSludgeCap.TrigSIVChangedEvent = true;
      this.alSludgeCap.UnitSelectedIndex = 0;
      this.alSludgeCap.UpperLimit = 200D;
      this.alSludgeCap.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.AlSludgeCapSIValueChanged);
      this.alSludgeCap.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.AlSludgeCapButtonClicked);
      // 
      // vcTSS
      // 
      resources.ApplyResources(this.vcTSS, "vcTSS");
      this.vcTSS.BoldLabel = false;
      this.vcTSS.ButtonVisible = true;
      this.vcTSS.ClickableLabel = false;
      this.vcTSS.HintButton = false;
      this.vcTSS.LowLimit = 0D;
      this.vcTSS.Name = "vcTSS";
      this.vcTSS.ReadOnly = false;
      this.vcTSS.SIUnit = null;
      this.vcTSS.SIValue = 0D;
      this.vcTSS.TrigSIVChangedEvent = true;
      this.vcTSS.UnitSelectedIndex = 1;
      this.vcTSS.UpperLimit = 500D;
      this.vcTSS.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.VcTSSSIValueChanged);
      this.vcTSS.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.VcTSSButtonClicked);
      // 
      // btnHelp
      // 
      resources.ApplyResources(this.btnHelp, "btnHelp");
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.UseVisualStyleBackColor = true;
      this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
      // 
      // SandFilterWash
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.grpSolids);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnReport);
      this.Controls.Add(this.btnRecalc);
      this.Controls.Add(this.lvResult);
      this.Controls.Add(this.grpResults);
      this.Controls.Add(this.grpSteps);
      this.Controls.Add(this.btnSelect);
      this.Controls.Add(this.grpFilter);
      this.Controls.Add(this.ghLabels);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SandFilterWash";
      this.grpFilter.ResumeLayout(false);
      this.grpSteps.ResumeLayout(false);
      this.grpWat.ResumeLayout(false);
      this.grpAirWat.ResumeLayout(false);
      this.grpAir.ResumeLayout(false);
      this.grpResults.ResumeLayout(false);
      this.grpSolids.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion
	}
}
