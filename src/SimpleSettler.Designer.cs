namespace DalnoTra
{
    partial class SimpleSettler
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleSettler));
            this.grpInlet = new System.Windows.Forms.GroupBox();
            this.visInlet = new DalnoTra.ViscosityInputBox();
            this.speSettlingVelocity = new DalnoTra.SpeedInputBox();
            this.denInlet = new DalnoTra.DensityInputBox();
            this.mcInlet = new DalnoTra.MassConcInputBox();
            this.floInlet = new DalnoTra.FlowInputBox();
            this.grpClarifiedStream = new System.Windows.Forms.GroupBox();
            this.denClarified = new DalnoTra.DensityInputBox();
            this.mcClarified = new DalnoTra.MassConcInputBox();
            this.floClarified = new DalnoTra.FlowInputBox();
            this.grpSludge = new System.Windows.Forms.GroupBox();
            this.denSludge = new DalnoTra.DensityInputBox();
            this.mcSludge = new DalnoTra.MassConcInputBox();
            this.floSludge = new DalnoTra.FlowInputBox();
            this.grpClarifier = new System.Windows.Forms.GroupBox();
            this.lblReRegime = new System.Windows.Forms.Label();
            this.volCylindric = new DalnoTra.VolumeInputBox();
            this.timRetention = new DalnoTra.TimeInputBox();
            this.areSettlerArea = new DalnoTra.AreaInputBox();
            this.mfSludge = new DalnoTra.MassFlowInputBox();
            this.lblVelocityCheck = new System.Windows.Forms.Label();
            this.lblVelocityCheckLb = new System.Windows.Forms.Label();
            this.masWeight = new DalnoTra.MassInputBox();
            this.volTotalVolume = new DalnoTra.VolumeInputBox();
            this.fraReynolds = new DalnoTra.FractionInputBox();
            this.lenTotal = new DalnoTra.LengthInpuBox();
            this.lenDiameter = new DalnoTra.LengthInpuBox();
            this.angAngle = new DalnoTra.AngleInputBox();
            this.lenConical = new DalnoTra.LengthInpuBox();
            this.lenCylindric = new DalnoTra.LengthInpuBox();
            this.speFlow = new DalnoTra.SpeedInputBox();
            this.ipuSketch = new DalnoTra.ImagePopUp();
            this.ghLabels = new DalnoTra.GeneralHeader();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpInlet.SuspendLayout();
            this.grpClarifiedStream.SuspendLayout();
            this.grpSludge.SuspendLayout();
            this.grpClarifier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInlet
            // 
            resources.ApplyResources(this.grpInlet, "grpInlet");
            this.grpInlet.Controls.Add(this.visInlet);
            this.grpInlet.Controls.Add(this.speSettlingVelocity);
            this.grpInlet.Controls.Add(this.denInlet);
            this.grpInlet.Controls.Add(this.mcInlet);
            this.grpInlet.Controls.Add(this.floInlet);
            this.grpInlet.Name = "grpInlet";
            this.grpInlet.TabStop = false;
            // 
            // visInlet
            // 
            resources.ApplyResources(this.visInlet, "visInlet");
            this.visInlet.BoldLabel = false;
            this.visInlet.ButtonVisible = true;
            this.visInlet.ClickableLabel = false;
            this.visInlet.HintButton = false;
            this.visInlet.LowLimit = 0D;
            this.visInlet.Name = "visInlet";
            this.visInlet.ReadOnly = false;
            this.visInlet.SIUnit = null;
            this.visInlet.SIValue = 0.001D;
            this.visInlet.TrigSIVChangedEvent = true;
            this.visInlet.UnitSelectedIndex = 1;
            this.visInlet.UpperLimit = 1000D;
            this.visInlet.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.VisInlet_SIValueChanged);
            this.visInlet.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.VisInletButtonClicked);
            // 
            // speSettlingVelocity
            // 
            resources.ApplyResources(this.speSettlingVelocity, "speSettlingVelocity");
            this.speSettlingVelocity.BoldLabel = false;
            this.speSettlingVelocity.ButtonVisible = true;
            this.speSettlingVelocity.ClickableLabel = false;
            this.speSettlingVelocity.HintButton = true;
            this.speSettlingVelocity.LowLimit = 0D;
            this.speSettlingVelocity.Name = "speSettlingVelocity";
            this.speSettlingVelocity.ReadOnly = false;
            this.speSettlingVelocity.SIUnit = null;
            this.speSettlingVelocity.SIValue = 0.0017D;
            this.speSettlingVelocity.TrigSIVChangedEvent = true;
            this.speSettlingVelocity.UnitSelectedIndex = 3;
            this.speSettlingVelocity.UpperLimit = 100D;
            this.speSettlingVelocity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.SpeSettlingVelocity_SIValueChanged);
            this.speSettlingVelocity.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.SpeSettlingVelocity_ButtonClicked);
            // 
            // denInlet
            // 
            resources.ApplyResources(this.denInlet, "denInlet");
            this.denInlet.BoldLabel = false;
            this.denInlet.ButtonVisible = false;
            this.denInlet.ClickableLabel = false;
            this.denInlet.HintButton = false;
            this.denInlet.LowLimit = 0D;
            this.denInlet.Name = "denInlet";
            this.denInlet.ReadOnly = false;
            this.denInlet.SIUnit = null;
            this.denInlet.SIValue = 1000D;
            this.denInlet.TrigSIVChangedEvent = true;
            this.denInlet.UnitSelectedIndex = 0;
            this.denInlet.UpperLimit = 30000D;
            this.denInlet.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenInlet_SIValueChanged);
            // 
            // mcInlet
            // 
            resources.ApplyResources(this.mcInlet, "mcInlet");
            this.mcInlet.BoldLabel = false;
            this.mcInlet.ButtonVisible = false;
            this.mcInlet.ClickableLabel = false;
            this.mcInlet.HintButton = false;
            this.mcInlet.LowLimit = 0D;
            this.mcInlet.Name = "mcInlet";
            this.mcInlet.ReadOnly = false;
            this.mcInlet.SIDensity = 1000D;
            this.mcInlet.SIUnit = null;
            this.mcInlet.SIValue = 0.0001D;
            this.mcInlet.TrigSIVChangedEvent = true;
            this.mcInlet.UnitSelectedIndex = 3;
            this.mcInlet.UpperLimit = 1D;
            this.mcInlet.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.McInlet_SIValueChanged);
            // 
            // floInlet
            // 
            resources.ApplyResources(this.floInlet, "floInlet");
            this.floInlet.BoldLabel = false;
            this.floInlet.ButtonVisible = false;
            this.floInlet.ClickableLabel = false;
            this.floInlet.HintButton = false;
            this.floInlet.LowLimit = 0D;
            this.floInlet.Name = "floInlet";
            this.floInlet.ReadOnly = false;
            this.floInlet.SIUnit = null;
            this.floInlet.SIValue = 0.001D;
            this.floInlet.TrigSIVChangedEvent = true;
            this.floInlet.UnitSelectedIndex = 2;
            this.floInlet.UpperLimit = 10000D;
            this.floInlet.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FloInlet_SIValueChanged);
            // 
            // grpClarifiedStream
            // 
            resources.ApplyResources(this.grpClarifiedStream, "grpClarifiedStream");
            this.grpClarifiedStream.Controls.Add(this.denClarified);
            this.grpClarifiedStream.Controls.Add(this.mcClarified);
            this.grpClarifiedStream.Controls.Add(this.floClarified);
            this.grpClarifiedStream.Name = "grpClarifiedStream";
            this.grpClarifiedStream.TabStop = false;
            // 
            // denClarified
            // 
            resources.ApplyResources(this.denClarified, "denClarified");
            this.denClarified.BoldLabel = false;
            this.denClarified.ButtonVisible = false;
            this.denClarified.ClickableLabel = false;
            this.denClarified.HintButton = false;
            this.denClarified.LowLimit = 0D;
            this.denClarified.Name = "denClarified";
            this.denClarified.ReadOnly = false;
            this.denClarified.SIUnit = null;
            this.denClarified.SIValue = 1000D;
            this.denClarified.TrigSIVChangedEvent = true;
            this.denClarified.UnitSelectedIndex = 0;
            this.denClarified.UpperLimit = 30000D;
            this.denClarified.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenClarified_SIValueChanged);
            // 
            // mcClarified
            // 
            resources.ApplyResources(this.mcClarified, "mcClarified");
            this.mcClarified.BoldLabel = false;
            this.mcClarified.ButtonVisible = false;
            this.mcClarified.ClickableLabel = false;
            this.mcClarified.HintButton = false;
            this.mcClarified.LowLimit = 0D;
            this.mcClarified.Name = "mcClarified";
            this.mcClarified.ReadOnly = false;
            this.mcClarified.SIDensity = 1000D;
            this.mcClarified.SIUnit = null;
            this.mcClarified.SIValue = 1E-07D;
            this.mcClarified.TrigSIVChangedEvent = true;
            this.mcClarified.UnitSelectedIndex = 3;
            this.mcClarified.UpperLimit = 1D;
            this.mcClarified.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.McClarified_SIValueChanged);
            // 
            // floClarified
            // 
            resources.ApplyResources(this.floClarified, "floClarified");
            this.floClarified.BoldLabel = false;
            this.floClarified.ButtonVisible = false;
            this.floClarified.ClickableLabel = false;
            this.floClarified.HintButton = false;
            this.floClarified.LowLimit = 0D;
            this.floClarified.Name = "floClarified";
            this.floClarified.ReadOnly = false;
            this.floClarified.SIUnit = null;
            this.floClarified.SIValue = 0.001D;
            this.floClarified.TrigSIVChangedEvent = true;
            this.floClarified.UnitSelectedIndex = 2;
            this.floClarified.UpperLimit = 10000D;
            this.floClarified.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FloClarified_SIValueChanged);
            // 
            // grpSludge
            // 
            resources.ApplyResources(this.grpSludge, "grpSludge");
            this.grpSludge.Controls.Add(this.denSludge);
            this.grpSludge.Controls.Add(this.mcSludge);
            this.grpSludge.Controls.Add(this.floSludge);
            this.grpSludge.Name = "grpSludge";
            this.grpSludge.TabStop = false;
            // 
            // denSludge
            // 
            resources.ApplyResources(this.denSludge, "denSludge");
            this.denSludge.BoldLabel = false;
            this.denSludge.ButtonVisible = false;
            this.denSludge.ClickableLabel = false;
            this.denSludge.HintButton = false;
            this.denSludge.LowLimit = 0D;
            this.denSludge.Name = "denSludge";
            this.denSludge.ReadOnly = false;
            this.denSludge.SIUnit = null;
            this.denSludge.SIValue = 1000D;
            this.denSludge.TrigSIVChangedEvent = true;
            this.denSludge.UnitSelectedIndex = 0;
            this.denSludge.UpperLimit = 30000D;
            this.denSludge.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenSludge_SIValueChanged);
            // 
            // mcSludge
            // 
            resources.ApplyResources(this.mcSludge, "mcSludge");
            this.mcSludge.BoldLabel = false;
            this.mcSludge.ButtonVisible = false;
            this.mcSludge.ClickableLabel = false;
            this.mcSludge.HintButton = false;
            this.mcSludge.LowLimit = 0D;
            this.mcSludge.Name = "mcSludge";
            this.mcSludge.ReadOnly = false;
            this.mcSludge.SIDensity = 1000D;
            this.mcSludge.SIUnit = null;
            this.mcSludge.SIValue = 0.03D;
            this.mcSludge.TrigSIVChangedEvent = true;
            this.mcSludge.UnitSelectedIndex = 1;
            this.mcSludge.UpperLimit = 1D;
            this.mcSludge.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.McSludge_SIValueChanged);
            // 
            // floSludge
            // 
            resources.ApplyResources(this.floSludge, "floSludge");
            this.floSludge.BoldLabel = false;
            this.floSludge.ButtonVisible = false;
            this.floSludge.ClickableLabel = false;
            this.floSludge.HintButton = false;
            this.floSludge.LowLimit = 0D;
            this.floSludge.Name = "floSludge";
            this.floSludge.ReadOnly = false;
            this.floSludge.SIUnit = null;
            this.floSludge.SIValue = 0.001D;
            this.floSludge.TrigSIVChangedEvent = true;
            this.floSludge.UnitSelectedIndex = 2;
            this.floSludge.UpperLimit = 10000D;
            this.floSludge.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FloSludge_SIValueChanged);
            // 
            // grpClarifier
            // 
            resources.ApplyResources(this.grpClarifier, "grpClarifier");
            this.grpClarifier.Controls.Add(this.lblReRegime);
            this.grpClarifier.Controls.Add(this.volCylindric);
            this.grpClarifier.Controls.Add(this.timRetention);
            this.grpClarifier.Controls.Add(this.areSettlerArea);
            this.grpClarifier.Controls.Add(this.mfSludge);
            this.grpClarifier.Controls.Add(this.lblVelocityCheck);
            this.grpClarifier.Controls.Add(this.lblVelocityCheckLb);
            this.grpClarifier.Controls.Add(this.masWeight);
            this.grpClarifier.Controls.Add(this.volTotalVolume);
            this.grpClarifier.Controls.Add(this.fraReynolds);
            this.grpClarifier.Controls.Add(this.lenTotal);
            this.grpClarifier.Controls.Add(this.lenDiameter);
            this.grpClarifier.Controls.Add(this.angAngle);
            this.grpClarifier.Controls.Add(this.lenConical);
            this.grpClarifier.Controls.Add(this.lenCylindric);
            this.grpClarifier.Controls.Add(this.speFlow);
            this.grpClarifier.Name = "grpClarifier";
            this.grpClarifier.TabStop = false;
            // 
            // lblReRegime
            // 
            resources.ApplyResources(this.lblReRegime, "lblReRegime");
            this.lblReRegime.ForeColor = System.Drawing.Color.Red;
            this.lblReRegime.Name = "lblReRegime";
            // 
            // volCylindric
            // 
            resources.ApplyResources(this.volCylindric, "volCylindric");
            this.volCylindric.BoldLabel = false;
            this.volCylindric.ButtonVisible = false;
            this.volCylindric.ClickableLabel = false;
            this.volCylindric.HintButton = false;
            this.volCylindric.LowLimit = 0D;
            this.volCylindric.Name = "volCylindric";
            this.volCylindric.ReadOnly = true;
            this.volCylindric.SIUnit = null;
            this.volCylindric.SIValue = 0D;
            this.volCylindric.TrigSIVChangedEvent = true;
            this.volCylindric.UnitSelectedIndex = 0;
            this.volCylindric.UpperLimit = 10000000000D;
            // 
            // timRetention
            // 
            resources.ApplyResources(this.timRetention, "timRetention");
            this.timRetention.BoldLabel = false;
            this.timRetention.ButtonVisible = false;
            this.timRetention.ClickableLabel = false;
            this.timRetention.HintButton = false;
            this.timRetention.LowLimit = 0D;
            this.timRetention.Name = "timRetention";
            this.timRetention.ReadOnly = true;
            this.timRetention.SIUnit = null;
            this.timRetention.SIValue = 0D;
            this.timRetention.TrigSIVChangedEvent = true;
            this.timRetention.UnitSelectedIndex = 2;
            this.timRetention.UpperLimit = 100000D;
            // 
            // areSettlerArea
            // 
            resources.ApplyResources(this.areSettlerArea, "areSettlerArea");
            this.areSettlerArea.BoldLabel = false;
            this.areSettlerArea.ButtonVisible = false;
            this.areSettlerArea.ClickableLabel = false;
            this.areSettlerArea.HintButton = false;
            this.areSettlerArea.LowLimit = 0D;
            this.areSettlerArea.Name = "areSettlerArea";
            this.areSettlerArea.ReadOnly = true;
            this.areSettlerArea.SIUnit = null;
            this.areSettlerArea.SIValue = 0D;
            this.areSettlerArea.TrigSIVChangedEvent = true;
            this.areSettlerArea.UnitSelectedIndex = 0;
            this.areSettlerArea.UpperLimit = 10000000000D;
            // 
            // mfSludge
            // 
            resources.ApplyResources(this.mfSludge, "mfSludge");
            this.mfSludge.BoldLabel = false;
            this.mfSludge.ButtonVisible = false;
            this.mfSludge.ClickableLabel = false;
            this.mfSludge.HintButton = false;
            this.mfSludge.LowLimit = 0D;
            this.mfSludge.Name = "mfSludge";
            this.mfSludge.ReadOnly = true;
            this.mfSludge.SIUnit = null;
            this.mfSludge.SIValue = 0D;
            this.mfSludge.TrigSIVChangedEvent = true;
            this.mfSludge.UnitSelectedIndex = 0;
            this.mfSludge.UpperLimit = 100000D;
            // 
            // lblVelocityCheck
            // 
            resources.ApplyResources(this.lblVelocityCheck, "lblVelocityCheck");
            this.lblVelocityCheck.Name = "lblVelocityCheck";
            // 
            // lblVelocityCheckLb
            // 
            resources.ApplyResources(this.lblVelocityCheckLb, "lblVelocityCheckLb");
            this.lblVelocityCheckLb.Name = "lblVelocityCheckLb";
            // 
            // masWeight
            // 
            resources.ApplyResources(this.masWeight, "masWeight");
            this.masWeight.BoldLabel = false;
            this.masWeight.ButtonVisible = false;
            this.masWeight.ClickableLabel = false;
            this.masWeight.HintButton = false;
            this.masWeight.LowLimit = 0D;
            this.masWeight.Name = "masWeight";
            this.masWeight.ReadOnly = true;
            this.masWeight.SIUnit = null;
            this.masWeight.SIValue = 0D;
            this.masWeight.TrigSIVChangedEvent = true;
            this.masWeight.UnitSelectedIndex = 0;
            this.masWeight.UpperLimit = 10000000000D;
            // 
            // volTotalVolume
            // 
            resources.ApplyResources(this.volTotalVolume, "volTotalVolume");
            this.volTotalVolume.BoldLabel = false;
            this.volTotalVolume.ButtonVisible = false;
            this.volTotalVolume.ClickableLabel = false;
            this.volTotalVolume.HintButton = false;
            this.volTotalVolume.LowLimit = 0D;
            this.volTotalVolume.Name = "volTotalVolume";
            this.volTotalVolume.ReadOnly = true;
            this.volTotalVolume.SIUnit = null;
            this.volTotalVolume.SIValue = 0D;
            this.volTotalVolume.TrigSIVChangedEvent = true;
            this.volTotalVolume.UnitSelectedIndex = 0;
            this.volTotalVolume.UpperLimit = 10000000000D;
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
            this.fraReynolds.UpperLimit = 1000000000000D;
            // 
            // lenTotal
            // 
            resources.ApplyResources(this.lenTotal, "lenTotal");
            this.lenTotal.BoldLabel = false;
            this.lenTotal.ButtonVisible = false;
            this.lenTotal.ClickableLabel = false;
            this.lenTotal.HintButton = false;
            this.lenTotal.LowLimit = 0D;
            this.lenTotal.Name = "lenTotal";
            this.lenTotal.ReadOnly = true;
            this.lenTotal.SIUnit = null;
            this.lenTotal.SIValue = 2.1D;
            this.lenTotal.TrigSIVChangedEvent = true;
            this.lenTotal.UnitSelectedIndex = 0;
            this.lenTotal.UpperLimit = 100D;
            // 
            // lenDiameter
            // 
            resources.ApplyResources(this.lenDiameter, "lenDiameter");
            this.lenDiameter.BoldLabel = false;
            this.lenDiameter.ButtonVisible = false;
            this.lenDiameter.ClickableLabel = true;
            this.lenDiameter.HintButton = false;
            this.lenDiameter.LowLimit = 0D;
            this.lenDiameter.Name = "lenDiameter";
            this.lenDiameter.ReadOnly = false;
            this.lenDiameter.SIUnit = null;
            this.lenDiameter.SIValue = 2D;
            this.lenDiameter.TrigSIVChangedEvent = true;
            this.lenDiameter.UnitSelectedIndex = 0;
            this.lenDiameter.UpperLimit = 100D;
            this.lenDiameter.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenDiameter_SIValueChanged);
            this.lenDiameter.LabelClicked += new DalnoTra.UnitInputBox.LabelClickedEventHandler(this.LenDiameterLabelClicked);
            // 
            // angAngle
            // 
            resources.ApplyResources(this.angAngle, "angAngle");
            this.angAngle.BoldLabel = false;
            this.angAngle.ButtonVisible = false;
            this.angAngle.ClickableLabel = false;
            this.angAngle.HintButton = true;
            this.angAngle.LowLimit = 0D;
            this.angAngle.Name = "angAngle";
            this.angAngle.ReadOnly = false;
            this.angAngle.SIUnit = null;
            this.angAngle.SIValue = 0.873D;
            this.angAngle.TrigSIVChangedEvent = true;
            this.angAngle.UnitSelectedIndex = 1;
            this.angAngle.UpperLimit = 3D;
            this.angAngle.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.AngAngle_SIValueChanged);
            // 
            // lenConical
            // 
            resources.ApplyResources(this.lenConical, "lenConical");
            this.lenConical.BoldLabel = false;
            this.lenConical.ButtonVisible = false;
            this.lenConical.ClickableLabel = false;
            this.lenConical.HintButton = false;
            this.lenConical.LowLimit = 0D;
            this.lenConical.Name = "lenConical";
            this.lenConical.ReadOnly = true;
            this.lenConical.SIUnit = null;
            this.lenConical.SIValue = 2.1D;
            this.lenConical.TrigSIVChangedEvent = true;
            this.lenConical.UnitSelectedIndex = 0;
            this.lenConical.UpperLimit = 100D;
            // 
            // lenCylindric
            // 
            resources.ApplyResources(this.lenCylindric, "lenCylindric");
            this.lenCylindric.BoldLabel = false;
            this.lenCylindric.ButtonVisible = false;
            this.lenCylindric.ClickableLabel = false;
            this.lenCylindric.HintButton = true;
            this.lenCylindric.LowLimit = 0D;
            this.lenCylindric.Name = "lenCylindric";
            this.lenCylindric.ReadOnly = false;
            this.lenCylindric.SIUnit = null;
            this.lenCylindric.SIValue = 2D;
            this.lenCylindric.TrigSIVChangedEvent = true;
            this.lenCylindric.UnitSelectedIndex = 0;
            this.lenCylindric.UpperLimit = 100D;
            this.lenCylindric.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenCylindric_SIValueChanged);
            // 
            // speFlow
            // 
            resources.ApplyResources(this.speFlow, "speFlow");
            this.speFlow.BoldLabel = false;
            this.speFlow.ButtonVisible = false;
            this.speFlow.ClickableLabel = false;
            this.speFlow.HintButton = false;
            this.speFlow.LowLimit = 0D;
            this.speFlow.Name = "speFlow";
            this.speFlow.ReadOnly = true;
            this.speFlow.SIUnit = null;
            this.speFlow.SIValue = 0.017D;
            this.speFlow.TrigSIVChangedEvent = true;
            this.speFlow.UnitSelectedIndex = 3;
            this.speFlow.UpperLimit = 100D;
            // 
            // ipuSketch
            // 
            resources.ApplyResources(this.ipuSketch, "ipuSketch");
            this.ipuSketch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ipuSketch.Name = "ipuSketch";
            this.ipuSketch.TabStop = false;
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
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.BtnExitClick);
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.BtnReportClick);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
            // 
            // SimpleSettler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.grpClarifier);
            this.Controls.Add(this.grpSludge);
            this.Controls.Add(this.ipuSketch);
            this.Controls.Add(this.grpClarifiedStream);
            this.Controls.Add(this.grpInlet);
            this.Controls.Add(this.ghLabels);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SimpleSettler";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.SimpleSettler_Load);
            this.grpInlet.ResumeLayout(false);
            this.grpClarifiedStream.ResumeLayout(false);
            this.grpSludge.ResumeLayout(false);
            this.grpClarifier.ResumeLayout(false);
            this.grpClarifier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).EndInit();
            this.ResumeLayout(false);

        }

        private DalnoTra.GeneralHeader ghLabels;
        private System.Windows.Forms.GroupBox grpInlet;
        private DalnoTra.SpeedInputBox speSettlingVelocity;
        private DalnoTra.DensityInputBox denInlet;
        private DalnoTra.MassConcInputBox mcInlet;
        private DalnoTra.FlowInputBox floInlet;
        private System.Windows.Forms.GroupBox grpClarifiedStream;
        private DalnoTra.DensityInputBox denClarified;
        private DalnoTra.MassConcInputBox mcClarified;
        private DalnoTra.FlowInputBox floClarified;
        private System.Windows.Forms.GroupBox grpSludge;
        private DalnoTra.DensityInputBox denSludge;
        private DalnoTra.MassConcInputBox mcSludge;
        private DalnoTra.FlowInputBox floSludge;
        private System.Windows.Forms.GroupBox grpClarifier;
        private DalnoTra.LengthInpuBox lenCylindric;
        private DalnoTra.SpeedInputBox speFlow;
        private DalnoTra.LengthInpuBox lenConical;
        private DalnoTra.AngleInputBox angAngle;
        private DalnoTra.LengthInpuBox lenDiameter;
        private DalnoTra.ViscosityInputBox visInlet;
        private System.Windows.Forms.Label lblVelocityCheck;
        private System.Windows.Forms.Label lblVelocityCheckLb;
        private DalnoTra.MassInputBox masWeight;
        private DalnoTra.VolumeInputBox volTotalVolume;
        private DalnoTra.FractionInputBox fraReynolds;
        private DalnoTra.LengthInpuBox lenTotal;
        private DalnoTra.MassFlowInputBox mfSludge;
        private DalnoTra.VolumeInputBox volCylindric;
        private DalnoTra.TimeInputBox timRetention;
        private DalnoTra.AreaInputBox areSettlerArea;
        private System.Windows.Forms.Label lblReRegime;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnReport;
        private DalnoTra.ImagePopUp ipuSketch;
        private System.Windows.Forms.Button btnHelp;
    }
}
