/*
 * Sizes a rectangular vessel from its dimensions, materials, liquid, temperature and rim-stiffener
 * inputs, all held in unit input boxes. Each box's change handler calls generateResults, which
 * recomputes every derived box (volume, allowable stress, wall thickness, deflections, masses,
 * floor load) in one fixed order. The constructor first loads a saved equipment record if the user
 * picks one, then computes. Closing writes the inputs as a Name/Value/Unit table through
 * ProjectIO, and loadProjectData reads them back by row position, so the two methods must list the
 * same rows in the same order. The report button writes an HTML fragment into Shared.ReportString
 * and raises ReportUpdated, and the picker buttons receive their choices through Shared.TempDouble
 * and Shared.TempString.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DalnoTra
{
    /// <summary>
    /// Form whose controls double as the model: every input and result lives in a box's SIValue,
    /// and no separate data object exists.
    /// </summary>
    public class RectangleVessel : System.Windows.Forms.Form
    {
        #region Variables declaration

        /// <summary>
        /// Multiplier of 0 or 1 for the lid terms in plastic area and mass. It is written only by
        /// CbLidCheckedChanged and starts at 0, so the lid terms drop out until that handler runs.
        /// </summary>
        private int _lidFactor;
        /// <summary>
        /// Slot in Shared.ReportString that the next report from this form writes into. It starts
        /// at 0 and grows only when the user chooses to append.
        /// </summary>
        private int iNoReports;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Holds the equipment tag, material, substance and note. The tag names the saved table and
        /// must not be empty for the form to close.
        /// </summary>
        private GeneralHeader ghLabels;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpDimensions;
        /// <summary>
        /// Length and width are kept so that width never exceeds length; the two change handlers
        /// swap them when it would.
        /// </summary>
        private LengthInpuBox lenLength;
        private LengthInpuBox lenWidth;
        private LengthInpuBox lenHeight;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox grpVessel;
        private VolumeInputBox volVolume;
        private System.Windows.Forms.CheckBox cbLid;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        /// <summary>
        /// User wall thickness, read by the volume, mass and full-weight formulas. btnApply can
        /// overwrite it with lenWallCThick.
        /// </summary>
        private LengthInpuBox lenWallThick;
        private LengthInpuBox lenBottomThickness;
        private DensityInputBox denMatInput;
        private DensityInputBox denLiqInp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private LengthInpuBox lenLiqLevel;
        /// <summary>
        /// Compatibility, safety and welding factors feed Solver.AllowableStress together with the
        /// temperature and life cycle.
        /// </summary>
        private FractionInputBox fraCompatibility;
        private FractionInputBox fraSafety;
        /// <summary>
        /// The temperature selection is saved as an index; its Temperature value feeds the
        /// allowable stress and the wall deflection.
        /// </summary>
        private PPHDesignTemperature dtTemperature;
        private TimeInputBox timLifeCycle;
        private FractionInputBox fraWeldingFactor;
        private System.Windows.Forms.GroupBox grpPP;
        private PressureInputBox preStaticLoad;
        private PressureInputBox preAllStress;
        /// <summary>
        /// Computed minimal wall thickness, read-only in the designer and independent of
        /// lenWallThick unless applied.
        /// </summary>
        private LengthInpuBox lenWallCThick;
        private FractionInputBox fraXY;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.GroupBox grpStiffening;
        /// <summary>
        /// Rim spacings: the horizontal one reduces the pressure depth and is the span for
        /// thickness and deflection. The vertical one is capped by the vessel length.
        /// </summary>
        private LengthInpuBox lenRimVert;
        private LengthInpuBox lenRimHorizontal;
        /// <summary>
        /// Ratio of the vertical to the horizontal rim spacing, passed through Solver.B3 into the
        /// wall thickness.
        /// </summary>
        private FractionInputBox fraRimXY;
        private LengthInpuBox lenStiffWall;
        private LengthInpuBox lenStiffHeight;
        private LengthInpuBox lenStiffWidth;
        private PressureInputBox preElasticModulus;
        private DensityInputBox denStiffener;
        private MomInertiaInputBox moiMoment;
        private FractionInputBox fraDeflection;
        private LengthInpuBox lenDeflection;
        /// <summary>
        /// Third span passed to Solver.Deflection along with the horizontal spacing.
        /// </summary>
        private LengthInpuBox lenRimLock;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private LengthInpuBox lenPPDeflection;
        private AreaInputBox arePlasticArea;
        private MassInputBox masPlasticWeight;
        private MassInputBox massEmptyWeight;
        private MassInputBox masFullWeight;
        private AreaInputBox areFootprint;
        private PressureInputBox preFloorLoad;
        /// <summary>
        /// Number of stiffeners around the perimeter. The constructor hides its unit selection so
        /// it reads as a plain count.
        /// </summary>
        private FractionInputBox fraStiffCount;
        private LengthInpuBox lenStiffTotalLength;
        private MassInputBox masStiffenerMass;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReport;
        /// <summary>
        /// Sketch image that is embedded as base64 PNG in the report.
        /// </summary>
        private ImagePopUp ipuSketch;
        #endregion

        #region Events declaration

        /// <summary>
        /// Raised after each report slot is written so a listener can refresh the collected report.
        /// </summary>
        public event EventHandler ReportUpdated;
        #endregion
        #region Constructors

        /// <summary>
        /// Order matters: controls and handlers must exist before loading, loading may change
        /// inputs, and the final recompute must see the loaded values.
        /// </summary>
        public RectangleVessel() : base()
        {
            InitializeComponent();

            // Records the calculation type in shared project state before the saved-data selection
            // runs.
            ProjectIO.CurrentCalculation = ProjectIO.CalcType.RectangleVessel;
            loadProjectData();

            // Runs in every case, because loadProjectData returns early without computing when
            // there is no project data or the dialog is cancelled.
            generateResults();

            // Gives the count box an editable background and no unit list, which sets it apart
            // from the other fraction boxes.
            fraStiffCount.ForceColorBackground(SystemColors.Window);
            fraStiffCount.ShowUnitSelection = false;
        }

      
        #endregion
        #region Methods

        #region Event handling

        /// <summary>
        /// Adopts the computed minimal wall thickness as the user wall thickness, which the volume,
        /// plastic mass and full weight then use on the next recompute.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            lenWallThick.SIValue = lenWallCThick.SIValue;
        }

        private void CbLidCheckedChanged(object sender, EventArgs e)
        {
            // Area and mass formulas read _lidFactor, so it must be set before the recompute.
            _lidFactor = cbLid.Checked ? 1 : 0;
            generateResults();
        }

        /// <summary>
        /// Opens the liquid density table under the local application data folder. On OK the picker
        /// has put the density in Shared.TempDouble[0] and the name in Shared.TempString. A cancel
        /// leaves both the density and the substance label unchanged.
        /// </summary>
        private void DenLiqInpButtonClicked(object sender, EventArgs e)
        {
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.LiquidDensities, Shared.LiquidDensityWindowTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                denLiqInp.SIValue = Shared.TempDouble[0];
                ghLabels.Matter = Shared.TempString;
            }
        }

        /// <summary>
        /// Turns this box's change trigger off while recomputing and back on afterwards. Every
        /// SIValueChanged handler below uses the same pattern.
        /// </summary>
        private void DenLiqInpSIValueChanged(object sender, EventArgs e)
        {
            denLiqInp.TrigSIVChangedEvent = false;
            generateResults();
            denLiqInp.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Same picker as for the liquid, but over the construction material table. The chosen name
        /// becomes the header's material label.
        /// </summary>
        private void DenMatInputButtonClicked(object sender, EventArgs e)
        {
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.ConstructMaterialsDensities, Shared.ConstrMatDensWindowTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                denMatInput.SIValue = Shared.TempDouble[0];
                ghLabels.ConstMat = Shared.TempString;
            }
        }

        private void DenMatInputSIValueChanged(object sender, EventArgs e)
        {
            denMatInput.TrigSIVChangedEvent = false;
            generateResults();
            denMatInput.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Uses the construction material table for the stiffener. It takes both the density ([0])
        /// and the elastic modulus ([1]) and replaces the whole note with a localized prefix plus
        /// the material name.
        /// </summary>
        private void DenStiffenerButtonClicked(object sender, EventArgs e)
        {
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.ConstructMaterialsDensities, Shared.ConstrMatDensWindowTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                denStiffener.SIValue = Shared.TempDouble[0];
                preElasticModulus.SIValue = Shared.TempDouble[1];
                ghLabels.Note = Shared.rmSource.GetString("StiffenerMat") + Shared.TempString;
            }
        }

        private void DenStiffenerSIValueChanged(object sender, EventArgs e)
        {
            denStiffener.TrigSIVChangedEvent = false;
            generateResults();
            denStiffener.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// The temperature control has no change trigger to toggle, so it recomputes directly.
        /// </summary>
        private void DtTemperatureSelectedIndexChanged(object sender, EventArgs e)
        {
            generateResults();
        }

        /// <summary>
        /// Fills the compatibility factor from the chemical compatibility table; only the first
        /// returned number is used.
        /// </summary>
        private void FraCompatibilityButtonClicked(object sender, EventArgs e)
        {
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.ChemicalCompatibility, Shared.ChemicalCompatibilityTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                fraCompatibility.SIValue = Shared.TempDouble[0];
            }
        }

        private void FraCompatibilitySIValueChanged(object sender, EventArgs e)
        {
            fraCompatibility.TrigSIVChangedEvent = false;
            generateResults();
            fraCompatibility.TrigSIVChangedEvent = true;
        }

        private void FraSafetySIValueChanged(object sender, EventArgs e)
        {
            fraSafety.TrigSIVChangedEvent = false;
            generateResults();
            fraSafety.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Fills the welding factor from its table; only Shared.TempDouble[0] is read.
        /// </summary>
        private void FraWeldingFactorButtonClicked(object sender, EventArgs e)
        {
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.WeldingFactor, Shared.WeldingFactorTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                fraWeldingFactor.SIValue = Shared.TempDouble[0];
            }
        }

        private void FraWeldingFactorSIValueChanged(object sender, EventArgs e)
        {
            fraSafety.TrigSIVChangedEvent = false;
            generateResults();
            fraSafety.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Writes this vessel's report into slot iNoReports. On the first click it writes slot 0.
        /// On a later click a Yes answer appends by moving to the next slot, and No overwrites the
        /// current one. For example, a second click answered Yes writes slot 1, answered No
        /// rewrites slot 0.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            if (iNoReports > 0)
            {
                if (MessageBox.Show("Report has been already saved. Append (YES) or Replace (NO)?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    iNoReports++;
                }
            }

            // Grows the shared array only when the slot is past its end. A length of 1 with slot 1
            // becomes length 2, and a length already large enough is kept.
            if (Shared.ReportString.Length <= iNoReports)
            {
                Array.Resize(ref Shared.ReportString, iNoReports + 1);
            }

            // Assembles the fragment from localized group titles, header labels and each box's
            // HTMLFormattedValue, ending with Shared.EndOfPart. No recompute happens here, so it
            // shows the values from the last generateResults call.
            Shared.ReportString[iNoReports] =
                    "<" + Shared.MethodTag + ">" + Shared.rmSource.GetString("RectangleVessel") + "</" + Shared.MethodTag + ">" +
                    "<p>" +
                    "<b>" + ghLabels.EqTagLabel + "</b> " + ghLabels.Tag + "<br />" +
                    "<b>" + ghLabels.NotesLabel + "</b> " + ghLabels.Note + "<br />" +
                    "<b>" + ghLabels.ConstMatLabel + "</b> " + ghLabels.ConstMat + "<br />" +
                    "<h3>" + grpDimensions.Text + "</h3>" +
                    "<br /><img height=\"200\" src=\"data:image/png;base64," + ipuSketch.ImageToBase64() + "\"><br />" +
                    lenWidth.HTMLFormattedValue + "<br />" +
                    lenLength.HTMLFormattedValue + "<br />" +
                    lenHeight.HTMLFormattedValue + "<br />" +
                    volVolume.HTMLFormattedValue + "<br />" +
                    fraXY.HTMLFormattedValue + "<br />" +
                    "<h3>" + grpVessel.Text + "</h3>" +
                    "<b>" + Shared.rmSource.GetString("Lid:") + "</b> " + Shared.ReturnBool(cbLid.Checked) + "<br />" +
                    lenWallThick.HTMLFormattedValue + "<br />" +
                    lenBottomThickness.HTMLFormattedValue + "<br />" +
                    denMatInput.HTMLFormattedValue + "<br />" +
                    denLiqInp.HTMLFormattedValue + "<br />" +
                    arePlasticArea.HTMLFormattedValue + "<br />" +
                    denMatInput.HTMLFormattedValue + "<br />" +
                    masPlasticWeight.HTMLFormattedValue + "<br />" +
                    massEmptyWeight.HTMLFormattedValue + "<br />" +
                    masFullWeight.HTMLFormattedValue + "<br />" +
                    areFootprint.HTMLFormattedValue + "<br />" +
                    preFloorLoad.HTMLFormattedValue + "<br />" +
                    "<h3>" + grpPP.Text + "</h3>" +
                    lenLiqLevel.HTMLFormattedValue + "<br />" +
                    fraCompatibility.HTMLFormattedValue + "<br />" +
                    fraSafety.HTMLFormattedValue + "<br />" +
                    dtTemperature.HTMLFormattedValue + "<br />" +
                    timLifeCycle.HTMLFormattedValue + "<br />" +
                    fraWeldingFactor.HTMLFormattedValue + "<br />" +
                    preStaticLoad.HTMLFormattedValue + "<br />" +
                    preAllStress.HTMLFormattedValue + "<br />" +
                    lenWallCThick.HTMLFormattedValue + "<br />" +
                    lenPPDeflection.HTMLFormattedValue + "<br />" +
                    lenBottomThickness.HTMLFormattedValue + "<br />" +
                    denMatInput.HTMLFormattedValue + "<br />" +
                    denLiqInp.HTMLFormattedValue + "<br />" +
                    arePlasticArea.HTMLFormattedValue + "<br />" +
                    denMatInput.HTMLFormattedValue + "<br />" +
                    masPlasticWeight.HTMLFormattedValue + "<br />" +
                    massEmptyWeight.HTMLFormattedValue + "<br />" +
                    masFullWeight.HTMLFormattedValue + "<br />" +
                    areFootprint.HTMLFormattedValue + "<br />" +
                    preFloorLoad.HTMLFormattedValue + "<br />" +
                    "<h3>" + grpStiffening.Text + "</h3>" +
                    lenRimHorizontal.HTMLFormattedValue + "<br />" +
                    lenRimVert.HTMLFormattedValue + "<br />" +
                    lenRimLock.HTMLFormattedValue + "<br />" +
                    fraRimXY.HTMLFormattedValue + "<br />" +
                    denStiffener.HTMLFormattedValue + "<br />" +
                    preElasticModulus.HTMLFormattedValue + "<br />" +
                    lenStiffHeight.HTMLFormattedValue + "<br />" +
                    lenStiffWidth.HTMLFormattedValue + "<br />" +
                    lenStiffWall.HTMLFormattedValue + "<br />" +
                    moiMoment.HTMLFormattedValue + "<br />" +
                    lenDeflection.HTMLFormattedValue + "<br />" +
                    fraDeflection.HTMLFormattedValue + "<br />" +
                    fraStiffCount.HTMLFormattedValue + "<br />" +
                    lenStiffTotalLength.HTMLFormattedValue + "<br />" +
                    masStiffenerMass.HTMLFormattedValue + "<br />" +
                    Shared.EndOfPart;

            // Raised only after the slot holds the new text, so handlers read the finished
            // fragment.
            OnReportGenerated(new EventArgs());
        }

        /// <summary>
        /// An empty tag shows an error and keeps the form open with nothing saved, because the tag
        /// is needed to name the project table.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ProjectIO.IsStringEmpty(ghLabels.Tag))
            {
                MessageBox.Show(Shared.rmSource.GetString("EqTagEmpty"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
                return;
            }

            // Saves before closing so the inputs reach ProjectIO while the controls still exist.
            createProjectTable();
            Close();
        }

        private void fraStiffCount_SIValueChanged(object sender, EventArgs e)
        {
            fraStiffCount.TrigSIVChangedEvent = false;
            generateResults();
            fraStiffCount.TrigSIVChangedEvent = true;
        }

        #endregion

        /// <summary>
        /// Stores all input parameters in the project data. 
        /// </summary>
        private void createProjectTable()
        {
            // Builds one table per equipment tag. Row 0 holds the calculation type and rows 1–4
            // hold the tag, material, substance and note. Rows 5–27 hold the inputs as caption,
            // text and unit, in exactly the order loadProjectData reads them. Derived results are
            // not stored because they are recomputed after loading.
            DataTable dt;

            dt = new DataTable(ProjectIO.CreateTableName(ghLabels.Tag, ProjectIO.CalcType.RectangleVessel));
            dt.Columns.Add("Name", typeof(string), "");
            dt.Columns.Add("Value", typeof(string), "");
            dt.Columns.Add("Unit", typeof(string), "");

            DataRow dr = dt.NewRow();
            // The first row carries only the calculation type in the Name column.
            dr[0] = ProjectIO.CalcType.RectangleVessel;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "Equipment Tag";
            dr[1] = ghLabels.Tag;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "Material";
            dr[1] = ghLabels.ConstMat;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "Substance";
            dr[1] = ghLabels.Matter;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "Note";
            dr[1] = ghLabels.Note;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenWidth.Caption;
            dr[1] = lenWidth.TextValue;
            dr[2] = lenWidth.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenLength.Caption;
            dr[1] = lenLength.TextValue;
            dr[2] = lenLength.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenHeight.Caption;
            dr[1] = lenHeight.TextValue;
            dr[2] = lenHeight.UnitText;
            dt.Rows.Add(dr);

            // The lid row stores Checked as "True" or "False" text, which loadProjectData turns
            // back with Convert.ToBoolean.
            dr = dt.NewRow();
            dr[0] = cbLid.Text;
            dr[1] = cbLid.Checked.ToString();
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = denLiqInp.Caption;
            dr[1] = denLiqInp.TextValue;
            dr[2] = denLiqInp.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = denMatInput.Caption;
            dr[1] = denMatInput.TextValue;
            dr[2] = denMatInput.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenWallThick.Caption;
            dr[1] = lenWallThick.TextValue;
            dr[2] = lenWallThick.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenLiqLevel.Caption;
            dr[1] = lenLiqLevel.TextValue;
            dr[2] = lenLiqLevel.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = timLifeCycle.Caption;
            dr[1] = timLifeCycle.TextValue;
            dr[2] = timLifeCycle.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = fraWeldingFactor.Caption;
            dr[1] = fraWeldingFactor.TextValue;
            dr[2] = fraWeldingFactor.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = fraSafety.Caption;
            dr[1] = fraSafety.TextValue;
            dr[2] = fraSafety.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = fraCompatibility.Caption;
            dr[1] = fraCompatibility.TextValue;
            dr[2] = fraCompatibility.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenBottomThickness.Caption;
            dr[1] = lenBottomThickness.TextValue;
            dr[2] = lenBottomThickness.UnitText;
            dt.Rows.Add(dr);

            // Row 18 stores the temperature index in the Name column and leaves Value and Unit
            // empty; loadProjectData parses it from there.
            dr = dt.NewRow();
            dr[0] = dtTemperature.SelectedIndex.ToString();
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenRimHorizontal.Caption;
            dr[1] = lenRimHorizontal.TextValue;
            dr[2] = lenRimHorizontal.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenRimVert.Caption;
            dr[1] = lenRimVert.TextValue;
            dr[2] = lenRimVert.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenRimLock.Caption;
            dr[1] = lenRimLock.TextValue;
            dr[2] = lenRimLock.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = denStiffener.Caption;
            dr[1] = denStiffener.TextValue;
            dr[2] = denStiffener.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = preElasticModulus.Caption;
            dr[1] = preElasticModulus.TextValue;
            dr[2] = preElasticModulus.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenStiffHeight.Caption;
            dr[1] = lenStiffHeight.TextValue;
            dr[2] = lenStiffHeight.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenStiffWidth.Caption;
            dr[1] = lenStiffWidth.TextValue;
            dr[2] = lenStiffWidth.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = lenStiffWall.Caption;
            dr[1] = lenStiffWall.TextValue;
            dr[2] = lenStiffWall.UnitText;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = fraStiffCount.Caption;
            dr[1] = fraStiffCount.TextValue;
            dr[2] = fraStiffCount.UnitText;
            dt.Rows.Add(dr);

            // Hands the finished table to ProjectIO, which keeps the project data.
            ProjectIO.AddCalculation(dt);
        }

        /// <summary>
        /// Offers the saved rectangle-vessel records and fills the form from the chosen one. It
        /// reads the table named by ProjectIO.SelectedETag using the fixed row positions written by
        /// createProjectTable.
        /// </summary>
        private void loadProjectData()
        {
            // With no tables in the project, nothing is offered and the defaults stay.
            if (ProjectIO.ProjectData.Tables.Count == 0)
            {
                return;
            }

            EqSelect eqs = new EqSelect(ProjectIO.ProjectData, ProjectIO.CalcType.RectangleVessel);

            // No saved record of this calculation type means no dialog is shown.
            if (eqs.ItemsCount == 0)
            {
                return;
            }

            // A cancel skips loading and the recompute; the constructor computes afterwards in any
            // case.
            if (eqs.ShowDialog() == DialogResult.OK)
            {
                // Any failure while reading, such as a missing row or lid text that isn't a
                // boolean, is swallowed. Values set before the failure stay, later ones keep their
                // defaults, and the code after the catch still runs.
                try
                {
                    const int NAME = 0;
                    const int VALUE = 1;
                    const int UNIT = 2;

                    int selected;
                    // Rows 1–4 hold the header text in the Value column.
                    ghLabels.Tag = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[1].Field<string>(VALUE);
                    ghLabels.ConstMat = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[2].Field<string>(VALUE);
                    ghLabels.Matter = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[3].Field<string>(VALUE);
                    ghLabels.Note = ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[4].Field<string>(VALUE);

                    // The unit is restored before the value so that the stored text is read in the
                    // unit it was saved in. An unknown unit returns -1 and the current unit is
                    // kept. Width and length are set without their swap handlers.
                    lenWidth.TrigSIVChangedEvent = lenLength.TrigSIVChangedEvent = false;
                    selected = lenWidth.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(UNIT));

                    if (selected != -1)
                    {
                        lenWidth.UnitSelectedIndex = selected;
                    }

                    lenWidth.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[5].Field<string>(VALUE));

                    selected = lenLength.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(UNIT));

                    if (selected != -1)
                    {
                        lenLength.UnitSelectedIndex = selected;
                    }

                    lenLength.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[6].Field<string>(VALUE));

                    selected = lenHeight.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(UNIT));

                    if (selected != -1)
                    {
                        lenHeight.UnitSelectedIndex = selected;
                    }

                    lenHeight.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[7].Field<string>(VALUE));

                    // Reads back the "True" or "False" written from cbLid.Checked. Setting Checked
                    // fires CbLidCheckedChanged, which updates _lidFactor.
                    cbLid.Checked = Convert.ToBoolean(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[8].Field<string>(VALUE));

                    selected = denLiqInp.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        denLiqInp.UnitSelectedIndex = selected;
                    }

                    denLiqInp.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[9].Field<string>(VALUE));

                    selected = denMatInput.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        denMatInput.UnitSelectedIndex = selected;
                    }

                    denMatInput.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[10].Field<string>(VALUE));

                    selected = lenWallThick.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenWallThick.UnitSelectedIndex = selected;
                    }

                    lenWallThick.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[11].Field<string>(VALUE));

                    selected = lenLiqLevel.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenLiqLevel.UnitSelectedIndex = selected;
                    }

                    lenLiqLevel.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[12].Field<string>(VALUE));

                    selected = timLifeCycle.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        timLifeCycle.UnitSelectedIndex = selected;
                    }

                    timLifeCycle.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[13].Field<string>(VALUE));

                    selected = fraWeldingFactor.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        fraWeldingFactor.UnitSelectedIndex = selected;
                    }

                    fraWeldingFactor.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[14].Field<string>(VALUE));

                    selected = fraSafety.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        fraSafety.UnitSelectedIndex = selected;
                    }

                    fraSafety.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[15].Field<string>(VALUE));

                    selected = fraCompatibility.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        fraCompatibility.UnitSelectedIndex = selected;
                    }

                    fraCompatibility.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[16].Field<string>(VALUE));

                    selected = lenBottomThickness.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenBottomThickness.UnitSelectedIndex = selected;
                    }

                    lenBottomThickness.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[17].Field<string>(VALUE));

                    // The temperature index comes from the Name column. Text that doesn't parse as
                    // an integer leaves the current selection.
                    if (int.TryParse(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[18].Field<string>(NAME), out selected))
                    {
                        dtTemperature.SelectedIndex = selected;
                    }

                    selected = lenRimHorizontal.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[19].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenRimHorizontal.UnitSelectedIndex = selected;
                    }

                    lenRimHorizontal.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[19].Field<string>(VALUE));

                    selected = lenRimVert.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[20].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenRimVert.UnitSelectedIndex = selected;
                    }

                    lenRimVert.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[20].Field<string>(VALUE));

                    selected = lenRimLock.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[21].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenRimLock.UnitSelectedIndex = selected;
                    }

                    lenRimLock.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[21].Field<string>(VALUE));

                    selected = denStiffener.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[22].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        denStiffener.UnitSelectedIndex = selected;
                    }

                    denStiffener.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[22].Field<string>(VALUE));

                    selected = preElasticModulus.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[23].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        preElasticModulus.UnitSelectedIndex = selected;
                    }

                    preElasticModulus.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[23].Field<string>(VALUE));

                    selected = lenStiffHeight.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[24].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenStiffHeight.UnitSelectedIndex = selected;
                    }

                    lenStiffHeight.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[24].Field<string>(VALUE));

                    selected = lenStiffWidth.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[25].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenStiffWidth.UnitSelectedIndex = selected;
                    }

                    lenStiffWidth.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[25].Field<string>(VALUE));

                    selected = lenStiffWall.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[26].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        lenStiffWall.UnitSelectedIndex = selected;
                    }

                    lenStiffWall.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[26].Field<string>(VALUE));

                    selected = fraStiffCount.UnitIndex(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[27].Field<string>(UNIT));
                    if (selected != -1)
                    {
                        fraStiffCount.UnitSelectedIndex = selected;
                    }

                    // Row 27, the stiffener count, is the last row written by createProjectTable.
                    fraStiffCount.TextValue = ProjectIO.DP(ProjectIO.ProjectData.Tables[ProjectIO.SelectedETag].Rows[27].Field<string>(VALUE));

                }
                catch (Exception)
                {
                }
                // Re-enables the width and length handlers after loading, whether or not reading
                // failed, so later edits swap again.
                lenWidth.TrigSIVChangedEvent = lenLength.TrigSIVChangedEvent = true;

                // One recompute with all loaded inputs in place.
                generateResults();
            }
        }

        /// <summary>
        /// Raises the ReportUpdated event.
        /// </summary>
        /// <param name="e">The event data for a standard event delegate.</param>
        private void OnReportGenerated(System.EventArgs e)
        {
            // With no subscribers the null-conditional call does nothing.
            ReportUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// Calculates all input parameters. 
        /// </summary>
        private void generateResults()
        {
            // Inner volume: two wall thicknesses come off width and length, and one bottom
            // thickness comes off height. With the defaults 2 m, 2 m, 2 m and 0.012 m walls and
            // bottom, this is 1.976 × 1.976 × 1.988 ≈ 7.76 m³.
            volVolume.SIValue = (lenWidth.SIValue - 2 * lenWallThick.SIValue) * (lenLength.SIValue - 2 * lenWallThick.SIValue) * (lenHeight.SIValue - lenBottomThickness.SIValue);

            // Length-to-height ratio, 1 for the 2 m defaults. A height of 0 gives a double
            // infinity here rather than an exception.
            fraXY.SIValue = lenLength.SIValue / lenHeight.SIValue;

            // The solver result is multiplied by 1 000 000 before it is stored as an SI pressure,
            // so a result of 5 becomes 5 000 000. This must run before the wall thickness uses
            // preAllStress below.
            preAllStress.SIValue = Solver.AllowableStress(fraWeldingFactor.SIValue, dtTemperature.Temperature, fraCompatibility.SIValue, fraSafety.SIValue, timLifeCycle.SIValue) * 1000 * 1000;

            // Hydrostatic pressure at the liquid level: density × level × g, from 998 kg/m³ and
            // 1.8 m by default.
            preStaticLoad.SIValue = denLiqInp.SIValue * lenLiqLevel.SIValue * Shared.global_g;

            // Four walls, the bottom, and the lid when _lidFactor is 1. For a 2 m cube this is 8 + 8 + 4 =
            // 20 m², or 24 m² with a lid.
            arePlasticArea.SIValue = 2 * lenLength.SIValue * lenHeight.SIValue + 2 * lenWidth.SIValue * lenHeight.SIValue +
                lenWidth.SIValue * lenLength.SIValue + _lidFactor * lenWidth.SIValue * lenLength.SIValue;

            // Plastic volume times material density. It adds the bottom plate over the full
            // footprint, the lid at wall thickness when _lidFactor is 1, and four walls at wall
            // thickness. Defaults without a lid: 0.048 + 0.192 = 0.24 m³ × 900 = 216 kg; with a
            // lid, 0.288 m³ gives 259.2 kg.
            masPlasticWeight.SIValue = (lenWidth.SIValue * lenLength.SIValue * lenBottomThickness.SIValue + _lidFactor * lenWidth.SIValue * lenLength.SIValue * lenWallThick.SIValue + 2 * lenWallThick.SIValue * (lenLength.SIValue * lenHeight.SIValue + lenWidth.SIValue * lenHeight.SIValue)) * denMatInput.SIValue;

            // Outer footprint from the outer width and length, 4 m² for the defaults. It is also
            // the divisor for the floor load.
            areFootprint.SIValue = lenWidth.SIValue * lenLength.SIValue;

            // Wall pressure for the stiffening checks, taken at the full height minus one
            // horizontal rim spacing rather than at the liquid level. It is reused by the
            // thickness and both deflection results.
            var wp = denLiqInp.SIValue * Shared.global_g * (lenHeight.SIValue - lenRimHorizontal.SIValue);

            // Defaults 0.5 / 0.5 give 1. It is computed before the thickness line, which reads it
            // through Solver.B3.
            fraRimXY.SIValue = lenRimVert.SIValue / lenRimHorizontal.SIValue;

            // Depends on preAllStress, wp and fraRimXY having been updated above in this call, so
            // the order of these lines must be kept.
            lenWallCThick.SIValue = Solver.MinimalRectWallThickness(lenRimHorizontal.SIValue, preAllStress.SIValue, wp, lenRimVert.SIValue, Solver.B3(fraRimXY.SIValue));

            // The stiffener profile's moment of inertia must be set before Solver.Deflection reads
            // it on the next line.
            moiMoment.SIValue = Solver.MomentOfInertia(lenStiffWidth.SIValue, lenStiffHeight.SIValue, lenStiffWall.SIValue);
            lenDeflection.SIValue = Solver.Deflection(wp, lenRimHorizontal.SIValue, lenRimLock.SIValue, preElasticModulus.SIValue, moiMoment.SIValue);
            // Deflection relative to the horizontal span, e.g. 1 mm over 0.5 m gives 0.002.
            fraDeflection.SIValue = lenDeflection.SIValue / lenRimHorizontal.SIValue;

            // Uses the computed minimal thickness lenWallCThick, not the user's lenWallThick.
            lenPPDeflection.SIValue = Solver.PPHWallDeflection(lenRimVert.SIValue, lenRimHorizontal.SIValue, lenWallCThick.SIValue, wp, dtTemperature.Temperature, timLifeCycle.SIValue);

            // Perimeter times stiffener count. If the perimeter is 8 m, the default 4 stiffeners
            // give 32 m.
            lenStiffTotalLength.SIValue = Solver.RectanglePerimeter(lenWidth.SIValue, lenLength.SIValue) * fraStiffCount.SIValue;
            // Profile cross-section area × total length × stiffener density, 7800 kg/m³ by
            // default.
            masStiffenerMass.SIValue = Solver.StiffenerArea(lenStiffWidth.SIValue, lenStiffHeight.SIValue, lenStiffWall.SIValue) * lenStiffTotalLength.SIValue * denStiffener.SIValue;

            // Empty mass adds the stiffener and plastic masses, so both must already be current.
            massEmptyWeight.SIValue = masStiffenerMass.SIValue + masPlasticWeight.SIValue;
            // Liquid mass uses the footprint less a wall band of 2·t·(L+W). With the defaults that
            // is 4 − 0.096 = 3.904 m², × 1.8 m × 998 ≈ 7013 kg added to the empty mass.
            masFullWeight.SIValue = massEmptyWeight.SIValue + lenLiqLevel.SIValue * (areFootprint.SIValue - 2 * lenWallThick.SIValue * (lenLength.SIValue + lenWidth.SIValue)) * denLiqInp.SIValue;

            // Full weight force spread over the outer footprint, in SI pressure.
            preFloorLoad.SIValue = masFullWeight.SIValue * Shared.global_g / areFootprint.SIValue;
        }

        private void LenBottomThicknessSIValueChanged(object sender, EventArgs e)
        {
            lenBottomThickness.TrigSIVChangedEvent = false;
            generateResults();
            lenBottomThickness.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Caps the horizontal rim spacing at the vessel height before recomputing, so a later
        /// spacing entry can't exceed it.
        /// </summary>
        private void LenHeightSIValueChanged(object sender, EventArgs e)
        {
            lenHeight.TrigSIVChangedEvent = false;
            lenRimHorizontal.UpperLimit = lenHeight.SIValue;
            generateResults();
            lenHeight.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Keeps width ≤ length. With width 2 and a new length of 1.5, length becomes 2 and width
        /// 1.5. The width trigger is off during the swap so its own swap handler does not run
        /// again.
        /// </summary>
        private void LenLengthSIValueChanged(object sender, EventArgs e)
        {
            lenLength.TrigSIVChangedEvent = false;

            if (lenWidth.SIValue > lenLength.SIValue)
            {
                double ls;
                ls = lenLength.SIValue;

                lenWidth.TrigSIVChangedEvent = false;
                lenLength.SIValue = lenWidth.SIValue;
                lenWidth.SIValue = ls;
                lenWidth.TrigSIVChangedEvent = true;
            }

            // The vertical rim spacing is capped at the length after any swap.
            lenRimVert.UpperLimit = lenLength.SIValue;

            generateResults();
            lenLength.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Clicking the level label resets it to the height times the shared fill ratio
        /// Shared.__LIQLEVEL.
        /// </summary>
        private void LenLiqLevelLabelClicked(object sender, EventArgs e)
        {
            lenLiqLevel.SIValue = lenHeight.SIValue * Shared.__LIQLEVEL;
        }

        private void LenLiqLevelSIValueChanged(object sender, EventArgs e)
        {
            lenLiqLevel.TrigSIVChangedEvent = false;
            generateResults();
            lenLiqLevel.TrigSIVChangedEvent = true;
        }

        private void LenRimHorizontalSIValueChanged(object sender, EventArgs e)
        {
            lenRimHorizontal.TrigSIVChangedEvent = false;
            generateResults();
            lenRimHorizontal.TrigSIVChangedEvent = true;
        }

        private void LenRimLockSIValueChanged(object sender, EventArgs e)
        {
            lenRimLock.TrigSIVChangedEvent = false;
            generateResults();
            lenRimLock.TrigSIVChangedEvent = true;
        }

        private void LenRimVertSIValueChanged(object sender, EventArgs e)
        {
            lenRimVert.TrigSIVChangedEvent = false;
            generateResults();
            lenRimVert.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Profile picker for the stiffener. The three returned numbers are divided by 1000 as
        /// width, height and wall, so a table value of 40 becomes 0.04 m.
        /// </summary>
        private void lenStiffHeight_ButtonClicked(object sender, EventArgs e)
        {
            var dm = new DensityWindow(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + Shared.Profile, Shared.ProfileTitle);

            if (dm.ShowDialog() == DialogResult.OK)
            {
                lenStiffWidth.SIValue = Shared.TempDouble[0] / 1000;
                lenStiffHeight.SIValue = Shared.TempDouble[1] / 1000;
                lenStiffWall.SIValue = Shared.TempDouble[2] / 1000;
            }
        }

        private void LenStiffHeightSIValueChanged(object sender, EventArgs e)
        {
            lenStiffHeight.TrigSIVChangedEvent = false;
            generateResults();
            lenStiffHeight.TrigSIVChangedEvent = true;
        }

        private void LenStiffWallSIValueChanged(object sender, EventArgs e)
        {
            lenStiffWall.TrigSIVChangedEvent = false;
            generateResults();
            lenStiffWall.TrigSIVChangedEvent = true;
        }

        private void LenStiffWidthSIValueChanged(object sender, EventArgs e)
        {
            lenStiffWidth.TrigSIVChangedEvent = false;
            generateResults();
            lenStiffWidth.TrigSIVChangedEvent = true;
        }

        private void LenWallThickSIValueChanged(object sender, EventArgs e)
        {
            lenWallThick.TrigSIVChangedEvent = false;
            generateResults();
            lenWallThick.TrigSIVChangedEvent = true;
        }

        /// <summary>
        /// Mirror of the length handler. With length 2 and a new width of 3, length becomes 3 and
        /// width 2. The length trigger is off only while length is assigned, and width's own
        /// trigger stays off through its reassignment.
        /// </summary>
        private void LenWidthSIValueChanged(object sender, EventArgs e)
        {
            lenWidth.TrigSIVChangedEvent = false;

            if (lenWidth.SIValue > lenLength.SIValue)
            {
                var ls = lenLength.SIValue;

                lenLength.TrigSIVChangedEvent = false;
                lenLength.SIValue = lenWidth.SIValue;
                lenLength.TrigSIVChangedEvent = true;
                lenWidth.SIValue = ls;
            }

            generateResults();
            lenWidth.TrigSIVChangedEvent = true;
        }

        private void PreElasticModulusSIValueChanged(object sender, EventArgs e)
        {
            preElasticModulus.TrigSIVChangedEvent = false;
            generateResults();
            preElasticModulus.TrigSIVChangedEvent = true;
        }

        private void TimLifeCycleSIValueChanged(object sender, EventArgs e)
        {
            timLifeCycle.TrigSIVChangedEvent = false;
            generateResults();
            timLifeCycle.TrigSIVChangedEvent = true;
        }

        #region Automatically appended code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed disposal releases the designer's component container; base disposal
            // always runs.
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
        /// Designer-built layout and defaults: 2 m sides, 0.012 m wall and bottom, and the
        /// densities and factors that the first generateResults call sees when nothing is loaded.
        /// It also wires every change, button and label handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RectangleVessel));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpDimensions = new System.Windows.Forms.GroupBox();
            this.grpVessel = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbLid = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpPP = new System.Windows.Forms.GroupBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpStiffening = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.fraXY = new DalnoTra.FractionInputBox();
            this.volVolume = new DalnoTra.VolumeInputBox();
            this.lenHeight = new DalnoTra.LengthInpuBox();
            this.lenLength = new DalnoTra.LengthInpuBox();
            this.lenWidth = new DalnoTra.LengthInpuBox();
            this.lenWallThick = new DalnoTra.LengthInpuBox();
            this.lenBottomThickness = new DalnoTra.LengthInpuBox();
            this.denMatInput = new DalnoTra.DensityInputBox();
            this.denLiqInp = new DalnoTra.DensityInputBox();
            this.arePlasticArea = new DalnoTra.AreaInputBox();
            this.masPlasticWeight = new DalnoTra.MassInputBox();
            this.massEmptyWeight = new DalnoTra.MassInputBox();
            this.masFullWeight = new DalnoTra.MassInputBox();
            this.areFootprint = new DalnoTra.AreaInputBox();
            this.preFloorLoad = new DalnoTra.PressureInputBox();
            this.lenPPDeflection = new DalnoTra.LengthInpuBox();
            this.lenLiqLevel = new DalnoTra.LengthInpuBox();
            this.fraCompatibility = new DalnoTra.FractionInputBox();
            this.fraSafety = new DalnoTra.FractionInputBox();
            this.dtTemperature = new DalnoTra.PPHDesignTemperature();
            this.timLifeCycle = new DalnoTra.TimeInputBox();
            this.fraWeldingFactor = new DalnoTra.FractionInputBox();
            this.preStaticLoad = new DalnoTra.PressureInputBox();
            this.preAllStress = new DalnoTra.PressureInputBox();
            this.lenWallCThick = new DalnoTra.LengthInpuBox();
            this.lenRimHorizontal = new DalnoTra.LengthInpuBox();
            this.lenRimVert = new DalnoTra.LengthInpuBox();
            this.lenRimLock = new DalnoTra.LengthInpuBox();
            this.fraRimXY = new DalnoTra.FractionInputBox();
            this.denStiffener = new DalnoTra.DensityInputBox();
            this.preElasticModulus = new DalnoTra.PressureInputBox();
            this.lenStiffHeight = new DalnoTra.LengthInpuBox();
            this.lenStiffWidth = new DalnoTra.LengthInpuBox();
            this.lenStiffWall = new DalnoTra.LengthInpuBox();
            this.moiMoment = new DalnoTra.MomInertiaInputBox();
            this.lenDeflection = new DalnoTra.LengthInpuBox();
            this.fraDeflection = new DalnoTra.FractionInputBox();
            this.fraStiffCount = new DalnoTra.FractionInputBox();
            this.lenStiffTotalLength = new DalnoTra.LengthInpuBox();
            this.masStiffenerMass = new DalnoTra.MassInputBox();
            this.ghLabels = new DalnoTra.GeneralHeader();
            this.ipuSketch = new DalnoTra.ImagePopUp();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.grpDimensions.SuspendLayout();
            this.grpVessel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.grpPP.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.grpStiffening.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ghLabels);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel7, 2, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.grpDimensions);
            this.flowLayoutPanel2.Controls.Add(this.grpVessel);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // grpDimensions
            // 
            resources.ApplyResources(this.grpDimensions, "grpDimensions");
            this.grpDimensions.Controls.Add(this.fraXY);
            this.grpDimensions.Controls.Add(this.volVolume);
            this.grpDimensions.Controls.Add(this.lenHeight);
            this.grpDimensions.Controls.Add(this.lenLength);
            this.grpDimensions.Controls.Add(this.lenWidth);
            this.grpDimensions.Name = "grpDimensions";
            this.grpDimensions.TabStop = false;
            // 
            // grpVessel
            // 
            resources.ApplyResources(this.grpVessel, "grpVessel");
            this.grpVessel.Controls.Add(this.flowLayoutPanel3);
            this.grpVessel.Name = "grpVessel";
            this.grpVessel.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.cbLid);
            this.flowLayoutPanel3.Controls.Add(this.lenWallThick);
            this.flowLayoutPanel3.Controls.Add(this.lenBottomThickness);
            this.flowLayoutPanel3.Controls.Add(this.denMatInput);
            this.flowLayoutPanel3.Controls.Add(this.denLiqInp);
            this.flowLayoutPanel3.Controls.Add(this.arePlasticArea);
            this.flowLayoutPanel3.Controls.Add(this.masPlasticWeight);
            this.flowLayoutPanel3.Controls.Add(this.massEmptyWeight);
            this.flowLayoutPanel3.Controls.Add(this.masFullWeight);
            this.flowLayoutPanel3.Controls.Add(this.areFootprint);
            this.flowLayoutPanel3.Controls.Add(this.preFloorLoad);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // cbLid
            // 
            resources.ApplyResources(this.cbLid, "cbLid");
            this.cbLid.Name = "cbLid";
            this.cbLid.UseVisualStyleBackColor = true;
            this.cbLid.CheckedChanged += new System.EventHandler(this.CbLidCheckedChanged);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.grpPP);
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // grpPP
            // 
            resources.ApplyResources(this.grpPP, "grpPP");
            this.grpPP.Controls.Add(this.ipuSketch);
            this.grpPP.Controls.Add(this.btnApply);
            this.grpPP.Controls.Add(this.lenPPDeflection);
            this.grpPP.Controls.Add(this.lenLiqLevel);
            this.grpPP.Controls.Add(this.fraCompatibility);
            this.grpPP.Controls.Add(this.fraSafety);
            this.grpPP.Controls.Add(this.dtTemperature);
            this.grpPP.Controls.Add(this.timLifeCycle);
            this.grpPP.Controls.Add(this.fraWeldingFactor);
            this.grpPP.Controls.Add(this.preStaticLoad);
            this.grpPP.Controls.Add(this.preAllStress);
            this.grpPP.Controls.Add(this.lenWallCThick);
            this.grpPP.Name = "grpPP";
            this.grpPP.TabStop = false;
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.grpStiffening);
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // grpStiffening
            // 
            this.grpStiffening.Controls.Add(this.flowLayoutPanel6);
            resources.ApplyResources(this.grpStiffening, "grpStiffening");
            this.grpStiffening.Name = "grpStiffening";
            this.grpStiffening.TabStop = false;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.lenRimHorizontal);
            this.flowLayoutPanel6.Controls.Add(this.lenRimVert);
            this.flowLayoutPanel6.Controls.Add(this.lenRimLock);
            this.flowLayoutPanel6.Controls.Add(this.fraRimXY);
            this.flowLayoutPanel6.Controls.Add(this.denStiffener);
            this.flowLayoutPanel6.Controls.Add(this.preElasticModulus);
            this.flowLayoutPanel6.Controls.Add(this.lenStiffHeight);
            this.flowLayoutPanel6.Controls.Add(this.lenStiffWidth);
            this.flowLayoutPanel6.Controls.Add(this.lenStiffWall);
            this.flowLayoutPanel6.Controls.Add(this.moiMoment);
            this.flowLayoutPanel6.Controls.Add(this.lenDeflection);
            this.flowLayoutPanel6.Controls.Add(this.fraDeflection);
            this.flowLayoutPanel6.Controls.Add(this.fraStiffCount);
            this.flowLayoutPanel6.Controls.Add(this.lenStiffTotalLength);
            this.flowLayoutPanel6.Controls.Add(this.masStiffenerMass);
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.btnClose);
            this.flowLayoutPanel7.Controls.Add(this.btnReport);
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // fraXY
            // 
            this.fraXY.BoldLabel = false;
            this.fraXY.ButtonVisible = false;
            resources.ApplyResources(this.fraXY, "fraXY");
            this.fraXY.ClickableLabel = false;
            this.fraXY.HintButton = false;
            this.fraXY.LowLimit = 0D;
            this.fraXY.Name = "fraXY";
            this.fraXY.ReadOnly = true;
            this.fraXY.SIUnit = null;
            this.fraXY.SIValue = 0D;
            this.fraXY.TrigSIVChangedEvent = true;
            this.fraXY.UnitSelectedIndex = 0;
            this.fraXY.UpperLimit = 20D;
            // 
            // volVolume
            // 
            this.volVolume.BoldLabel = false;
            this.volVolume.ButtonVisible = false;
            resources.ApplyResources(this.volVolume, "volVolume");
            this.volVolume.ClickableLabel = false;
            this.volVolume.HintButton = false;
            this.volVolume.LowLimit = 0D;
            this.volVolume.Name = "volVolume";
            this.volVolume.ReadOnly = true;
            this.volVolume.SIUnit = null;
            this.volVolume.SIValue = 0D;
            this.volVolume.TrigSIVChangedEvent = true;
            this.volVolume.UnitSelectedIndex = 0;
            this.volVolume.UpperLimit = 1000000D;
            // 
            // lenHeight
            // 
            this.lenHeight.BoldLabel = false;
            this.lenHeight.ButtonVisible = false;
            resources.ApplyResources(this.lenHeight, "lenHeight");
            this.lenHeight.ClickableLabel = false;
            this.lenHeight.HintButton = false;
            this.lenHeight.LowLimit = 0D;
            this.lenHeight.Name = "lenHeight";
            this.lenHeight.ReadOnly = false;
            this.lenHeight.SIUnit = null;
            this.lenHeight.SIValue = 2D;
            this.lenHeight.TrigSIVChangedEvent = true;
            this.lenHeight.UnitSelectedIndex = 0;
            this.lenHeight.UpperLimit = 10000D;
            this.lenHeight.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenHeightSIValueChanged);
            // 
            // lenLength
            // 
            this.lenLength.BoldLabel = false;
            this.lenLength.ButtonVisible = false;
            resources.ApplyResources(this.lenLength, "lenLength");
            this.lenLength.ClickableLabel = false;
            this.lenLength.HintButton = false;
            this.lenLength.LowLimit = 0D;
            this.lenLength.Name = "lenLength";
            this.lenLength.ReadOnly = false;
            this.lenLength.SIUnit = null;
            this.lenLength.SIValue = 2D;
            this.lenLength.TrigSIVChangedEvent = true;
            this.lenLength.UnitSelectedIndex = 0;
            this.lenLength.UpperLimit = 10000D;
            this.lenLength.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenLengthSIValueChanged);
            // 
            // lenWidth
            // 
            this.lenWidth.BoldLabel = false;
            this.lenWidth.ButtonVisible = false;
            resources.ApplyResources(this.lenWidth, "lenWidth");
            this.lenWidth.ClickableLabel = false;
            this.lenWidth.HintButton = false;
            this.lenWidth.LowLimit = 0D;
            this.lenWidth.Name = "lenWidth";
            this.lenWidth.ReadOnly = false;
            this.lenWidth.SIUnit = null;
            this.lenWidth.SIValue = 2D;
            this.lenWidth.TrigSIVChangedEvent = true;
            this.lenWidth.UnitSelectedIndex = 0;
            this.lenWidth.UpperLimit = 10000D;
            this.lenWidth.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenWidthSIValueChanged);
            // 
            // lenWallThick
            // 
            this.lenWallThick.BoldLabel = false;
            this.lenWallThick.ButtonVisible = false;
            resources.ApplyResources(this.lenWallThick, "lenWallThick");
            this.lenWallThick.ClickableLabel = false;
            this.lenWallThick.HintButton = false;
            this.lenWallThick.LowLimit = 0D;
            this.lenWallThick.Name = "lenWallThick";
            this.lenWallThick.ReadOnly = false;
            this.lenWallThick.SIUnit = null;
            this.lenWallThick.SIValue = 0.012D;
            this.lenWallThick.TrigSIVChangedEvent = true;
            this.lenWallThick.UnitSelectedIndex = 1;
            this.lenWallThick.UpperLimit = 0.2D;
            this.lenWallThick.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenWallThickSIValueChanged);
            // 
            // lenBottomThickness
            // 
            this.lenBottomThickness.BoldLabel = false;
            this.lenBottomThickness.ButtonVisible = false;
            resources.ApplyResources(this.lenBottomThickness, "lenBottomThickness");
            this.lenBottomThickness.ClickableLabel = false;
            this.lenBottomThickness.HintButton = false;
            this.lenBottomThickness.LowLimit = 0D;
            this.lenBottomThickness.Name = "lenBottomThickness";
            this.lenBottomThickness.ReadOnly = false;
            this.lenBottomThickness.SIUnit = null;
            this.lenBottomThickness.SIValue = 0.012D;
            this.lenBottomThickness.TrigSIVChangedEvent = true;
            this.lenBottomThickness.UnitSelectedIndex = 1;
            this.lenBottomThickness.UpperLimit = 1000D;
            this.lenBottomThickness.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenBottomThicknessSIValueChanged);
            // 
            // denMatInput
            // 
            this.denMatInput.BoldLabel = false;
            this.denMatInput.ButtonVisible = true;
            resources.ApplyResources(this.denMatInput, "denMatInput");
            this.denMatInput.ClickableLabel = false;
            this.denMatInput.HintButton = false;
            this.denMatInput.LowLimit = 0D;
            this.denMatInput.Name = "denMatInput";
            this.denMatInput.ReadOnly = false;
            this.denMatInput.SIUnit = "";
            this.denMatInput.SIValue = 900D;
            this.denMatInput.TrigSIVChangedEvent = true;
            this.denMatInput.UnitSelectedIndex = 0;
            this.denMatInput.UpperLimit = 30000D;
            this.denMatInput.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenMatInputSIValueChanged);
            this.denMatInput.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenMatInputButtonClicked);
            // 
            // denLiqInp
            // 
            this.denLiqInp.BoldLabel = false;
            this.denLiqInp.ButtonVisible = true;
            resources.ApplyResources(this.denLiqInp, "denLiqInp");
            this.denLiqInp.ClickableLabel = false;
            this.denLiqInp.HintButton = false;
            this.denLiqInp.LowLimit = 0D;
            this.denLiqInp.Name = "denLiqInp";
            this.denLiqInp.ReadOnly = false;
            this.denLiqInp.SIUnit = null;
            this.denLiqInp.SIValue = 998D;
            this.denLiqInp.TrigSIVChangedEvent = true;
            this.denLiqInp.UnitSelectedIndex = 0;
            this.denLiqInp.UpperLimit = 30000D;
            this.denLiqInp.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenLiqInpSIValueChanged);
            this.denLiqInp.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenLiqInpButtonClicked);
            // 
            // arePlasticArea
            // 
            this.arePlasticArea.BoldLabel = false;
            this.arePlasticArea.ButtonVisible = false;
            resources.ApplyResources(this.arePlasticArea, "arePlasticArea");
            this.arePlasticArea.ClickableLabel = false;
            this.arePlasticArea.HintButton = false;
            this.arePlasticArea.LowLimit = 0D;
            this.arePlasticArea.Name = "arePlasticArea";
            this.arePlasticArea.ReadOnly = true;
            this.arePlasticArea.SIUnit = null;
            this.arePlasticArea.SIValue = 0D;
            this.arePlasticArea.TrigSIVChangedEvent = true;
            this.arePlasticArea.UnitSelectedIndex = 0;
            this.arePlasticArea.UpperLimit = 100000D;
            // 
            // masPlasticWeight
            // 
            this.masPlasticWeight.BoldLabel = false;
            this.masPlasticWeight.ButtonVisible = false;
            resources.ApplyResources(this.masPlasticWeight, "masPlasticWeight");
            this.masPlasticWeight.ClickableLabel = false;
            this.masPlasticWeight.HintButton = false;
            this.masPlasticWeight.LowLimit = 0D;
            this.masPlasticWeight.Name = "masPlasticWeight";
            this.masPlasticWeight.ReadOnly = true;
            this.masPlasticWeight.SIUnit = null;
            this.masPlasticWeight.SIValue = 0D;
            this.masPlasticWeight.TrigSIVChangedEvent = true;
            this.masPlasticWeight.UnitSelectedIndex = 0;
            this.masPlasticWeight.UpperLimit = 100000D;
            // 
            // massEmptyWeight
            // 
            this.massEmptyWeight.BoldLabel = false;
            this.massEmptyWeight.ButtonVisible = false;
            resources.ApplyResources(this.massEmptyWeight, "massEmptyWeight");
            this.massEmptyWeight.ClickableLabel = false;
            this.massEmptyWeight.HintButton = false;
            this.massEmptyWeight.LowLimit = 0D;
            this.massEmptyWeight.Name = "massEmptyWeight";
            this.massEmptyWeight.ReadOnly = true;
            this.massEmptyWeight.SIUnit = null;
            this.massEmptyWeight.SIValue = 0D;
            this.massEmptyWeight.TrigSIVChangedEvent = true;
            this.massEmptyWeight.UnitSelectedIndex = 0;
            this.massEmptyWeight.UpperLimit = 1000000D;
            // 
            // masFullWeight
            // 
            this.masFullWeight.BoldLabel = false;
            this.masFullWeight.ButtonVisible = false;
            resources.ApplyResources(this.masFullWeight, "masFullWeight");
            this.masFullWeight.ClickableLabel = false;
            this.masFullWeight.HintButton = false;
            this.masFullWeight.LowLimit = 0D;
            this.masFullWeight.Name = "masFullWeight";
            this.masFullWeight.ReadOnly = true;
            this.masFullWeight.SIUnit = null;
            this.masFullWeight.SIValue = 0D;
            this.masFullWeight.TrigSIVChangedEvent = true;
            this.masFullWeight.UnitSelectedIndex = 0;
            this.masFullWeight.UpperLimit = 1000000D;
            // 
            // areFootprint
            // 
            this.areFootprint.BoldLabel = false;
            this.areFootprint.ButtonVisible = false;
            resources.ApplyResources(this.areFootprint, "areFootprint");
            this.areFootprint.ClickableLabel = false;
            this.areFootprint.HintButton = false;
            this.areFootprint.LowLimit = 0D;
            this.areFootprint.Name = "areFootprint";
            this.areFootprint.ReadOnly = true;
            this.areFootprint.SIUnit = null;
            this.areFootprint.SIValue = 0D;
            this.areFootprint.TrigSIVChangedEvent = true;
            this.areFootprint.UnitSelectedIndex = 0;
            this.areFootprint.UpperLimit = 1000000D;
            // 
            // preFloorLoad
            // 
            this.preFloorLoad.BoldLabel = false;
            this.preFloorLoad.ButtonVisible = false;
            resources.ApplyResources(this.preFloorLoad, "preFloorLoad");
            this.preFloorLoad.ClickableLabel = false;
            this.preFloorLoad.HintButton = false;
            this.preFloorLoad.LowLimit = 0D;
            this.preFloorLoad.Name = "preFloorLoad";
            this.preFloorLoad.ReadOnly = true;
            this.preFloorLoad.SIUnit = null;
            this.preFloorLoad.SIValue = 0D;
            this.preFloorLoad.TrigSIVChangedEvent = true;
            this.preFloorLoad.UnitSelectedIndex = 4;
            this.preFloorLoad.UpperLimit = 100000000000000000000D;
            // 
            // lenPPDeflection
            // 
            this.lenPPDeflection.BoldLabel = false;
            this.lenPPDeflection.ButtonVisible = false;
            resources.ApplyResources(this.lenPPDeflection, "lenPPDeflection");
            this.lenPPDeflection.ClickableLabel = false;
            this.lenPPDeflection.HintButton = false;
            this.lenPPDeflection.LowLimit = 0D;
            this.lenPPDeflection.Name = "lenPPDeflection";
            this.lenPPDeflection.ReadOnly = true;
            this.lenPPDeflection.SIUnit = null;
            this.lenPPDeflection.SIValue = 0D;
            this.lenPPDeflection.TrigSIVChangedEvent = true;
            this.lenPPDeflection.UnitSelectedIndex = 1;
            this.lenPPDeflection.UpperLimit = 10D;
            // 
            // lenLiqLevel
            // 
            this.lenLiqLevel.BoldLabel = false;
            this.lenLiqLevel.ButtonVisible = false;
            resources.ApplyResources(this.lenLiqLevel, "lenLiqLevel");
            this.lenLiqLevel.ClickableLabel = true;
            this.lenLiqLevel.HintButton = false;
            this.lenLiqLevel.LowLimit = 0D;
            this.lenLiqLevel.Name = "lenLiqLevel";
            this.lenLiqLevel.ReadOnly = false;
            this.lenLiqLevel.SIUnit = null;
            this.lenLiqLevel.SIValue = 1.8D;
            this.lenLiqLevel.TrigSIVChangedEvent = true;
            this.lenLiqLevel.UnitSelectedIndex = 0;
            this.lenLiqLevel.UpperLimit = 1000D;
            this.lenLiqLevel.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenLiqLevelSIValueChanged);
            this.lenLiqLevel.LabelClicked += new DalnoTra.UnitInputBox.LabelClickedEventHandler(this.LenLiqLevelLabelClicked);
            // 
            // fraCompatibility
            // 
            this.fraCompatibility.BoldLabel = false;
            this.fraCompatibility.ButtonVisible = true;
            resources.ApplyResources(this.fraCompatibility, "fraCompatibility");
            this.fraCompatibility.ClickableLabel = false;
            this.fraCompatibility.HintButton = false;
            this.fraCompatibility.LowLimit = 0D;
            this.fraCompatibility.Name = "fraCompatibility";
            this.fraCompatibility.ReadOnly = false;
            this.fraCompatibility.SIUnit = null;
            this.fraCompatibility.SIValue = 1D;
            this.fraCompatibility.TrigSIVChangedEvent = true;
            this.fraCompatibility.UnitSelectedIndex = 0;
            this.fraCompatibility.UpperLimit = 20D;
            this.fraCompatibility.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FraCompatibilitySIValueChanged);
            this.fraCompatibility.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.FraCompatibilityButtonClicked);
            // 
            // fraSafety
            // 
            this.fraSafety.BoldLabel = false;
            this.fraSafety.ButtonVisible = false;
            resources.ApplyResources(this.fraSafety, "fraSafety");
            this.fraSafety.ClickableLabel = false;
            this.fraSafety.HintButton = true;
            this.fraSafety.LowLimit = 0D;
            this.fraSafety.Name = "fraSafety";
            this.fraSafety.ReadOnly = false;
            this.fraSafety.SIUnit = null;
            this.fraSafety.SIValue = 2D;
            this.fraSafety.TrigSIVChangedEvent = true;
            this.fraSafety.UnitSelectedIndex = 0;
            this.fraSafety.UpperLimit = 100D;
            this.fraSafety.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FraSafetySIValueChanged);
            // 
            // dtTemperature
            // 
            resources.ApplyResources(this.dtTemperature, "dtTemperature");
            this.dtTemperature.Name = "dtTemperature";
            this.dtTemperature.SelectedIndex = 3;
            this.dtTemperature.SelectedIndexChanged += new PPHDesignTemperature.SelectedIndexChangedDelegate(this.DtTemperatureSelectedIndexChanged);
            // 
            // timLifeCycle
            // 
            this.timLifeCycle.BoldLabel = false;
            this.timLifeCycle.ButtonVisible = false;
            resources.ApplyResources(this.timLifeCycle, "timLifeCycle");
            this.timLifeCycle.ClickableLabel = false;
            this.timLifeCycle.HintButton = false;
            this.timLifeCycle.LowLimit = 0D;
            this.timLifeCycle.Name = "timLifeCycle";
            this.timLifeCycle.ReadOnly = false;
            this.timLifeCycle.SIUnit = null;
            this.timLifeCycle.SIValue = 315576000D;
            this.timLifeCycle.TrigSIVChangedEvent = true;
            this.timLifeCycle.UnitSelectedIndex = 4;
            this.timLifeCycle.UpperLimit = 1000000000000000D;
            this.timLifeCycle.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.TimLifeCycleSIValueChanged);
            // 
            // fraWeldingFactor
            // 
            this.fraWeldingFactor.BoldLabel = false;
            this.fraWeldingFactor.ButtonVisible = true;
            resources.ApplyResources(this.fraWeldingFactor, "fraWeldingFactor");
            this.fraWeldingFactor.ClickableLabel = false;
            this.fraWeldingFactor.HintButton = false;
            this.fraWeldingFactor.LowLimit = 0D;
            this.fraWeldingFactor.Name = "fraWeldingFactor";
            this.fraWeldingFactor.ReadOnly = false;
            this.fraWeldingFactor.SIUnit = null;
            this.fraWeldingFactor.SIValue = 0.6D;
            this.fraWeldingFactor.TrigSIVChangedEvent = true;
            this.fraWeldingFactor.UnitSelectedIndex = 0;
            this.fraWeldingFactor.UpperLimit = 1D;
            this.fraWeldingFactor.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FraWeldingFactorSIValueChanged);
            this.fraWeldingFactor.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.FraWeldingFactorButtonClicked);
            // 
            // preStaticLoad
            // 
            this.preStaticLoad.BoldLabel = false;
            this.preStaticLoad.ButtonVisible = false;
            resources.ApplyResources(this.preStaticLoad, "preStaticLoad");
            this.preStaticLoad.ClickableLabel = false;
            this.preStaticLoad.HintButton = false;
            this.preStaticLoad.LowLimit = 0D;
            this.preStaticLoad.Name = "preStaticLoad";
            this.preStaticLoad.ReadOnly = true;
            this.preStaticLoad.SIUnit = null;
            this.preStaticLoad.SIValue = 0D;
            this.preStaticLoad.TrigSIVChangedEvent = true;
            this.preStaticLoad.UnitSelectedIndex = 6;
            this.preStaticLoad.UpperLimit = 10000000D;
            // 
            // preAllStress
            // 
            this.preAllStress.BoldLabel = false;
            this.preAllStress.ButtonVisible = false;
            resources.ApplyResources(this.preAllStress, "preAllStress");
            this.preAllStress.ClickableLabel = false;
            this.preAllStress.HintButton = false;
            this.preAllStress.LowLimit = 0D;
            this.preAllStress.Name = "preAllStress";
            this.preAllStress.ReadOnly = true;
            this.preAllStress.SIUnit = null;
            this.preAllStress.SIValue = 0D;
            this.preAllStress.TrigSIVChangedEvent = true;
            this.preAllStress.UnitSelectedIndex = 6;
            this.preAllStress.UpperLimit = 100000000D;
            // 
            // lenWallCThick
            // 
            this.lenWallCThick.BoldLabel = false;
            this.lenWallCThick.ButtonVisible = false;
            resources.ApplyResources(this.lenWallCThick, "lenWallCThick");
            this.lenWallCThick.ClickableLabel = false;
            this.lenWallCThick.HintButton = false;
            this.lenWallCThick.LowLimit = 0D;
            this.lenWallCThick.Name = "lenWallCThick";
            this.lenWallCThick.ReadOnly = true;
            this.lenWallCThick.SIUnit = null;
            this.lenWallCThick.SIValue = 0D;
            this.lenWallCThick.TrigSIVChangedEvent = true;
            this.lenWallCThick.UnitSelectedIndex = 1;
            this.lenWallCThick.UpperLimit = 2D;
            // 
            // lenRimHorizontal
            // 
            this.lenRimHorizontal.BoldLabel = false;
            this.lenRimHorizontal.ButtonVisible = false;
            resources.ApplyResources(this.lenRimHorizontal, "lenRimHorizontal");
            this.lenRimHorizontal.ClickableLabel = false;
            this.lenRimHorizontal.HintButton = false;
            this.lenRimHorizontal.LowLimit = 0D;
            this.lenRimHorizontal.Name = "lenRimHorizontal";
            this.lenRimHorizontal.ReadOnly = false;
            this.lenRimHorizontal.SIUnit = null;
            this.lenRimHorizontal.SIValue = 0.5D;
            this.lenRimHorizontal.TrigSIVChangedEvent = true;
            this.lenRimHorizontal.UnitSelectedIndex = 0;
            this.lenRimHorizontal.UpperLimit = 10000D;
            this.lenRimHorizontal.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenRimVertSIValueChanged);
            // 
            // lenRimVert
            // 
            this.lenRimVert.BoldLabel = false;
            this.lenRimVert.ButtonVisible = false;
            resources.ApplyResources(this.lenRimVert, "lenRimVert");
            this.lenRimVert.ClickableLabel = false;
            this.lenRimVert.HintButton = false;
            this.lenRimVert.LowLimit = 0D;
            this.lenRimVert.Name = "lenRimVert";
            this.lenRimVert.ReadOnly = false;
            this.lenRimVert.SIUnit = null;
            this.lenRimVert.SIValue = 0.5D;
            this.lenRimVert.TrigSIVChangedEvent = true;
            this.lenRimVert.UnitSelectedIndex = 0;
            this.lenRimVert.UpperLimit = 10000D;
            this.lenRimVert.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenRimHorizontalSIValueChanged);
            // 
            // lenRimLock
            // 
            this.lenRimLock.BoldLabel = false;
            this.lenRimLock.ButtonVisible = false;
            resources.ApplyResources(this.lenRimLock, "lenRimLock");
            this.lenRimLock.ClickableLabel = false;
            this.lenRimLock.HintButton = false;
            this.lenRimLock.LowLimit = 0D;
            this.lenRimLock.Name = "lenRimLock";
            this.lenRimLock.ReadOnly = false;
            this.lenRimLock.SIUnit = null;
            this.lenRimLock.SIValue = 0.5D;
            this.lenRimLock.TrigSIVChangedEvent = true;
            this.lenRimLock.UnitSelectedIndex = 0;
            this.lenRimLock.UpperLimit = 10000D;
            this.lenRimLock.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenRimLockSIValueChanged);
            // 
            // fraRimXY
            // 
            this.fraRimXY.BoldLabel = false;
            this.fraRimXY.ButtonVisible = false;
            resources.ApplyResources(this.fraRimXY, "fraRimXY");
            this.fraRimXY.ClickableLabel = false;
            this.fraRimXY.HintButton = false;
            this.fraRimXY.LowLimit = 0D;
            this.fraRimXY.Name = "fraRimXY";
            this.fraRimXY.ReadOnly = true;
            this.fraRimXY.SIUnit = null;
            this.fraRimXY.SIValue = 1D;
            this.fraRimXY.TrigSIVChangedEvent = true;
            this.fraRimXY.UnitSelectedIndex = 0;
            this.fraRimXY.UpperLimit = 15D;
            // 
            // denStiffener
            // 
            this.denStiffener.BoldLabel = false;
            this.denStiffener.ButtonVisible = true;
            resources.ApplyResources(this.denStiffener, "denStiffener");
            this.denStiffener.ClickableLabel = false;
            this.denStiffener.HintButton = false;
            this.denStiffener.LowLimit = 0D;
            this.denStiffener.Name = "denStiffener";
            this.denStiffener.ReadOnly = false;
            this.denStiffener.SIUnit = "";
            this.denStiffener.SIValue = 7800D;
            this.denStiffener.TrigSIVChangedEvent = true;
            this.denStiffener.UnitSelectedIndex = 0;
            this.denStiffener.UpperLimit = 30000D;
            this.denStiffener.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenStiffenerSIValueChanged);
            this.denStiffener.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenStiffenerButtonClicked);
            // 
            // preElasticModulus
            // 
            this.preElasticModulus.BoldLabel = false;
            this.preElasticModulus.ButtonVisible = false;
            resources.ApplyResources(this.preElasticModulus, "preElasticModulus");
            this.preElasticModulus.ClickableLabel = false;
            this.preElasticModulus.HintButton = false;
            this.preElasticModulus.LowLimit = 0D;
            this.preElasticModulus.Name = "preElasticModulus";
            this.preElasticModulus.ReadOnly = false;
            this.preElasticModulus.SIUnit = null;
            this.preElasticModulus.SIValue = 210E+09D;
            this.preElasticModulus.TrigSIVChangedEvent = true;
            this.preElasticModulus.UnitSelectedIndex = 8;
            this.preElasticModulus.UpperLimit = 100000000000000000000D;
            this.preElasticModulus.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.PreElasticModulusSIValueChanged);
            // 
            // lenStiffHeight
            // 
            this.lenStiffHeight.BoldLabel = false;
            this.lenStiffHeight.ButtonVisible = true;
            resources.ApplyResources(this.lenStiffHeight, "lenStiffHeight");
            this.lenStiffHeight.ClickableLabel = false;
            this.lenStiffHeight.HintButton = false;
            this.lenStiffHeight.LowLimit = 0D;
            this.lenStiffHeight.Name = "lenStiffHeight";
            this.lenStiffHeight.ReadOnly = false;
            this.lenStiffHeight.SIUnit = null;
            this.lenStiffHeight.SIValue = 0.04D;
            this.lenStiffHeight.TrigSIVChangedEvent = true;
            this.lenStiffHeight.UnitSelectedIndex = 1;
            this.lenStiffHeight.UpperLimit = 10000D;
            this.lenStiffHeight.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenStiffHeightSIValueChanged);
            this.lenStiffHeight.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.lenStiffHeight_ButtonClicked);
            // 
            // lenStiffWidth
            // 
            this.lenStiffWidth.BoldLabel = false;
            this.lenStiffWidth.ButtonVisible = false;
            resources.ApplyResources(this.lenStiffWidth, "lenStiffWidth");
            this.lenStiffWidth.ClickableLabel = false;
            this.lenStiffWidth.HintButton = false;
            this.lenStiffWidth.LowLimit = 0D;
            this.lenStiffWidth.Name = "lenStiffWidth";
            this.lenStiffWidth.ReadOnly = false;
            this.lenStiffWidth.SIUnit = null;
            this.lenStiffWidth.SIValue = 0.08D;
            this.lenStiffWidth.TrigSIVChangedEvent = true;
            this.lenStiffWidth.UnitSelectedIndex = 1;
            this.lenStiffWidth.UpperLimit = 10000D;
            this.lenStiffWidth.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenStiffWidthSIValueChanged);
            // 
            // lenStiffWall
            // 
            this.lenStiffWall.BoldLabel = false;
            this.lenStiffWall.ButtonVisible = false;
            resources.ApplyResources(this.lenStiffWall, "lenStiffWall");
            this.lenStiffWall.ClickableLabel = false;
            this.lenStiffWall.HintButton = true;
            this.lenStiffWall.LowLimit = 0D;
            this.lenStiffWall.Name = "lenStiffWall";
            this.lenStiffWall.ReadOnly = false;
            this.lenStiffWall.SIUnit = null;
            this.lenStiffWall.SIValue = 0.002D;
            this.lenStiffWall.TrigSIVChangedEvent = true;
            this.lenStiffWall.UnitSelectedIndex = 1;
            this.lenStiffWall.UpperLimit = 10000D;
            this.lenStiffWall.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenStiffWallSIValueChanged);
            // 
            // moiMoment
            // 
            this.moiMoment.BoldLabel = false;
            this.moiMoment.ButtonVisible = false;
            resources.ApplyResources(this.moiMoment, "moiMoment");
            this.moiMoment.ClickableLabel = false;
            this.moiMoment.HintButton = false;
            this.moiMoment.LowLimit = 0D;
            this.moiMoment.Name = "moiMoment";
            this.moiMoment.ReadOnly = true;
            this.moiMoment.SIUnit = null;
            this.moiMoment.SIValue = 0D;
            this.moiMoment.TrigSIVChangedEvent = true;
            this.moiMoment.UnitSelectedIndex = 1;
            this.moiMoment.UpperLimit = 300000000D;
            // 
            // lenDeflection
            // 
            this.lenDeflection.BoldLabel = false;
            this.lenDeflection.ButtonVisible = false;
            resources.ApplyResources(this.lenDeflection, "lenDeflection");
            this.lenDeflection.ClickableLabel = false;
            this.lenDeflection.HintButton = false;
            this.lenDeflection.LowLimit = 0D;
            this.lenDeflection.Name = "lenDeflection";
            this.lenDeflection.ReadOnly = true;
            this.lenDeflection.SIUnit = null;
            this.lenDeflection.SIValue = 0D;
            this.lenDeflection.TrigSIVChangedEvent = true;
            this.lenDeflection.UnitSelectedIndex = 1;
            this.lenDeflection.UpperLimit = 10000D;
            // 
            // fraDeflection
            // 
            this.fraDeflection.BoldLabel = false;
            this.fraDeflection.ButtonVisible = false;
            resources.ApplyResources(this.fraDeflection, "fraDeflection");
            this.fraDeflection.ClickableLabel = false;
            this.fraDeflection.HintButton = false;
            this.fraDeflection.LowLimit = 0D;
            this.fraDeflection.Name = "fraDeflection";
            this.fraDeflection.ReadOnly = true;
            this.fraDeflection.SIUnit = null;
            this.fraDeflection.SIValue = 0D;
            this.fraDeflection.TrigSIVChangedEvent = true;
            this.fraDeflection.UnitSelectedIndex = 1;
            this.fraDeflection.UpperLimit = 0.01D;
            // 
            // fraStiffCount
            // 
            this.fraStiffCount.BoldLabel = false;
            this.fraStiffCount.ButtonVisible = false;
            resources.ApplyResources(this.fraStiffCount, "fraStiffCount");
            this.fraStiffCount.ClickableLabel = false;
            this.fraStiffCount.HintButton = false;
            this.fraStiffCount.LowLimit = 0D;
            this.fraStiffCount.Name = "fraStiffCount";
            this.fraStiffCount.ReadOnly = false;
            this.fraStiffCount.SIUnit = null;
            this.fraStiffCount.SIValue = 4D;
            this.fraStiffCount.TrigSIVChangedEvent = true;
            this.fraStiffCount.UnitSelectedIndex = 0;
            this.fraStiffCount.UpperLimit = 100D;
            this.fraStiffCount.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.fraStiffCount_SIValueChanged);
            // 
            // lenStiffTotalLength
            // 
            this.lenStiffTotalLength.BoldLabel = false;
            this.lenStiffTotalLength.ButtonVisible = false;
            resources.ApplyResources(this.lenStiffTotalLength, "lenStiffTotalLength");
            this.lenStiffTotalLength.ClickableLabel = false;
            this.lenStiffTotalLength.HintButton = false;
            this.lenStiffTotalLength.LowLimit = 0D;
            this.lenStiffTotalLength.Name = "lenStiffTotalLength";
            this.lenStiffTotalLength.ReadOnly = true;
            this.lenStiffTotalLength.SIUnit = null;
            this.lenStiffTotalLength.SIValue = 0D;
            this.lenStiffTotalLength.TrigSIVChangedEvent = true;
            this.lenStiffTotalLength.UnitSelectedIndex = 0;
            this.lenStiffTotalLength.UpperLimit = 100000D;
            // 
            // masStiffenerMass
            // 
            this.masStiffenerMass.BoldLabel = false;
            this.masStiffenerMass.ButtonVisible = false;
            resources.ApplyResources(this.masStiffenerMass, "masStiffenerMass");
            this.masStiffenerMass.ClickableLabel = false;
            this.masStiffenerMass.HintButton = false;
            this.masStiffenerMass.LowLimit = 0D;
            this.masStiffenerMass.Name = "masStiffenerMass";
            this.masStiffenerMass.ReadOnly = true;
            this.masStiffenerMass.SIUnit = null;
            this.masStiffenerMass.SIValue = 0D;
            this.masStiffenerMass.TrigSIVChangedEvent = true;
            this.masStiffenerMass.UnitSelectedIndex = 0;
            this.masStiffenerMass.UpperLimit = 100000D;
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
            // ipuSketch
            // 
            resources.ApplyResources(this.ipuSketch, "ipuSketch");
            this.ipuSketch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ipuSketch.Name = "ipuSketch";
            this.ipuSketch.TabStop = false;
            // 
            // RectangleVessel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.MaximizeBox = false;
            this.Name = "RectangleVessel";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.grpDimensions.ResumeLayout(false);
            this.grpVessel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.grpPP.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.grpStiffening.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
