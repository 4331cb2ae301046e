/*
 * A Windows Forms dialog that sizes a cylindrical vessel. It takes diameter, height, liquid
 * density, welding factor, compatibility factor, safety factor, design temperature and life span,
 * and derives volume, static pressure, allowable stress, wall thickness, bottom thickness and band
 * width. Construction applies the designer defaults and may replace them with a stored record
 * picked in `EqSelect`. It then runs `generateResults`, which every input change calls again. The
 * report button writes an HTML section into `Shared.ReportString[0]` and raises `ReportUpdated`.
 * The close button stores the inputs as a `DataTable` through `ProjectIO` and needs a non-empty
 * tag. `createProjectTable` and `readProjectTable` share one positional row layout.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DalnoTra
{
    /// <summary>
    /// Input form for a cylindrical PPH tank, the round counterpart of RectangleVessel. Every
    /// input change reruns generateResults, which rewrites the read-only result boxes.
    /// </summary>
    public class VesselDesign : System.Windows.Forms.Form
    {
        #region Variables declaration

        /// <summary>
        /// Header with tag, material, substance and note; its tag names the stored table and must
        /// be filled before closing.
        /// </summary>
        private GeneralHeader ghLabels;
        /// <summary>
        /// Its Text is reused as a heading in the report.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDimensions;
        private LengthInpuBox lenDiameter;
        private LengthInpuBox lenHeight;
        /// <summary>
        /// Read-only result, refilled by `generateResults`.
        /// </summary>
        private VolumeInputBox volVolume;
        private ImagePopUp ipuSketch;
        /// <summary>
        /// Holds the material inputs and the read-only results; its Text is the second report
        /// heading.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPP;
        private DensityInputBox denLiqInp;
        private FractionInputBox fraWeldingFactor;
        private FractionInputBox fraCompatibility;
        private FractionInputBox fraSafety;
        /// <summary>
        /// Stored by its list index, not in °C.
        /// </summary>
        private PPHDesignTemperature dtTemperature;
        private TimeInputBox timLifeCycle;
        /// <summary>
        /// From here down the boxes are read-only results computed in `generateResults`.
        /// </summary>
        private PressureInputBox preStaticLoad;
        private PressureInputBox preAllStress;
        private LengthInpuBox lenWallCThick;
        private LengthInpuBox lenBottomThickness;
        private LengthInpuBox lenTZBand;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnClose;
        #endregion

        #region Events declaration

        /// <summary>
        /// Raised after `btnReport_Click` has filled the report slot.
        /// </summary>
        public event EventHandler ReportUpdated;
        #endregion
        #region Constructors

        public VesselDesign() : base()
        {
            InitializeComponent();

            ProjectIO.CurrentCalculation = ProjectIO.CalcType.VesselDesign;
            // Runs after `InitializeComponent`, so a chosen record overwrites the designer
            // defaults.
            loadProjectData();

            // Makes the result boxes match the defaults when no record is loaded; after a load
            // `readProjectTable` has already run it once.
            generateResults();
        }
        #endregion
        #region Methods

        #region Event handling

        /// <summary>
        /// Shared by every editable box and the temperature control; any change recomputes the
        /// whole chain.
        /// </summary>
        private void InputChanged(object sender, EventArgs e)
        {
            generateResults();
        }

        private void DenLiqInpButtonClicked(object sender, EventArgs e)
        {
            // Opens a list file under the local application data folder. On OK the picked value is
            // read from `Shared.TempDouble[0]` and its name from `Shared.TempString`.
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                denLiqInp.SIValue = Shared.TempDouble[0];
                // The picked liquid name also becomes the substance in the header.
                ghLabels.Matter = Shared.TempString;
            }
        }

        private void FraWeldingFactorButtonClicked(object sender, EventArgs e)
        {
            // Same window on the welding factor list; only the value is taken.
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.WeldingFactor, Shared.WeldingFactorTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                fraWeldingFactor.SIValue = Shared.TempDouble[0];
            }
        }

        private void FraCompatibilityButtonClicked(object sender, EventArgs e)
        {
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.ChemicalCompatibility, Shared.ChemicalCompatibilityTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                fraCompatibility.SIValue = Shared.TempDouble[0];
            }
        }

        /// <summary>
        /// The sections follow the form's layout, and the sketch is embedded as a base64 PNG data
        /// URI inside the HTML.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // MainForm appends every filled slot and shrinks the array back to one slot, so each
            // record goes to slot 0.
            Shared.ReportString[0] =
                    "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("VesselDesign") + "</" + Shared.MethodTag + ">" +
                    "<p>" +
                    "<b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag + "<br />" +
                    "<b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note + "<br />" +
                    "<b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat + "<br />" +
                    "<b>" + ghLabels.MatterLabel + "</b> " + ghLabels.Matter + "<br />" +
                    "<h3>" + grpDimensions.Text + "</h3>" +
                    "<br /><img height=\"200\" src=\"data:image/png;base64," + ipuSketch.ImageToBase64() + "\"><br />" +
                    lenDiameter.HTMLFormattedValue + "<br />" +
                    lenHeight.HTMLFormattedValue + "<br />" +
                    volVolume.HTMLFormattedValue + "<br />" +
                    "<h3>" + grpPP.Text + "</h3>" +
                    denLiqInp.HTMLFormattedValue + "<br />" +
                    fraWeldingFactor.HTMLFormattedValue + "<br />" +
                    fraCompatibility.HTMLFormattedValue + "<br />" +
                    fraSafety.HTMLFormattedValue + "<br />" +
                    dtTemperature.HTMLFormattedValue + "<br />" +
                    timLifeCycle.HTMLFormattedValue + "<br />" +
                    preStaticLoad.HTMLFormattedValue + "<br />" +
                    preAllStress.HTMLFormattedValue + "<br />" +
                    lenWallCThick.HTMLFormattedValue + "<br />" +
                    lenBottomThickness.HTMLFormattedValue + "<br />" +
                    lenTZBand.HTMLFormattedValue + "</p>" +
                    Shared.EndOfPart;

            OnReportGenerated(new EventArgs());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The table name is built from the tag, so an empty tag stops here and the form stays
            // open.
            if (ProjectIO.IsStringEmpty(ghLabels.Tag))
            {
                MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
                return;
            }

            // The record is stored before the form closes; the report is not affected.
            createProjectTable();
            Close();
        }

        #endregion

        /// <summary>
        /// Fills the Name, Value and Unit columns in that order; null leaves a cell empty.
        /// </summary>
        private static void addRow(DataTable dt, string name, string value, string unit)
        {
            DataRow dr = dt.NewRow();
            dr[0] = name;
            dr[1] = value;
            dr[2] = unit;
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// Stores the inputs in the project data: row 0 the type, rows 1 to 4 the header, then
        /// caption, text value and unit of each input box; the temperature index sits in the Name
        /// column of row 11. readProjectTable reads the rows back by position.
        /// </summary>
        private void createProjectTable()
        {
            // The table name combines the tag and the calculation type.
            DataTable dt = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.VesselDesign));
            dt.Columns.Add("Name", typeof(string), "");
            dt.Columns.Add("Value", typeof(string), "");
            dt.Columns.Add("Unit", typeof(string), "");

            // Row 0 carries only the type name; `readProjectTable` starts at row 1.
            addRow(dt, ProjectIO.CalcType.VesselDesign.ToString(), null, null);
            addRow(dt, "Equipment Tag", ghLabels.Tag, null);
            addRow(dt, "Material", ghLabels.ConstMat, null);
            addRow(dt, "Substance", ghLabels.Matter, null);
            addRow(dt, "Note", ghLabels.Note, null);

            // Rows 5 to 10, in this order; the array in `readProjectTable` must list the same
            // boxes in the same order.
            foreach (UnitInputBox box in new UnitInputBox[] { lenDiameter, lenHeight, denLiqInp, fraWeldingFactor, fraCompatibility, fraSafety })
            {
                addRow(dt, box.Caption, box.TextValue, box.UnitText);
            }

            // Row 11 holds the index in the Name column, so 40 °C is stored as "3".
            addRow(dt, dtTemperature.SelectedIndex.ToString(), null, null);
            addRow(dt, timLifeCycle.Caption, timLifeCycle.TextValue, timLifeCycle.UnitText);

            ProjectIO.AddCalculation(dt);
        }

        private void loadProjectData()
        {
            // With no project data loaded, the designer defaults stay.
            if (ProjectIO.ProjectData.Tables.Count == 0)
            {
                return;
            }

            EqSelect eqs = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.VesselDesign);

            // No stored record of this type, so the picker is not shown.
            if (eqs.ItemsCount == 0)
            {
                return;
            }

            if (eqs.ShowDialog() == DialogResult.OK)
            {
                // Only after OK is the table named by `ProjectIO.SelectedETag` read.
                readProjectTable(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag]);
            }
        }

        private void readProjectTable(DataTable dt)
        {
            const int NAME = 0;
            const int VALUE = 1;
            const int UNIT = 2;

            try
            {
                // Rows 1 to 4 hold the header by position.
                ghLabels.Tag = dt.Rows[1].Field<string>(VALUE);
                ghLabels.ConstMat = dt.Rows[2].Field<string>(VALUE);
                ghLabels.Matter = dt.Rows[3].Field<string>(VALUE);
                ghLabels.Note = dt.Rows[4].Field<string>(VALUE);

                // The null slot at position 6 stands for row 11, the temperature; the array maps
                // positions 0 to 7 onto rows 5 to 12.
                UnitInputBox[] boxes = { lenDiameter, lenHeight, denLiqInp, fraWeldingFactor, fraCompatibility, fraSafety, null, timLifeCycle };

                for (int i = 0; i < boxes.Length; i++)
                {
                    DataRow dr = dt.Rows[5 + i];
                    int selected;

                    if (boxes[i] == null)
                    {
                        // Text that does not parse leaves the current temperature, and an
                        // out-of-range index is ignored by the control.
                        if (int.TryParse(dr.Field<string>(NAME), out selected))
                        {
                            dtTemperature.SelectedIndex = selected;
                        }
                        continue;
                    }

                    // The unit goes first, so the stored text is read in the unit it was saved in.
                    selected = boxes[i].UnitIndex(dr.Field<string>(UNIT));

                    // A unit the box does not know keeps the current unit; the value is still
                    // assigned.
                    if (selected != -1)
                    {
                        boxes[i].UnitSelectedIndex = selected;
                    }

                    // The stored text passes through `ProjectIO.DP` before it is assigned.
                    boxes[i].TextValue = ProjectIO.DP(dr.Field<string>(VALUE));
                }
            }
            catch (Exception)
            {
            }

            // Runs even when reading stopped early on an exception; boxes filled before that keep
            // the stored values and the rest keep their defaults.
            generateResults();
        }

        private void OnReportGenerated(System.EventArgs e)
        {
            // Does nothing when no handler is attached.
            ReportUpdated?.Invoke(this, e);
        }

        private void generateResults()
        {
            // The first step of a chain in which each result feeds later ones, so the order of
            // these assignments matters.
            volVolume.SIValue = Solver.CylinderVolume(lenDiameter.SIValue, lenHeight.SIValue);

            // Full tank: hydrostatic pressure at the bottom over the whole cylindrical height.
            preStaticLoad.SIValue = denLiqInp.SIValue * lenHeight.SIValue * Shared.global_g;

            // Solver returns MPa; the boxes hold Pa, and the thickness formulas take Pa and m.
            preAllStress.SIValue = Solver.AllowableStress(fraWeldingFactor.SIValue, dtTemperature.Temperature, fraCompatibility.SIValue, fraSafety.SIValue, timLifeCycle.SIValue) * 1000 * 1000;

            // Uses the static load and allowable stress set just above, both in Pa.
            lenWallCThick.SIValue = Solver.MinimalPPHThickness(preStaticLoad.SIValue, preAllStress.SIValue, lenDiameter.SIValue);
            // Bottom thickness and band width both depend on the wall thickness, so they come
            // after it.
            lenBottomThickness.SIValue = Solver.MinimalBottomThickness(lenDiameter.SIValue, lenWallCThick.SIValue);
            lenTZBand.SIValue = Solver.MinimalTZBand(lenDiameter.SIValue, lenWallCThick.SIValue);
        }

        #region Automatically appended code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gives every box the same base setup with a lower limit of 0; unit is an index into that
        /// box's unit list. For a `TimeInputBox`, 4 is "year", and for a `LengthInpuBox`, 1 is
        /// "mm".
        /// </summary>
        private static void setBox(UnitInputBox box, string name, bool readOnly, double value, int unit, double upperLimit)
        {
            box.BoldLabel = false;
            box.ButtonVisible = false;
            box.ClickableLabel = false;
            box.HintButton = false;
            box.LowLimit = 0D;
            box.Name = name;
            box.ReadOnly = readOnly;
            box.SIUnit = null;
            box.SIValue = value;
            box.TrigSIVChangedEvent = true;
            box.UnitSelectedIndex = unit;
            box.UpperLimit = upperLimit;
        }

        /// <summary>
        /// Starting inputs: a 2 m by 2 m tank of water at 40 °C for 10 years (315 576 000 s).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VesselDesign));
            this.ghLabels = new DalnoTra.GeneralHeader();
            this.grpDimensions = new System.Windows.Forms.GroupBox();
            this.lenDiameter = new DalnoTra.LengthInpuBox();
            this.lenHeight = new DalnoTra.LengthInpuBox();
            this.volVolume = new DalnoTra.VolumeInputBox();
            this.ipuSketch = new DalnoTra.ImagePopUp();
            this.grpPP = new System.Windows.Forms.GroupBox();
            this.denLiqInp = new DalnoTra.DensityInputBox();
            this.fraWeldingFactor = new DalnoTra.FractionInputBox();
            this.fraCompatibility = new DalnoTra.FractionInputBox();
            this.fraSafety = new DalnoTra.FractionInputBox();
            this.dtTemperature = new DalnoTra.PPHDesignTemperature();
            this.timLifeCycle = new DalnoTra.TimeInputBox();
            this.preStaticLoad = new DalnoTra.PressureInputBox();
            this.preAllStress = new DalnoTra.PressureInputBox();
            this.lenWallCThick = new DalnoTra.LengthInpuBox();
            this.lenBottomThickness = new DalnoTra.LengthInpuBox();
            this.lenTZBand = new DalnoTra.LengthInpuBox();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpDimensions.SuspendLayout();
            this.grpPP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).BeginInit();
            this.SuspendLayout();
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
            // grpDimensions
            // 
            resources.ApplyResources(this.grpDimensions, "grpDimensions");
            this.grpDimensions.Controls.Add(this.lenDiameter);
            this.grpDimensions.Controls.Add(this.lenHeight);
            this.grpDimensions.Controls.Add(this.volVolume);
            this.grpDimensions.Name = "grpDimensions";
            this.grpDimensions.TabStop = false;
            // 
            // lenDiameter, lenHeight, volVolume
            // 
            resources.ApplyResources(this.lenDiameter, "lenDiameter");
            setBox(this.lenDiameter, "lenDiameter", false, 2D, 0, 10000D);
            this.lenDiameter.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
            resources.ApplyResources(this.lenHeight, "lenHeight");
            setBox(this.lenHeight, "lenHeight", false, 2D, 0, 10000D);
            this.lenHeight.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
            resources.ApplyResources(this.volVolume, "volVolume");
            setBox(this.volVolume, "volVolume", true, 0D, 0, 1000000D);
            // 
            // ipuSketch
            // 
            resources.ApplyResources(this.ipuSketch, "ipuSketch");
            this.ipuSketch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ipuSketch.Name = "ipuSketch";
            this.ipuSketch.TabStop = false;
            // 
            // grpPP
            // 
            resources.ApplyResources(this.grpPP, "grpPP");
            this.grpPP.Controls.Add(this.denLiqInp);
            this.grpPP.Controls.Add(this.fraWeldingFactor);
            this.grpPP.Controls.Add(this.fraCompatibility);
            this.grpPP.Controls.Add(this.fraSafety);
            this.grpPP.Controls.Add(this.dtTemperature);
            this.grpPP.Controls.Add(this.timLifeCycle);
            this.grpPP.Controls.Add(this.preStaticLoad);
            this.grpPP.Controls.Add(this.preAllStress);
            this.grpPP.Controls.Add(this.lenWallCThick);
            this.grpPP.Controls.Add(this.lenBottomThickness);
            this.grpPP.Controls.Add(this.lenTZBand);
            this.grpPP.Name = "grpPP";
            this.grpPP.TabStop = false;
            // 
            // denLiqInp, fraWeldingFactor, fraCompatibility: "..." opens their lists
            // 
            resources.ApplyResources(this.denLiqInp, "denLiqInp");
            setBox(this.denLiqInp, "denLiqInp", false, 998D, 0, 30000D);
            this.denLiqInp.ButtonVisible = true;
            this.denLiqInp.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
            this.denLiqInp.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenLiqInpButtonClicked);
            resources.ApplyResources(this.fraWeldingFactor, "fraWeldingFactor");
            setBox(this.fraWeldingFactor, "fraWeldingFactor", false, 0.6D, 0, 1D);
            this.fraWeldingFactor.ButtonVisible = true;
            this.fraWeldingFactor.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
            this.fraWeldingFactor.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.FraWeldingFactorButtonClicked);
            resources.ApplyResources(this.fraCompatibility, "fraCompatibility");
            setBox(this.fraCompatibility, "fraCompatibility", false, 1D, 0, 20D);
            this.fraCompatibility.ButtonVisible = true;
            this.fraCompatibility.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
            this.fraCompatibility.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.FraCompatibilityButtonClicked);
            // 
            // fraSafety, dtTemperature, timLifeCycle
            // 
            resources.ApplyResources(this.fraSafety, "fraSafety");
            setBox(this.fraSafety, "fraSafety", false, 2D, 0, 100D);
            this.fraSafety.HintButton = true;
            this.fraSafety.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
            resources.ApplyResources(this.dtTemperature, "dtTemperature");
            this.dtTemperature.Name = "dtTemperature";
            this.dtTemperature.SelectedIndex = 3;
            this.dtTemperature.SelectedIndexChanged += new PPHDesignTemperature.SelectedIndexChangedDelegate(this.InputChanged);
            resources.ApplyResources(this.timLifeCycle, "timLifeCycle");
            setBox(this.timLifeCycle, "timLifeCycle", false, 315576000D, 4, 1000000000000000D);
            this.timLifeCycle.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
            // 
            // results: preStaticLoad, preAllStress, lenWallCThick, lenBottomThickness, lenTZBand
            // 
            resources.ApplyResources(this.preStaticLoad, "preStaticLoad");
            setBox(this.preStaticLoad, "preStaticLoad", true, 0D, 1, 10000000D);
            resources.ApplyResources(this.preAllStress, "preAllStress");
            setBox(this.preAllStress, "preAllStress", true, 0D, 2, 100000000D);
            resources.ApplyResources(this.lenWallCThick, "lenWallCThick");
            setBox(this.lenWallCThick, "lenWallCThick", true, 0D, 1, 2D);
            resources.ApplyResources(this.lenBottomThickness, "lenBottomThickness");
            setBox(this.lenBottomThickness, "lenBottomThickness", true, 0D, 1, 2D);
            resources.ApplyResources(this.lenTZBand, "lenTZBand");
            setBox(this.lenTZBand, "lenTZBand", true, 0D, 1, 10000D);
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // VesselDesign
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ghLabels);
            this.Controls.Add(this.grpDimensions);
            this.Controls.Add(this.ipuSketch);
            this.Controls.Add(this.grpPP);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.Name = "VesselDesign";
            this.grpDimensions.ResumeLayout(false);
            this.grpPP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
