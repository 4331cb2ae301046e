namespace DalnoTra
{
    partial class Agitating
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agitating));
            this.ghLabels = new DalnoTra.GeneralHeader();
            this.grpDimensions = new System.Windows.Forms.GroupBox();
            this.cbBaffles = new System.Windows.Forms.CheckBox();
            this.visLiquid = new DalnoTra.ViscosityInputBox();
            this.denLiquidDensity = new DalnoTra.DensityInputBox();
            this.lenLiquidHeight = new DalnoTra.LengthInpuBox();
            this.ipuSketch = new DalnoTra.ImagePopUp();
            this.volLiquidVolume = new DalnoTra.VolumeInputBox();
            this.volTotalVolume = new DalnoTra.VolumeInputBox();
            this.fraFilling = new DalnoTra.FractionInputBox();
            this.lenHeight = new DalnoTra.LengthInpuBox();
            this.lenDiameter = new DalnoTra.LengthInpuBox();
            this.grpAgitator = new System.Windows.Forms.GroupBox();
            this.lblAgType = new System.Windows.Forms.Label();
            this.cbAgitatorType = new System.Windows.Forms.ComboBox();
            this.timHomogenization = new DalnoTra.TimeInputBox();
            this.powAgitator = new DalnoTra.PowerInputBox();
            this.fraPower = new DalnoTra.FractionInputBox();
            this.lblFlowRegime = new System.Windows.Forms.Label();
            this.rpmSpeed = new DalnoTra.RPM();
            this.fraReynolds = new DalnoTra.FractionInputBox();
            this.floPumpingRate = new DalnoTra.FlowInputBox();
            this.speBulkVelocity = new DalnoTra.SpeedInputBox();
            this.grpMixingInt = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblMixInt = new System.Windows.Forms.Label();
            this.lblMixDescription = new System.Windows.Forms.Label();
            this.lblTBMax = new System.Windows.Forms.Label();
            this.lblTBMin = new System.Windows.Forms.Label();
            this.tbMixingIntensity = new System.Windows.Forms.TrackBar();
            this.lenAgABottom = new DalnoTra.LengthInpuBox();
            this.lenAgDiameter = new DalnoTra.LengthInpuBox();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpDimensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).BeginInit();
            this.grpAgitator.SuspendLayout();
            this.grpMixingInt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMixingIntensity)).BeginInit();
            this.SuspendLayout();
            // 
            // ghLabels
            // 
            this.ghLabels.ConstMat = "With baffles";
            resources.ApplyResources(this.ghLabels, "ghLabels");
            this.ghLabels.Matter = "";
            this.ghLabels.Name = "ghLabels";
            this.ghLabels.Note = "";
            this.ghLabels.Tag = "";
            // 
            // grpDimensions
            // 
            this.grpDimensions.Controls.Add(this.cbBaffles);
            this.grpDimensions.Controls.Add(this.visLiquid);
            this.grpDimensions.Controls.Add(this.denLiquidDensity);
            this.grpDimensions.Controls.Add(this.lenLiquidHeight);
            this.grpDimensions.Controls.Add(this.ipuSketch);
            this.grpDimensions.Controls.Add(this.volLiquidVolume);
            this.grpDimensions.Controls.Add(this.volTotalVolume);
            this.grpDimensions.Controls.Add(this.fraFilling);
            this.grpDimensions.Controls.Add(this.lenHeight);
            this.grpDimensions.Controls.Add(this.lenDiameter);
            resources.ApplyResources(this.grpDimensions, "grpDimensions");
            this.grpDimensions.Name = "grpDimensions";
            this.grpDimensions.TabStop = false;
            // 
            // cbBaffles
            // 
            this.cbBaffles.Checked = true;
            this.cbBaffles.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cbBaffles, "cbBaffles");
            this.cbBaffles.Name = "cbBaffles";
            this.cbBaffles.UseVisualStyleBackColor = true;
            this.cbBaffles.CheckedChanged += new System.EventHandler(this.CbBafflesCheckedChanged);
            this.cbBaffles.CheckStateChanged += new System.EventHandler(this.CbBafflesCheckStateChanged);
            // 
            // visLiquid
            // 
            this.visLiquid.BoldLabel = false;
            this.visLiquid.ButtonVisible = false;
            resources.ApplyResources(this.visLiquid, "visLiquid");
            this.visLiquid.ClickableLabel = false;
            this.visLiquid.HintButton = false;
            this.visLiquid.LowLimit = 0D;
            this.visLiquid.Name = "visLiquid";
            this.visLiquid.ReadOnly = false;
            this.visLiquid.SIUnit = null;
            this.visLiquid.SIValue = 0.001D;
            this.visLiquid.TrigSIVChangedEvent = true;
            this.visLiquid.UnitSelectedIndex = 1;
            this.visLiquid.UpperLimit = 100D;
            this.visLiquid.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.VisLiquidSIValueChanged);
            // 
            // denLiquidDensity
            // 
            this.denLiquidDensity.BoldLabel = false;
            this.denLiquidDensity.ButtonVisible = true;
            resources.ApplyResources(this.denLiquidDensity, "denLiquidDensity");
            this.denLiquidDensity.ClickableLabel = false;
            this.denLiquidDensity.HintButton = false;
            this.denLiquidDensity.LowLimit = 0D;
            this.denLiquidDensity.Name = "denLiquidDensity";
            this.denLiquidDensity.ReadOnly = false;
            this.denLiquidDensity.SIUnit = null;
            this.denLiquidDensity.SIValue = 1000D;
            this.denLiquidDensity.TrigSIVChangedEvent = true;
            this.denLiquidDensity.UnitSelectedIndex = 0;
            this.denLiquidDensity.UpperLimit = 10000D;
            this.denLiquidDensity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenLiquidDensitySIValueChanged);
            this.denLiquidDensity.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenLiquidDensityButtonClicked);
            // 
            // lenLiquidHeight
            // 
            this.lenLiquidHeight.BoldLabel = false;
            this.lenLiquidHeight.ButtonVisible = false;
            resources.ApplyResources(this.lenLiquidHeight, "lenLiquidHeight");
            this.lenLiquidHeight.ClickableLabel = false;
            this.lenLiquidHeight.HintButton = false;
            this.lenLiquidHeight.LowLimit = 0D;
            this.lenLiquidHeight.Name = "lenLiquidHeight";
            this.lenLiquidHeight.ReadOnly = true;
            this.lenLiquidHeight.SIUnit = null;
            this.lenLiquidHeight.SIValue = 1.8D;
            this.lenLiquidHeight.TrigSIVChangedEvent = true;
            this.lenLiquidHeight.UnitSelectedIndex = 0;
            this.lenLiquidHeight.UpperLimit = 40D;
            // 
            // ipuSketch
            // 
            this.ipuSketch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ipuSketch, "ipuSketch");
            this.ipuSketch.Name = "ipuSketch";
            this.ipuSketch.TabStop = false;
            // 
            // volLiquidVolume
            // 
            this.volLiquidVolume.BoldLabel = false;
            this.volLiquidVolume.ButtonVisible = false;
            resources.ApplyResources(this.volLiquidVolume, "volLiquidVolume");
            this.volLiquidVolume.ClickableLabel = false;
            this.volLiquidVolume.HintButton = false;
            this.volLiquidVolume.LowLimit = 0D;
            this.volLiquidVolume.Name = "volLiquidVolume";
            this.volLiquidVolume.ReadOnly = true;
            this.volLiquidVolume.SIUnit = null;
            this.volLiquidVolume.SIValue = 0D;
            this.volLiquidVolume.TrigSIVChangedEvent = true;
            this.volLiquidVolume.UnitSelectedIndex = 0;
            this.volLiquidVolume.UpperLimit = 500D;
            // 
            // volTotalVolume
            // 
            this.volTotalVolume.BoldLabel = false;
            this.volTotalVolume.ButtonVisible = false;
            resources.ApplyResources(this.volTotalVolume, "volTotalVolume");
            this.volTotalVolume.ClickableLabel = false;
            this.volTotalVolume.HintButton = false;
            this.volTotalVolume.LowLimit = 0D;
            this.volTotalVolume.Name = "volTotalVolume";
            this.volTotalVolume.ReadOnly = true;
            this.volTotalVolume.SIUnit = null;
            this.volTotalVolume.SIValue = 0D;
            this.volTotalVolume.TrigSIVChangedEvent = true;
            this.volTotalVolume.UnitSelectedIndex = 0;
            this.volTotalVolume.UpperLimit = 500D;
            // 
            // fraFilling
            // 
            this.fraFilling.BoldLabel = false;
            this.fraFilling.ButtonVisible = false;
            resources.ApplyResources(this.fraFilling, "fraFilling");
            this.fraFilling.ClickableLabel = true;
            this.fraFilling.HintButton = false;
            this.fraFilling.LowLimit = 0D;
            this.fraFilling.Name = "fraFilling";
            this.fraFilling.ReadOnly = false;
            this.fraFilling.SIUnit = null;
            this.fraFilling.SIValue = 0.9D;
            this.fraFilling.TrigSIVChangedEvent = true;
            this.fraFilling.UnitSelectedIndex = 1;
            this.fraFilling.UpperLimit = 1D;
            this.fraFilling.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FraFillingSIValueChanged);
            this.fraFilling.LabelClicked += new DalnoTra.UnitInputBox.LabelClickedEventHandler(this.FraFillingLabelClicked);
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
            this.lenHeight.UpperLimit = 40D;
            this.lenHeight.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenHeightSIValueChanged);
            // 
            // lenDiameter
            // 
            this.lenDiameter.BoldLabel = false;
            this.lenDiameter.ButtonVisible = false;
            resources.ApplyResources(this.lenDiameter, "lenDiameter");
            this.lenDiameter.ClickableLabel = false;
            this.lenDiameter.HintButton = false;
            this.lenDiameter.LowLimit = 0D;
            this.lenDiameter.Name = "lenDiameter";
            this.lenDiameter.ReadOnly = false;
            this.lenDiameter.SIUnit = null;
            this.lenDiameter.SIValue = 1.2D;
            this.lenDiameter.TrigSIVChangedEvent = true;
            this.lenDiameter.UnitSelectedIndex = 0;
            this.lenDiameter.UpperLimit = 50D;
            this.lenDiameter.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenDiameterSIValueChanged);
            // 
            // grpAgitator
            // 
            this.grpAgitator.Controls.Add(this.lblAgType);
            this.grpAgitator.Controls.Add(this.cbAgitatorType);
            this.grpAgitator.Controls.Add(this.timHomogenization);
            this.grpAgitator.Controls.Add(this.powAgitator);
            this.grpAgitator.Controls.Add(this.fraPower);
            this.grpAgitator.Controls.Add(this.lblFlowRegime);
            this.grpAgitator.Controls.Add(this.rpmSpeed);
            this.grpAgitator.Controls.Add(this.fraReynolds);
            this.grpAgitator.Controls.Add(this.floPumpingRate);
            this.grpAgitator.Controls.Add(this.speBulkVelocity);
            this.grpAgitator.Controls.Add(this.grpMixingInt);
            this.grpAgitator.Controls.Add(this.lenAgABottom);
            this.grpAgitator.Controls.Add(this.lenAgDiameter);
            resources.ApplyResources(this.grpAgitator, "grpAgitator");
            this.grpAgitator.Name = "grpAgitator";
            this.grpAgitator.TabStop = false;
            // 
            // lblAgType
            // 
            resources.ApplyResources(this.lblAgType, "lblAgType");
            this.lblAgType.Name = "lblAgType";
            // 
            // cbAgitatorType
            // 
            this.cbAgitatorType.FormattingEnabled = true;
            resources.ApplyResources(this.cbAgitatorType, "cbAgitatorType");
            this.cbAgitatorType.Name = "cbAgitatorType";
            // 
            // timHomogenization
            // 
            this.timHomogenization.BoldLabel = false;
            this.timHomogenization.ButtonVisible = false;
            resources.ApplyResources(this.timHomogenization, "timHomogenization");
            this.timHomogenization.ClickableLabel = false;
            this.timHomogenization.HintButton = false;
            this.timHomogenization.LowLimit = 0D;
            this.timHomogenization.Name = "timHomogenization";
            this.timHomogenization.ReadOnly = true;
            this.timHomogenization.SIUnit = null;
            this.timHomogenization.SIValue = 0D;
            this.timHomogenization.TrigSIVChangedEvent = true;
            this.timHomogenization.UnitSelectedIndex = 0;
            this.timHomogenization.UpperLimit = 1000000D;
            // 
            // powAgitator
            // 
            this.powAgitator.BoldLabel = false;
            this.powAgitator.ButtonVisible = false;
            resources.ApplyResources(this.powAgitator, "powAgitator");
            this.powAgitator.ClickableLabel = false;
            this.powAgitator.HintButton = false;
            this.powAgitator.LowLimit = 0D;
            this.powAgitator.Name = "powAgitator";
            this.powAgitator.ReadOnly = true;
            this.powAgitator.SIUnit = null;
            this.powAgitator.SIValue = 0D;
            this.powAgitator.TrigSIVChangedEvent = true;
            this.powAgitator.UnitSelectedIndex = 0;
            this.powAgitator.UpperLimit = 250000D;
            // 
            // fraPower
            // 
            this.fraPower.BoldLabel = false;
            this.fraPower.ButtonVisible = false;
            resources.ApplyResources(this.fraPower, "fraPower");
            this.fraPower.ClickableLabel = false;
            this.fraPower.HintButton = false;
            this.fraPower.LowLimit = 0D;
            this.fraPower.Name = "fraPower";
            this.fraPower.ReadOnly = true;
            this.fraPower.SIUnit = null;
            this.fraPower.SIValue = 0D;
            this.fraPower.TrigSIVChangedEvent = true;
            this.fraPower.UnitSelectedIndex = 0;
            this.fraPower.UpperLimit = 10000D;
            // 
            // lblFlowRegime
            // 
            resources.ApplyResources(this.lblFlowRegime, "lblFlowRegime");
            this.lblFlowRegime.Name = "lblFlowRegime";
            // 
            // rpmSpeed
            // 
            this.rpmSpeed.BoldLabel = false;
            this.rpmSpeed.ButtonVisible = false;
            resources.ApplyResources(this.rpmSpeed, "rpmSpeed");
            this.rpmSpeed.ClickableLabel = false;
            this.rpmSpeed.HintButton = false;
            this.rpmSpeed.LowLimit = 0D;
            this.rpmSpeed.Name = "rpmSpeed";
            this.rpmSpeed.ReadOnly = true;
            this.rpmSpeed.SIUnit = null;
            this.rpmSpeed.SIValue = 1D;
            this.rpmSpeed.TrigSIVChangedEvent = true;
            this.rpmSpeed.UnitSelectedIndex = 1;
            this.rpmSpeed.UpperLimit = 1000D;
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
            // 
            // floPumpingRate
            // 
            this.floPumpingRate.BoldLabel = false;
            this.floPumpingRate.ButtonVisible = false;
            resources.ApplyResources(this.floPumpingRate, "floPumpingRate");
            this.floPumpingRate.ClickableLabel = false;
            this.floPumpingRate.HintButton = false;
            this.floPumpingRate.LowLimit = 0D;
            this.floPumpingRate.Name = "floPumpingRate";
            this.floPumpingRate.ReadOnly = true;
            this.floPumpingRate.SIUnit = null;
            this.floPumpingRate.SIValue = 0D;
            this.floPumpingRate.TrigSIVChangedEvent = true;
            this.floPumpingRate.UnitSelectedIndex = 0;
            this.floPumpingRate.UpperLimit = 50D;
            // 
            // speBulkVelocity
            // 
            this.speBulkVelocity.BoldLabel = false;
            this.speBulkVelocity.ButtonVisible = false;
            resources.ApplyResources(this.speBulkVelocity, "speBulkVelocity");
            this.speBulkVelocity.ClickableLabel = false;
            this.speBulkVelocity.HintButton = false;
            this.speBulkVelocity.LowLimit = 0D;
            this.speBulkVelocity.Name = "speBulkVelocity";
            this.speBulkVelocity.ReadOnly = true;
            this.speBulkVelocity.SIUnit = null;
            this.speBulkVelocity.SIValue = 0.03D;
            this.speBulkVelocity.TrigSIVChangedEvent = true;
            this.speBulkVelocity.UnitSelectedIndex = 0;
            this.speBulkVelocity.UpperLimit = 5D;
            // 
            // grpMixingInt
            // 
            this.grpMixingInt.Controls.Add(this.linkLabel1);
            this.grpMixingInt.Controls.Add(this.lblMixInt);
            this.grpMixingInt.Controls.Add(this.lblMixDescription);
            this.grpMixingInt.Controls.Add(this.lblTBMax);
            this.grpMixingInt.Controls.Add(this.lblTBMin);
            this.grpMixingInt.Controls.Add(this.tbMixingIntensity);
            resources.ApplyResources(this.grpMixingInt, "grpMixingInt");
            this.grpMixingInt.Name = "grpMixingInt";
            this.grpMixingInt.TabStop = false;
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1LinkClicked);
            // 
            // lblMixInt
            // 
            resources.ApplyResources(this.lblMixInt, "lblMixInt");
            this.lblMixInt.Name = "lblMixInt";
            // 
            // lblMixDescription
            // 
            resources.ApplyResources(this.lblMixDescription, "lblMixDescription");
            this.lblMixDescription.Name = "lblMixDescription";
            // 
            // lblTBMax
            // 
            resources.ApplyResources(this.lblTBMax, "lblTBMax");
            this.lblTBMax.Name = "lblTBMax";
            // 
            // lblTBMin
            // 
            resources.ApplyResources(this.lblTBMin, "lblTBMin");
            this.lblTBMin.Name = "lblTBMin";
            // 
            // tbMixingIntensity
            // 
            this.tbMixingIntensity.LargeChange = 1;
            resources.ApplyResources(this.tbMixingIntensity, "tbMixingIntensity");
            this.tbMixingIntensity.Minimum = 1;
            this.tbMixingIntensity.Name = "tbMixingIntensity";
            this.tbMixingIntensity.Value = 1;
            this.tbMixingIntensity.Scroll += new System.EventHandler(this.TbMixingIntensityScroll);
            // 
            // lenAgABottom
            // 
            this.lenAgABottom.BoldLabel = false;
            this.lenAgABottom.ButtonVisible = false;
            resources.ApplyResources(this.lenAgABottom, "lenAgABottom");
            this.lenAgABottom.ClickableLabel = true;
            this.lenAgABottom.HintButton = false;
            this.lenAgABottom.LowLimit = 0D;
            this.lenAgABottom.Name = "lenAgABottom";
            this.lenAgABottom.ReadOnly = false;
            this.lenAgABottom.SIUnit = null;
            this.lenAgABottom.SIValue = 0.33D;
            this.lenAgABottom.TrigSIVChangedEvent = true;
            this.lenAgABottom.UnitSelectedIndex = 0;
            this.lenAgABottom.UpperLimit = 40D;
            this.lenAgABottom.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenAgABottomSIValueChanged);
            this.lenAgABottom.LabelClicked += new DalnoTra.UnitInputBox.LabelClickedEventHandler(this.LenAgABottomLabelClicked);
            // 
            // lenAgDiameter
            // 
            this.lenAgDiameter.BoldLabel = false;
            this.lenAgDiameter.ButtonVisible = false;
            resources.ApplyResources(this.lenAgDiameter, "lenAgDiameter");
            this.lenAgDiameter.ClickableLabel = true;
            this.lenAgDiameter.HintButton = false;
            this.lenAgDiameter.LowLimit = 0D;
            this.lenAgDiameter.Name = "lenAgDiameter";
            this.lenAgDiameter.ReadOnly = false;
            this.lenAgDiameter.SIUnit = null;
            this.lenAgDiameter.SIValue = 0.33D;
            this.lenAgDiameter.TrigSIVChangedEvent = true;
            this.lenAgDiameter.UnitSelectedIndex = 0;
            this.lenAgDiameter.UpperLimit = 10D;
            this.lenAgDiameter.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenAgDiameterSIValueChanged);
            this.lenAgDiameter.LabelClicked += new DalnoTra.UnitInputBox.LabelClickedEventHandler(this.LenAgDiameterLabelClicked);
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
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
            // 
            // Agitating
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.grpAgitator);
            this.Controls.Add(this.grpDimensions);
            this.Controls.Add(this.ghLabels);
            this.MaximizeBox = false;
            this.Name = "Agitating";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.grpDimensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).EndInit();
            this.grpAgitator.ResumeLayout(false);
            this.grpMixingInt.ResumeLayout(false);
            this.grpMixingInt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMixingIntensity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GeneralHeader ghLabels;
        private System.Windows.Forms.GroupBox grpDimensions;
        private FractionInputBox fraFilling;
        private LengthInpuBox lenHeight;
        private LengthInpuBox lenDiameter;
        private VolumeInputBox volLiquidVolume;
        private VolumeInputBox volTotalVolume;
        private LengthInpuBox lenLiquidHeight;
        private ViscosityInputBox visLiquid;
        private DensityInputBox denLiquidDensity;
        private System.Windows.Forms.GroupBox grpAgitator;
        private LengthInpuBox lenAgDiameter;
        private LengthInpuBox lenAgABottom;
        private System.Windows.Forms.GroupBox grpMixingInt;
        private System.Windows.Forms.Label lblMixDescription;
        private System.Windows.Forms.Label lblTBMax;
        private System.Windows.Forms.Label lblTBMin;
        private System.Windows.Forms.TrackBar tbMixingIntensity;
        private FlowInputBox floPumpingRate;
        private SpeedInputBox speBulkVelocity;
        private FractionInputBox fraReynolds;
        private RPM rpmSpeed;
        private System.Windows.Forms.Label lblFlowRegime;
        private FractionInputBox fraPower;
        private System.Windows.Forms.CheckBox cbBaffles;
        private TimeInputBox timHomogenization;
        private PowerInputBox powAgitator;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnExit;
        private ImagePopUp ipuSketch;
        private System.Windows.Forms.Label lblAgType;
        private System.Windows.Forms.ComboBox cbAgitatorType;
        private System.Windows.Forms.Label lblMixInt;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btnHelp;
    }
}
