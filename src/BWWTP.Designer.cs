namespace DalnoTra
{
	partial class BWWTP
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BWWTP));
			this.scContainers = new System.Windows.Forms.SplitContainer();
			this.tcData = new Manina.Windows.Forms.TabControl();
			this.tbGeneral = new Manina.Windows.Forms.Tab();
			this.grpVessels = new System.Windows.Forms.GroupBox();
			this.areClarifier = new AreaInputBox();
			this.timSludgeAge = new TimeInputBox();
			this.timRetention = new TimeInputBox();
			this.volClarifier = new VolumeInputBox();
			this.volTotal = new VolumeInputBox();
			this.volDenitrification = new VolumeInputBox();
			this.volActivation = new VolumeInputBox();
			this.grpFlows = new System.Windows.Forms.GroupBox();
			this.floDaily = new FlowInputBox();
			this.mfDrySludge = new MassFlowInputBox();
			this.floDilutedSludge = new FlowInputBox();
			this.floActivation = new FlowInputBox();
			this.floRecirculation = new FlowInputBox();
			this.floMaximumFlow = new FlowInputBox();
			this.grpParameters = new System.Windows.Forms.GroupBox();
			this.cbMediumBubble = new System.Windows.Forms.CheckBox();
			this.angClarifier = new AngleInputBox();
			this.fraO2Alpha = new FractionInputBox();
			this.fraRecirculationRate = new FractionInputBox();
			this.fraDeNRatio = new FractionInputBox();
			this.lblActivationType = new System.Windows.Forms.Label();
			this.fraActivationType = new FractionInputBox();
			this.lenDepth = new LengthInpuBox();
			this.grpPE = new System.Windows.Forms.GroupBox();
			this.fraDailyPeak = new FractionInputBox();
			this.fraPeak = new FractionInputBox();
			this.vcNitrogen = new VolConInputBox();
			this.floInlet = new FlowInputBox();
			this.vcBOD = new VolConInputBox();
			this.fraPE = new FractionInputBox();
			this.ghLabels = new GeneralHeader();
			this.tbReactors = new Manina.Windows.Forms.Tab();
			this.cbIncludeToReport = new System.Windows.Forms.CheckBox();
			this.grpLDSums = new System.Windows.Forms.GroupBox();
			this.lenLDTotalLength = new LengthInpuBox();
			this.areLDTotalArea = new AreaInputBox();
			this.volLDTotalVolume = new VolumeInputBox();
			this.grpLDCalrifier = new System.Windows.Forms.GroupBox();
			this.lenLDClarifier = new LengthInpuBox();
			this.areLDClarifier = new AreaInputBox();
			this.volLDClarifier = new VolumeInputBox();
			this.grpLDActivation = new System.Windows.Forms.GroupBox();
			this.lenLDActivation = new LengthInpuBox();
			this.areLDActivation = new AreaInputBox();
			this.volLDActivation = new VolumeInputBox();
			this.grpLDDenitrification = new System.Windows.Forms.GroupBox();
			this.lenLDDenitrification = new LengthInpuBox();
			this.areLDDenitrification = new AreaInputBox();
			this.volLDDNVolume = new VolumeInputBox();
			this.lblLineDesignTitle = new System.Windows.Forms.Label();
			this.lenLineWidth = new LengthInpuBox();
			this.ipuSketch = new ImagePopUp();
			this.tbAir = new Manina.Windows.Forms.Tab();
			this.grpBlower = new System.Windows.Forms.GroupBox();
			this.powBlowerPower = new PowerInputBox();
			this.preBlower = new PressureInputBox();
			this.grpO2Consumption = new System.Windows.Forms.GroupBox();
			this.floTotalAir = new FlowInputBox();
			this.fraOverallO2Yield = new FractionInputBox();
			this.mfTotalO2 = new MassFlowInputBox();
			this.mfNitrogen = new MassFlowInputBox();
			this.mfBODO2Cons = new MassFlowInputBox();
			this.tblPanel = new System.Windows.Forms.TableLayoutPanel();
			this.btnLeft = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnRight = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.scContainers)).BeginInit();
			this.scContainers.Panel1.SuspendLayout();
			this.scContainers.Panel2.SuspendLayout();
			this.scContainers.SuspendLayout();
			this.tcData.SuspendLayout();
			this.tbGeneral.SuspendLayout();
			this.grpVessels.SuspendLayout();
			this.grpFlows.SuspendLayout();
			this.grpParameters.SuspendLayout();
			this.grpPE.SuspendLayout();
			this.tbReactors.SuspendLayout();
			this.grpLDSums.SuspendLayout();
			this.grpLDCalrifier.SuspendLayout();
			this.grpLDActivation.SuspendLayout();
			this.grpLDDenitrification.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).BeginInit();
			this.tbAir.SuspendLayout();
			this.grpBlower.SuspendLayout();
			this.grpO2Consumption.SuspendLayout();
			this.tblPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// scContainers
			// 
			resources.ApplyResources(this.scContainers, "scContainers");
			this.scContainers.Name = "scContainers";
			// 
			// scContainers.Panel1
			// 
			resources.ApplyResources(this.scContainers.Panel1, "scContainers.Panel1");
			this.scContainers.Panel1.Controls.Add(this.tcData);
			// 
			// scContainers.Panel2
			// 
			resources.ApplyResources(this.scContainers.Panel2, "scContainers.Panel2");
			this.scContainers.Panel2.Controls.Add(this.tblPanel);
			// 
			// tcData
			// 
			resources.ApplyResources(this.tcData, "tcData");
			this.tcData.Controls.Add(this.tbGeneral);
			this.tcData.Controls.Add(this.tbReactors);
			this.tcData.Controls.Add(this.tbAir);
			this.tcData.Name = "tcData";
			this.tcData.TabLocation = Manina.Windows.Forms.TabLocation.TopLeft;
			this.tcData.PageChanged += new System.EventHandler<Manina.Windows.Forms.PageChangedEventArgs>(this.tcData_PageChanged);
			// 
			// tbGeneral
			// 
			resources.ApplyResources(this.tbGeneral, "tbGeneral");
			this.tbGeneral.BackColor = System.Drawing.SystemColors.Control;
			this.tbGeneral.Controls.Add(this.grpVessels);
			this.tbGeneral.Controls.Add(this.grpFlows);
			this.tbGeneral.Controls.Add(this.grpParameters);
			this.tbGeneral.Controls.Add(this.grpPE);
			this.tbGeneral.Controls.Add(this.ghLabels);
			this.tbGeneral.Name = "tbGeneral";
			// 
			// grpVessels
			// 
			resources.ApplyResources(this.grpVessels, "grpVessels");
			this.grpVessels.Controls.Add(this.areClarifier);
			this.grpVessels.Controls.Add(this.timSludgeAge);
			this.grpVessels.Controls.Add(this.timRetention);
			this.grpVessels.Controls.Add(this.volClarifier);
			this.grpVessels.Controls.Add(this.volTotal);
			this.grpVessels.Controls.Add(this.volDenitrification);
			this.grpVessels.Controls.Add(this.volActivation);
			this.grpVessels.Name = "grpVessels";
			this.grpVessels.TabStop = false;
			// 
			// areClarifier
			// 
			resources.ApplyResources(this.areClarifier, "areClarifier");
			this.areClarifier.BoldLabel = false;
			this.areClarifier.ButtonVisible = false;
			this.areClarifier.ClickableLabel = false;
			this.areClarifier.HintButton = false;
			this.areClarifier.LowLimit = 0D;
			this.areClarifier.Name = "areClarifier";
			this.areClarifier.ReadOnly = true;
			this.areClarifier.SIUnit = null;
			this.areClarifier.SIValue = 0D;
			this.areClarifier.TrigSIVChangedEvent = true;
			this.areClarifier.UnitSelectedIndex = 0;
			this.areClarifier.UpperLimit = 1000000D;
			// 
			// timSludgeAge
			// 
			resources.ApplyResources(this.timSludgeAge, "timSludgeAge");
			this.timSludgeAge.BoldLabel = false;
			this.timSludgeAge.ButtonVisible = false;
			this.timSludgeAge.ClickableLabel = false;
			this.timSludgeAge.HintButton = false;
			this.timSludgeAge.LowLimit = 0D;
			this.timSludgeAge.Name = "timSludgeAge";
			this.timSludgeAge.ReadOnly = true;
			this.timSludgeAge.SIUnit = null;
			this.timSludgeAge.SIValue = 0D;
			this.timSludgeAge.TrigSIVChangedEvent = true;
			this.timSludgeAge.UnitSelectedIndex = 3;
			this.timSludgeAge.UpperLimit = 864000000D;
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
			this.timRetention.UpperLimit = 8640000D;
			// 
			// volClarifier
			// 
			resources.ApplyResources(this.volClarifier, "volClarifier");
			this.volClarifier.BoldLabel = false;
			this.volClarifier.ButtonVisible = false;
			this.volClarifier.ClickableLabel = false;
			this.volClarifier.HintButton = false;
			this.volClarifier.LowLimit = 0D;
			this.volClarifier.Name = "volClarifier";
			this.volClarifier.ReadOnly = true;
			this.volClarifier.SIUnit = null;
			this.volClarifier.SIValue = 0D;
			this.volClarifier.TrigSIVChangedEvent = true;
			this.volClarifier.UnitSelectedIndex = 0;
			this.volClarifier.UpperLimit = 100000D;
			// 
			// volTotal
			// 
			resources.ApplyResources(this.volTotal, "volTotal");
			this.volTotal.BoldLabel = false;
			this.volTotal.ButtonVisible = false;
			this.volTotal.ClickableLabel = false;
			this.volTotal.HintButton = false;
			this.volTotal.LowLimit = 0D;
			this.volTotal.Name = "volTotal";
			this.volTotal.ReadOnly = true;
			this.volTotal.SIUnit = null;
			this.volTotal.SIValue = 0D;
			this.volTotal.TrigSIVChangedEvent = true;
			this.volTotal.UnitSelectedIndex = 0;
			this.volTotal.UpperLimit = 100000D;
			// 
			// volDenitrification
			// 
			resources.ApplyResources(this.volDenitrification, "volDenitrification");
			this.volDenitrification.BoldLabel = false;
			this.volDenitrification.ButtonVisible = false;
			this.volDenitrification.ClickableLabel = false;
			this.volDenitrification.HintButton = false;
			this.volDenitrification.LowLimit = 0D;
			this.volDenitrification.Name = "volDenitrification";
			this.volDenitrification.ReadOnly = true;
			this.volDenitrification.SIUnit = null;
			this.volDenitrification.SIValue = 0D;
			this.volDenitrification.TrigSIVChangedEvent = true;
			this.volDenitrification.UnitSelectedIndex = 0;
			this.volDenitrification.UpperLimit = 100000D;
			// 
			// volActivation
			// 
			resources.ApplyResources(this.volActivation, "volActivation");
			this.volActivation.BoldLabel = false;
			this.volActivation.ButtonVisible = false;
			this.volActivation.ClickableLabel = false;
			this.volActivation.HintButton = false;
			this.volActivation.LowLimit = 0D;
			this.volActivation.Name = "volActivation";
			this.volActivation.ReadOnly = true;
			this.volActivation.SIUnit = null;
			this.volActivation.SIValue = 0D;
			this.volActivation.TrigSIVChangedEvent = true;
			this.volActivation.UnitSelectedIndex = 0;
			this.volActivation.UpperLimit = 100000D;
			// 
			// grpFlows
			// 
			resources.ApplyResources(this.grpFlows, "grpFlows");
			this.grpFlows.Controls.Add(this.floDaily);
			this.grpFlows.Controls.Add(this.mfDrySludge);
			this.grpFlows.Controls.Add(this.floDilutedSludge);
			this.grpFlows.Controls.Add(this.floActivation);
			this.grpFlows.Controls.Add(this.floRecirculation);
			this.grpFlows.Controls.Add(this.floMaximumFlow);
			this.grpFlows.Name = "grpFlows";
			this.grpFlows.TabStop = false;
			// 
			// floDaily
			// 
			resources.ApplyResources(this.floDaily, "floDaily");
			this.floDaily.BoldLabel = false;
			this.floDaily.ButtonVisible = false;
			this.floDaily.ClickableLabel = false;
			this.floDaily.HintButton = false;
			this.floDaily.LowLimit = 0D;
			this.floDaily.Name = "floDaily";
			this.floDaily.ReadOnly = true;
			this.floDaily.SIUnit = null;
			this.floDaily.SIValue = 0D;
			this.floDaily.TrigSIVChangedEvent = true;
			this.floDaily.UnitSelectedIndex = 2;
			this.floDaily.UpperLimit = 100000D;
			// 
			// mfDrySludge
			// 
			resources.ApplyResources(this.mfDrySludge, "mfDrySludge");
			this.mfDrySludge.BoldLabel = false;
			this.mfDrySludge.ButtonVisible = false;
			this.mfDrySludge.ClickableLabel = false;
			this.mfDrySludge.HintButton = false;
			this.mfDrySludge.LowLimit = 0D;
			this.mfDrySludge.Name = "mfDrySludge";
			this.mfDrySludge.ReadOnly = true;
			this.mfDrySludge.SIUnit = null;
			this.mfDrySludge.SIValue = 0D;
			this.mfDrySludge.TrigSIVChangedEvent = true;
			this.mfDrySludge.UnitSelectedIndex = 2;
			this.mfDrySludge.UpperLimit = 100000D;
			// 
			// floDilutedSludge
			// 
			resources.ApplyResources(this.floDilutedSludge, "floDilutedSludge");
			this.floDilutedSludge.BoldLabel = false;
			this.floDilutedSludge.ButtonVisible = false;
			this.floDilutedSludge.ClickableLabel = false;
			this.floDilutedSludge.HintButton = false;
			this.floDilutedSludge.LowLimit = 0D;
			this.floDilutedSludge.Name = "floDilutedSludge";
			this.floDilutedSludge.ReadOnly = true;
			this.floDilutedSludge.SIUnit = null;
			this.floDilutedSludge.SIValue = 0D;
			this.floDilutedSludge.TrigSIVChangedEvent = true;
			this.floDilutedSludge.UnitSelectedIndex = 2;
			this.floDilutedSludge.UpperLimit = 100000D;
			// 
			// floActivation
			// 
			resources.ApplyResources(this.floActivation, "floActivation");
			this.floActivation.BoldLabel = false;
			this.floActivation.ButtonVisible = false;
			this.floActivation.ClickableLabel = false;
			this.floActivation.HintButton = false;
			this.floActivation.LowLimit = 0D;
			this.floActivation.Name = "floActivation";
			this.floActivation.ReadOnly = true;
			this.floActivation.SIUnit = null;
			this.floActivation.SIValue = 0D;
			this.floActivation.TrigSIVChangedEvent = true;
			this.floActivation.UnitSelectedIndex = 2;
			this.floActivation.UpperLimit = 100000D;
			// 
			// floRecirculation
			// 
			resources.ApplyResources(this.floRecirculation, "floRecirculation");
			this.floRecirculation.BoldLabel = false;
			this.floRecirculation.ButtonVisible = false;
			this.floRecirculation.ClickableLabel = false;
			this.floRecirculation.HintButton = false;
			this.floRecirculation.LowLimit = 0D;
			this.floRecirculation.Name = "floRecirculation";
			this.floRecirculation.ReadOnly = true;
			this.floRecirculation.SIUnit = null;
			this.floRecirculation.SIValue = 0D;
			this.floRecirculation.TrigSIVChangedEvent = true;
			this.floRecirculation.UnitSelectedIndex = 2;
			this.floRecirculation.UpperLimit = 100000D;
			// 
			// floMaximumFlow
			// 
			resources.ApplyResources(this.floMaximumFlow, "floMaximumFlow");
			this.floMaximumFlow.BoldLabel = false;
			this.floMaximumFlow.ButtonVisible = false;
			this.floMaximumFlow.ClickableLabel = false;
			this.floMaximumFlow.HintButton = false;
			this.floMaximumFlow.LowLimit = 0D;
			this.floMaximumFlow.Name = "floMaximumFlow";
			this.floMaximumFlow.ReadOnly = true;
			this.floMaximumFlow.SIUnit = null;
			this.floMaximumFlow.SIValue = 0D;
			this.floMaximumFlow.TrigSIVChangedEvent = true;
			this.floMaximumFlow.UnitSelectedIndex = 2;
			this.floMaximumFlow.UpperLimit = 100000D;
			// 
			// grpParameters
			// 
			resources.ApplyResources(this.grpParameters, "grpParameters");
			this.grpParameters.Controls.Add(this.cbMediumBubble);
			this.grpParameters.Controls.Add(this.angClarifier);
			this.grpParameters.Controls.Add(this.fraO2Alpha);
			this.grpParameters.Controls.Add(this.fraRecirculationRate);
			this.grpParameters.Controls.Add(this.fraDeNRatio);
			this.grpParameters.Controls.Add(this.lblActivationType);
			this.grpParameters.Controls.Add(this.fraActivationType);
			this.grpParameters.Controls.Add(this.lenDepth);
			this.grpParameters.Name = "grpParameters";
			this.grpParameters.TabStop = false;
			// 
			// cbMediumBubble
			// 
			resources.ApplyResources(this.cbMediumBubble, "cbMediumBubble");
			this.cbMediumBubble.Name = "cbMediumBubble";
			this.cbMediumBubble.UseVisualStyleBackColor = true;
			this.cbMediumBubble.CheckedChanged += new System.EventHandler(this.cbMediumBubble_CheckedChanged);
			// 
			// angClarifier
			// 
			resources.ApplyResources(this.angClarifier, "angClarifier");
			this.angClarifier.BoldLabel = false;
			this.angClarifier.ButtonVisible = false;
			this.angClarifier.ClickableLabel = false;
			this.angClarifier.HintButton = false;
			this.angClarifier.LowLimit = 0D;
			this.angClarifier.Name = "angClarifier";
			this.angClarifier.ReadOnly = false;
			this.angClarifier.SIUnit = null;
			this.angClarifier.SIValue = 1.047D;
			this.angClarifier.TrigSIVChangedEvent = true;
			this.angClarifier.UnitSelectedIndex = 1;
			this.angClarifier.UpperLimit = 1.571D;
			this.angClarifier.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.angClarifier_SIValueChanged);
			// 
			// fraO2Alpha
			// 
			resources.ApplyResources(this.fraO2Alpha, "fraO2Alpha");
			this.fraO2Alpha.BoldLabel = false;
			this.fraO2Alpha.ButtonVisible = false;
			this.fraO2Alpha.ClickableLabel = false;
			this.fraO2Alpha.HintButton = false;
			this.fraO2Alpha.LowLimit = 0D;
			this.fraO2Alpha.Name = "fraO2Alpha";
			this.fraO2Alpha.ReadOnly = false;
			this.fraO2Alpha.SIUnit = null;
			this.fraO2Alpha.SIValue = 0.75D;
			this.fraO2Alpha.TrigSIVChangedEvent = true;
			this.fraO2Alpha.UnitSelectedIndex = 0;
			this.fraO2Alpha.UpperLimit = 1D;
			this.fraO2Alpha.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.fraO2Alpha_SIValueChanged);
			// 
			// fraRecirculationRate
			// 
			resources.ApplyResources(this.fraRecirculationRate, "fraRecirculationRate");
			this.fraRecirculationRate.BoldLabel = false;
			this.fraRecirculationRate.ButtonVisible = false;
			this.fraRecirculationRate.ClickableLabel = false;
			this.fraRecirculationRate.HintButton = false;
			this.fraRecirculationRate.LowLimit = 0D;
			this.fraRecirculationRate.Name = "fraRecirculationRate";
			this.fraRecirculationRate.ReadOnly = false;
			this.fraRecirculationRate.SIUnit = null;
			this.fraRecirculationRate.SIValue = 0.8D;
			this.fraRecirculationRate.TrigSIVChangedEvent = true;
			this.fraRecirculationRate.UnitSelectedIndex = 0;
			this.fraRecirculationRate.UpperLimit = 1D;
			this.fraRecirculationRate.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.fraRecirculationRate_SIValueChanged);
			// 
			// fraDeNRatio
			// 
			resources.ApplyResources(this.fraDeNRatio, "fraDeNRatio");
			this.fraDeNRatio.BoldLabel = false;
			this.fraDeNRatio.ButtonVisible = false;
			this.fraDeNRatio.ClickableLabel = false;
			this.fraDeNRatio.HintButton = false;
			this.fraDeNRatio.LowLimit = 0D;
			this.fraDeNRatio.Name = "fraDeNRatio";
			this.fraDeNRatio.ReadOnly = false;
			this.fraDeNRatio.SIUnit = null;
			this.fraDeNRatio.SIValue = 0.2D;
			this.fraDeNRatio.TrigSIVChangedEvent = true;
			this.fraDeNRatio.UnitSelectedIndex = 1;
			this.fraDeNRatio.UpperLimit = 1D;
			this.fraDeNRatio.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.fraDeNRatio_SIValueChanged);
			// 
			// lblActivationType
			// 
			resources.ApplyResources(this.lblActivationType, "lblActivationType");
			this.lblActivationType.Name = "lblActivationType";
			// 
			// fraActivationType
			// 
			resources.ApplyResources(this.fraActivationType, "fraActivationType");
			this.fraActivationType.BoldLabel = false;
			this.fraActivationType.ButtonVisible = false;
			this.fraActivationType.ClickableLabel = false;
			this.fraActivationType.HintButton = false;
			this.fraActivationType.LowLimit = 0D;
			this.fraActivationType.Name = "fraActivationType";
			this.fraActivationType.ReadOnly = false;
			this.fraActivationType.SIUnit = null;
			this.fraActivationType.SIValue = 0.3D;
			this.fraActivationType.TrigSIVChangedEvent = true;
			this.fraActivationType.UnitSelectedIndex = 0;
			this.fraActivationType.UpperLimit = 10D;
			this.fraActivationType.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.fraActivationType_SIValueChanged);
			// 
			// lenDepth
			// 
			resources.ApplyResources(this.lenDepth, "lenDepth");
			this.lenDepth.BoldLabel = false;
			this.lenDepth.ButtonVisible = false;
			this.lenDepth.ClickableLabel = false;
			this.lenDepth.HintButton = false;
			this.lenDepth.LowLimit = 0D;
			this.lenDepth.Name = "lenDepth";
			this.lenDepth.ReadOnly = false;
			this.lenDepth.SIUnit = null;
			this.lenDepth.SIValue = 5D;
			this.lenDepth.TrigSIVChangedEvent = true;
			this.lenDepth.UnitSelectedIndex = 0;
			this.lenDepth.UpperLimit = 20D;
			this.lenDepth.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.lenDepth_SIValueChanged);
			// 
			// grpPE
			// 
			resources.ApplyResources(this.grpPE, "grpPE");
			this.grpPE.Controls.Add(this.fraDailyPeak);
			this.grpPE.Controls.Add(this.fraPeak);
			this.grpPE.Controls.Add(this.vcNitrogen);
			this.grpPE.Controls.Add(this.floInlet);
			this.grpPE.Controls.Add(this.vcBOD);
			this.grpPE.Controls.Add(this.fraPE);
			this.grpPE.Name = "grpPE";
			this.grpPE.TabStop = false;
			// 
			// fraDailyPeak
			// 
			resources.ApplyResources(this.fraDailyPeak, "fraDailyPeak");
			this.fraDailyPeak.BoldLabel = false;
			this.fraDailyPeak.ButtonVisible = false;
			this.fraDailyPeak.ClickableLabel = false;
			this.fraDailyPeak.HintButton = false;
			this.fraDailyPeak.LowLimit = 0D;
			this.fraDailyPeak.Name = "fraDailyPeak";
			this.fraDailyPeak.ReadOnly = false;
			this.fraDailyPeak.SIUnit = null;
			this.fraDailyPeak.SIValue = 1.2D;
			this.fraDailyPeak.TrigSIVChangedEvent = true;
			this.fraDailyPeak.UnitSelectedIndex = 0;
			this.fraDailyPeak.UpperLimit = 10D;
			this.fraDailyPeak.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.fraDailyPeak_SIValueChanged);
			// 
			// fraPeak
			// 
			resources.ApplyResources(this.fraPeak, "fraPeak");
			this.fraPeak.BoldLabel = false;
			this.fraPeak.ButtonVisible = false;
			this.fraPeak.ClickableLabel = false;
			this.fraPeak.HintButton = false;
			this.fraPeak.LowLimit = 0D;
			this.fraPeak.Name = "fraPeak";
			this.fraPeak.ReadOnly = false;
			this.fraPeak.SIUnit = null;
			this.fraPeak.SIValue = 3D;
			this.fraPeak.TrigSIVChangedEvent = true;
			this.fraPeak.UnitSelectedIndex = 0;
			this.fraPeak.UpperLimit = 10D;
			this.fraPeak.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.fraPeak_SIValueChanged);
			// 
			// vcNitrogen
			// 
			resources.ApplyResources(this.vcNitrogen, "vcNitrogen");
			this.vcNitrogen.BoldLabel = false;
			this.vcNitrogen.ButtonVisible = false;
			this.vcNitrogen.ClickableLabel = true;
			this.vcNitrogen.HintButton = false;
			this.vcNitrogen.LowLimit = 0D;
			this.vcNitrogen.Name = "vcNitrogen";
			this.vcNitrogen.ReadOnly = false;
			this.vcNitrogen.SIUnit = null;
			this.vcNitrogen.SIValue = 0.031D;
			this.vcNitrogen.TrigSIVChangedEvent = true;
			this.vcNitrogen.UnitSelectedIndex = 1;
			this.vcNitrogen.UpperLimit = 500D;
			this.vcNitrogen.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.vcNitrogen_SIValueChanged);
			this.vcNitrogen.LabelClicked += new UnitInputBox.LabelClickedEventHandler(this.vcNitrogen_LabelClicked);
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
			this.floInlet.SIValue = 0.00017361D;
			this.floInlet.TrigSIVChangedEvent = true;
			this.floInlet.UnitSelectedIndex = 3;
			this.floInlet.UpperLimit = 100000D;
			this.floInlet.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.floInlet_SIValueChanged);
			// 
			// vcBOD
			// 
			resources.ApplyResources(this.vcBOD, "vcBOD");
			this.vcBOD.BoldLabel = false;
			this.vcBOD.ButtonVisible = false;
			this.vcBOD.ClickableLabel = false;
			this.vcBOD.HintButton = false;
			this.vcBOD.LowLimit = 0D;
			this.vcBOD.Name = "vcBOD";
			this.vcBOD.ReadOnly = false;
			this.vcBOD.SIUnit = null;
			this.vcBOD.SIValue = 0.125D;
			this.vcBOD.TrigSIVChangedEvent = true;
			this.vcBOD.UnitSelectedIndex = 1;
			this.vcBOD.UpperLimit = 500D;
			this.vcBOD.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.vcBOD_SIValueChanged);
			// 
			// fraPE
			// 
			resources.ApplyResources(this.fraPE, "fraPE");
			this.fraPE.BoldLabel = false;
			this.fraPE.ButtonVisible = false;
			this.fraPE.ClickableLabel = true;
			this.fraPE.HintButton = false;
			this.fraPE.LowLimit = 0D;
			this.fraPE.Name = "fraPE";
			this.fraPE.ReadOnly = false;
			this.fraPE.SIUnit = null;
			this.fraPE.SIValue = 100D;
			this.fraPE.TrigSIVChangedEvent = true;
			this.fraPE.UnitSelectedIndex = 0;
			this.fraPE.UpperLimit = 10000000D;
			this.fraPE.ButtonClicked += new UnitInputBox.ButtonClickedEventHandler(this.fraPE_ButtonClicked);
			this.fraPE.LabelClicked += new UnitInputBox.LabelClickedEventHandler(this.fraPE_LabelClicked);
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
			// tbReactors
			// 
			resources.ApplyResources(this.tbReactors, "tbReactors");
			this.tbReactors.BackColor = System.Drawing.SystemColors.Control;
			this.tbReactors.Controls.Add(this.cbIncludeToReport);
			this.tbReactors.Controls.Add(this.grpLDSums);
			this.tbReactors.Controls.Add(this.grpLDCalrifier);
			this.tbReactors.Controls.Add(this.grpLDActivation);
			this.tbReactors.Controls.Add(this.grpLDDenitrification);
			this.tbReactors.Controls.Add(this.lblLineDesignTitle);
			this.tbReactors.Controls.Add(this.lenLineWidth);
			this.tbReactors.Controls.Add(this.ipuSketch);
			this.tbReactors.Name = "tbReactors";
			// 
			// cbIncludeToReport
			// 
			resources.ApplyResources(this.cbIncludeToReport, "cbIncludeToReport");
			this.cbIncludeToReport.Checked = true;
			this.cbIncludeToReport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbIncludeToReport.Name = "cbIncludeToReport";
			this.cbIncludeToReport.UseVisualStyleBackColor = true;
			// 
			// grpLDSums
			// 
			resources.ApplyResources(this.grpLDSums, "grpLDSums");
			this.grpLDSums.Controls.Add(this.lenLDTotalLength);
			this.grpLDSums.Controls.Add(this.areLDTotalArea);
			this.grpLDSums.Controls.Add(this.volLDTotalVolume);
			this.grpLDSums.Name = "grpLDSums";
			this.grpLDSums.TabStop = false;
			// 
			// lenLDTotalLength
			// 
			resources.ApplyResources(this.lenLDTotalLength, "lenLDTotalLength");
			this.lenLDTotalLength.BoldLabel = false;
			this.lenLDTotalLength.ButtonVisible = false;
			this.lenLDTotalLength.ClickableLabel = false;
			this.lenLDTotalLength.HintButton = false;
			this.lenLDTotalLength.LowLimit = 0D;
			this.lenLDTotalLength.Name = "lenLDTotalLength";
			this.lenLDTotalLength.ReadOnly = false;
			this.lenLDTotalLength.SIUnit = null;
			this.lenLDTotalLength.SIValue = 0D;
			this.lenLDTotalLength.TrigSIVChangedEvent = true;
			this.lenLDTotalLength.UnitSelectedIndex = 0;
			this.lenLDTotalLength.UpperLimit = 5000D;
			// 
			// areLDTotalArea
			// 
			resources.ApplyResources(this.areLDTotalArea, "areLDTotalArea");
			this.areLDTotalArea.BoldLabel = false;
			this.areLDTotalArea.ButtonVisible = false;
			this.areLDTotalArea.ClickableLabel = false;
			this.areLDTotalArea.HintButton = false;
			this.areLDTotalArea.LowLimit = 0D;
			this.areLDTotalArea.Name = "areLDTotalArea";
			this.areLDTotalArea.ReadOnly = true;
			this.areLDTotalArea.SIUnit = null;
			this.areLDTotalArea.SIValue = 0D;
			this.areLDTotalArea.TrigSIVChangedEvent = true;
			this.areLDTotalArea.UnitSelectedIndex = 0;
			this.areLDTotalArea.UpperLimit = 5000000D;
			// 
			// volLDTotalVolume
			// 
			resources.ApplyResources(this.volLDTotalVolume, "volLDTotalVolume");
			this.volLDTotalVolume.BoldLabel = false;
			this.volLDTotalVolume.ButtonVisible = false;
			this.volLDTotalVolume.ClickableLabel = false;
			this.volLDTotalVolume.HintButton = false;
			this.volLDTotalVolume.LowLimit = 0D;
			this.volLDTotalVolume.Name = "volLDTotalVolume";
			this.volLDTotalVolume.ReadOnly = true;
			this.volLDTotalVolume.SIUnit = null;
			this.volLDTotalVolume.SIValue = 0D;
			this.volLDTotalVolume.TrigSIVChangedEvent = true;
			this.volLDTotalVolume.UnitSelectedIndex = 0;
			this.volLDTotalVolume.UpperLimit = 500000D;
			// 
			// grpLDCalrifier
			// 
			resources.ApplyResources(this.grpLDCalrifier, "grpLDCalrifier");
			this.grpLDCalrifier.Controls.Add(this.lenLDClarifier);
			this.grpLDCalrifier.Controls.Add(this.areLDClarifier);
			this.grpLDCalrifier.Controls.Add(this.volLDClarifier);
			this.grpLDCalrifier.Name = "grpLDCalrifier";
			this.grpLDCalrifier.TabStop = false;
			// 
			// lenLDClarifier
			// 
			resources.ApplyResources(this.lenLDClarifier, "lenLDClarifier");
			this.lenLDClarifier.BoldLabel = false;
			this.lenLDClarifier.ButtonVisible = false;
			this.lenLDClarifier.ClickableLabel = false;
			this.lenLDClarifier.HintButton = false;
			this.lenLDClarifier.LowLimit = 0D;
			this.lenLDClarifier.Name = "lenLDClarifier";
			this.lenLDClarifier.ReadOnly = false;
			this.lenLDClarifier.SIUnit = null;
			this.lenLDClarifier.SIValue = 0D;
			this.lenLDClarifier.TrigSIVChangedEvent = true;
			this.lenLDClarifier.UnitSelectedIndex = 0;
			this.lenLDClarifier.UpperLimit = 500D;
			// 
			// areLDClarifier
			// 
			resources.ApplyResources(this.areLDClarifier, "areLDClarifier");
			this.areLDClarifier.BoldLabel = false;
			this.areLDClarifier.ButtonVisible = false;
			this.areLDClarifier.ClickableLabel = false;
			this.areLDClarifier.HintButton = false;
			this.areLDClarifier.LowLimit = 0D;
			this.areLDClarifier.Name = "areLDClarifier";
			this.areLDClarifier.ReadOnly = true;
			this.areLDClarifier.SIUnit = null;
			this.areLDClarifier.SIValue = 0D;
			this.areLDClarifier.TrigSIVChangedEvent = true;
			this.areLDClarifier.UnitSelectedIndex = 0;
			this.areLDClarifier.UpperLimit = 5000000D;
			// 
			// volLDClarifier
			// 
			resources.ApplyResources(this.volLDClarifier, "volLDClarifier");
			this.volLDClarifier.BoldLabel = false;
			this.volLDClarifier.ButtonVisible = false;
			this.volLDClarifier.ClickableLabel = false;
			this.volLDClarifier.HintButton = false;
			this.volLDClarifier.LowLimit = 0D;
			this.volLDClarifier.Name = "volLDClarifier";
			this.volLDClarifier.ReadOnly = true;
			this.volLDClarifier.SIUnit = null;
			this.volLDClarifier.SIValue = 0D;
			this.volLDClarifier.TrigSIVChangedEvent = true;
			this.volLDClarifier.UnitSelectedIndex = 0;
			this.volLDClarifier.UpperLimit = 500000D;
			// 
			// grpLDActivation
			// 
			resources.ApplyResources(this.grpLDActivation, "grpLDActivation");
			this.grpLDActivation.Controls.Add(this.lenLDActivation);
			this.grpLDActivation.Controls.Add(this.areLDActivation);
			this.grpLDActivation.Controls.Add(this.volLDActivation);
			this.grpLDActivation.Name = "grpLDActivation";
			this.grpLDActivation.TabStop = false;
			// 
			// lenLDActivation
			// 
			resources.ApplyResources(this.lenLDActivation, "lenLDActivation");
			this.lenLDActivation.BoldLabel = false;
			this.lenLDActivation.ButtonVisible = false;
			this.lenLDActivation.ClickableLabel = false;
			this.lenLDActivation.HintButton = false;
			this.lenLDActivation.LowLimit = 0D;
			this.lenLDActivation.Name = "lenLDActivation";
			this.lenLDActivation.ReadOnly = false;
			this.lenLDActivation.SIUnit = null;
			this.lenLDActivation.SIValue = 0D;
			this.lenLDActivation.TrigSIVChangedEvent = true;
			this.lenLDActivation.UnitSelectedIndex = 0;
			this.lenLDActivation.UpperLimit = 500D;
			// 
			// areLDActivation
			// 
			resources.ApplyResources(this.areLDActivation, "areLDActivation");
			this.areLDActivation.BoldLabel = false;
			this.areLDActivation.ButtonVisible = false;
			this.areLDActivation.ClickableLabel = false;
			this.areLDActivation.HintButton = false;
			this.areLDActivation.LowLimit = 0D;
			this.areLDActivation.Name = "areLDActivation";
			this.areLDActivation.ReadOnly = true;
			this.areLDActivation.SIUnit = null;
			this.areLDActivation.SIValue = 0D;
			this.areLDActivation.TrigSIVChangedEvent = true;
			this.areLDActivation.UnitSelectedIndex = 0;
			this.areLDActivation.UpperLimit = 5000000D;
			// 
			// volLDActivation
			// 
			resources.ApplyResources(this.volLDActivation, "volLDActivation");
			this.volLDActivation.BoldLabel = false;
			this.volLDActivation.ButtonVisible = false;
			this.volLDActivation.ClickableLabel = false;
			this.volLDActivation.HintButton = false;
			this.volLDActivation.LowLimit = 0D;
			this.volLDActivation.Name = "volLDActivation";
			this.volLDActivation.ReadOnly = true;
			this.volLDActivation.SIUnit = null;
			this.volLDActivation.SIValue = 0D;
			this.volLDActivation.TrigSIVChangedEvent = true;
			this.volLDActivation.UnitSelectedIndex = 0;
			this.volLDActivation.UpperLimit = 500000D;
			// 
			// grpLDDenitrification
			// 
			resources.ApplyResources(this.grpLDDenitrification, "grpLDDenitrification");
			this.grpLDDenitrification.Controls.Add(this.lenLDDenitrification);
			this.grpLDDenitrification.Controls.Add(this.areLDDenitrification);
			this.grpLDDenitrification.Controls.Add(this.volLDDNVolume);
			this.grpLDDenitrification.Name = "grpLDDenitrification";
			this.grpLDDenitrification.TabStop = false;
			// 
			// lenLDDenitrification
			// 
			resources.ApplyResources(this.lenLDDenitrification, "lenLDDenitrification");
			this.lenLDDenitrification.BoldLabel = false;
			this.lenLDDenitrification.ButtonVisible = false;
			this.lenLDDenitrification.ClickableLabel = false;
			this.lenLDDenitrification.HintButton = false;
			this.lenLDDenitrification.LowLimit = 0D;
			this.lenLDDenitrification.Name = "lenLDDenitrification";
			this.lenLDDenitrification.ReadOnly = false;
			this.lenLDDenitrification.SIUnit = null;
			this.lenLDDenitrification.SIValue = 0D;
			this.lenLDDenitrification.TrigSIVChangedEvent = true;
			this.lenLDDenitrification.UnitSelectedIndex = 0;
			this.lenLDDenitrification.UpperLimit = 500D;
			// 
			// areLDDenitrification
			// 
			resources.ApplyResources(this.areLDDenitrification, "areLDDenitrification");
			this.areLDDenitrification.BoldLabel = false;
			this.areLDDenitrification.ButtonVisible = false;
			this.areLDDenitrification.ClickableLabel = false;
			this.areLDDenitrification.HintButton = false;
			this.areLDDenitrification.LowLimit = 0D;
			this.areLDDenitrification.Name = "areLDDenitrification";
			this.areLDDenitrification.ReadOnly = true;
			this.areLDDenitrification.SIUnit = null;
			this.areLDDenitrification.SIValue = 0D;
			this.areLDDenitrification.TrigSIVChangedEvent = true;
			this.areLDDenitrification.UnitSelectedIndex = 0;
			this.areLDDenitrification.UpperLimit = 5000000D;
			// 
			// volLDDNVolume
			// 
			resources.ApplyResources(this.volLDDNVolume, "volLDDNVolume");
			this.volLDDNVolume.BoldLabel = false;
			this.volLDDNVolume.ButtonVisible = false;
			this.volLDDNVolume.ClickableLabel = false;
			this.volLDDNVolume.HintButton = false;
			this.volLDDNVolume.LowLimit = 0D;
			this.volLDDNVolume.Name = "volLDDNVolume";
			this.volLDDNVolume.ReadOnly = true;
			this.volLDDNVolume.SIUnit = null;
			this.volLDDNVolume.SIValue = 0D;
			this.volLDDNVolume.TrigSIVChangedEvent = true;
			this.volLDDNVolume.UnitSelectedIndex = 0;
			this.volLDDNVolume.UpperLimit = 500000D;
			// 
			// lblLineDesignTitle
			// 
			resources.ApplyResources(this.lblLineDesignTitle, "lblLineDesignTitle");
			this.lblLineDesignTitle.Name = "lblLineDesignTitle";
			// 
			// lenLineWidth
			// 
			resources.ApplyResources(this.lenLineWidth, "lenLineWidth");
			this.lenLineWidth.BoldLabel = false;
			this.lenLineWidth.ButtonVisible = false;
			this.lenLineWidth.ClickableLabel = false;
			this.lenLineWidth.HintButton = false;
			this.lenLineWidth.LowLimit = 0D;
			this.lenLineWidth.Name = "lenLineWidth";
			this.lenLineWidth.ReadOnly = false;
			this.lenLineWidth.SIUnit = null;
			this.lenLineWidth.SIValue = 2.5D;
			this.lenLineWidth.TrigSIVChangedEvent = true;
			this.lenLineWidth.UnitSelectedIndex = 0;
			this.lenLineWidth.UpperLimit = 500D;
			this.lenLineWidth.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.lenLineWidth_SIValueChanged);
			// 
			// ipuSketch
			// 
			resources.ApplyResources(this.ipuSketch, "ipuSketch");
			this.ipuSketch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ipuSketch.Name = "ipuSketch";
			this.ipuSketch.TabStop = false;
			// 
			// tbAir
			// 
			resources.ApplyResources(this.tbAir, "tbAir");
			this.tbAir.BackColor = System.Drawing.SystemColors.Control;
			this.tbAir.Controls.Add(this.grpBlower);
			this.tbAir.Controls.Add(this.grpO2Consumption);
			this.tbAir.Name = "tbAir";
			// 
			// grpBlower
			// 
			resources.ApplyResources(this.grpBlower, "grpBlower");
			this.grpBlower.Controls.Add(this.powBlowerPower);
			this.grpBlower.Controls.Add(this.preBlower);
			this.grpBlower.Name = "grpBlower";
			this.grpBlower.TabStop = false;
			// 
			// powBlowerPower
			// 
			resources.ApplyResources(this.powBlowerPower, "powBlowerPower");
			this.powBlowerPower.BoldLabel = false;
			this.powBlowerPower.ButtonVisible = false;
			this.powBlowerPower.ClickableLabel = false;
			this.powBlowerPower.HintButton = false;
			this.powBlowerPower.LowLimit = 0D;
			this.powBlowerPower.Name = "powBlowerPower";
			this.powBlowerPower.ReadOnly = true;
			this.powBlowerPower.SIUnit = null;
			this.powBlowerPower.SIValue = 0D;
			this.powBlowerPower.TrigSIVChangedEvent = true;
			this.powBlowerPower.UnitSelectedIndex = 1;
			this.powBlowerPower.UpperLimit = 1000000D;
			// 
			// preBlower
			// 
			resources.ApplyResources(this.preBlower, "preBlower");
			this.preBlower.BoldLabel = false;
			this.preBlower.ButtonVisible = false;
			this.preBlower.ClickableLabel = false;
			this.preBlower.HintButton = false;
			this.preBlower.LowLimit = 0D;
			this.preBlower.Name = "preBlower";
			this.preBlower.ReadOnly = true;
			this.preBlower.SIUnit = null;
			this.preBlower.SIValue = 0D;
			this.preBlower.TrigSIVChangedEvent = true;
			this.preBlower.UnitSelectedIndex = 3;
			this.preBlower.UpperLimit = 1000000D;
			// 
			// grpO2Consumption
			// 
			resources.ApplyResources(this.grpO2Consumption, "grpO2Consumption");
			this.grpO2Consumption.Controls.Add(this.floTotalAir);
			this.grpO2Consumption.Controls.Add(this.fraOverallO2Yield);
			this.grpO2Consumption.Controls.Add(this.mfTotalO2);
			this.grpO2Consumption.Controls.Add(this.mfNitrogen);
			this.grpO2Consumption.Controls.Add(this.mfBODO2Cons);
			this.grpO2Consumption.Name = "grpO2Consumption";
			this.grpO2Consumption.TabStop = false;
			// 
			// floTotalAir
			// 
			resources.ApplyResources(this.floTotalAir, "floTotalAir");
			this.floTotalAir.BoldLabel = false;
			this.floTotalAir.ButtonVisible = false;
			this.floTotalAir.ClickableLabel = false;
			this.floTotalAir.HintButton = false;
			this.floTotalAir.LowLimit = 0D;
			this.floTotalAir.Name = "floTotalAir";
			this.floTotalAir.ReadOnly = true;
			this.floTotalAir.SIUnit = null;
			this.floTotalAir.SIValue = 0D;
			this.floTotalAir.TrigSIVChangedEvent = true;
			this.floTotalAir.UnitSelectedIndex = 2;
			this.floTotalAir.UpperLimit = 100000D;
			// 
			// fraOverallO2Yield
			// 
			resources.ApplyResources(this.fraOverallO2Yield, "fraOverallO2Yield");
			this.fraOverallO2Yield.BoldLabel = false;
			this.fraOverallO2Yield.ButtonVisible = false;
			this.fraOverallO2Yield.ClickableLabel = false;
			this.fraOverallO2Yield.HintButton = false;
			this.fraOverallO2Yield.LowLimit = 0D;
			this.fraOverallO2Yield.Name = "fraOverallO2Yield";
			this.fraOverallO2Yield.ReadOnly = true;
			this.fraOverallO2Yield.SIUnit = null;
			this.fraOverallO2Yield.SIValue = 0D;
			this.fraOverallO2Yield.TrigSIVChangedEvent = true;
			this.fraOverallO2Yield.UnitSelectedIndex = 1;
			this.fraOverallO2Yield.UpperLimit = 1D;
			// 
			// mfTotalO2
			// 
			resources.ApplyResources(this.mfTotalO2, "mfTotalO2");
			this.mfTotalO2.BoldLabel = false;
			this.mfTotalO2.ButtonVisible = false;
			this.mfTotalO2.ClickableLabel = false;
			this.mfTotalO2.HintButton = false;
			this.mfTotalO2.LowLimit = 0D;
			this.mfTotalO2.Name = "mfTotalO2";
			this.mfTotalO2.ReadOnly = true;
			this.mfTotalO2.SIUnit = null;
			this.mfTotalO2.SIValue = 0D;
			this.mfTotalO2.TrigSIVChangedEvent = true;
			this.mfTotalO2.UnitSelectedIndex = 1;
			this.mfTotalO2.UpperLimit = 1000000D;
			// 
			// mfNitrogen
			// 
			resources.ApplyResources(this.mfNitrogen, "mfNitrogen");
			this.mfNitrogen.BoldLabel = false;
			this.mfNitrogen.ButtonVisible = false;
			this.mfNitrogen.ClickableLabel = false;
			this.mfNitrogen.HintButton = false;
			this.mfNitrogen.LowLimit = 0D;
			this.mfNitrogen.Name = "mfNitrogen";
			this.mfNitrogen.ReadOnly = true;
			this.mfNitrogen.SIUnit = null;
			this.mfNitrogen.SIValue = 0D;
			this.mfNitrogen.TrigSIVChangedEvent = true;
			this.mfNitrogen.UnitSelectedIndex = 1;
			this.mfNitrogen.UpperLimit = 1000000D;
			// 
			// mfBODO2Cons
			// 
			resources.ApplyResources(this.mfBODO2Cons, "mfBODO2Cons");
			this.mfBODO2Cons.BoldLabel = false;
			this.mfBODO2Cons.ButtonVisible = false;
			this.mfBODO2Cons.ClickableLabel = false;
			this.mfBODO2Cons.HintButton = false;
			this.mfBODO2Cons.LowLimit = 0D;
			this.mfBODO2Cons.Name = "mfBODO2Cons";
			this.mfBODO2Cons.ReadOnly = true;
			this.mfBODO2Cons.SIUnit = null;
			this.mfBODO2Cons.SIValue = 0D;
			this.mfBODO2Cons.TrigSIVChangedEvent = true;
			this.mfBODO2Cons.UnitSelectedIndex = 1;
			this.mfBODO2Cons.UpperLimit = 1000000D;
			// 
			// tblPanel
			// 
			resources.ApplyResources(this.tblPanel, "tblPanel");
			this.tblPanel.Controls.Add(this.btnLeft, 0, 0);
			this.tblPanel.Controls.Add(this.btnExit, 5, 0);
			this.tblPanel.Controls.Add(this.btnReport, 4, 0);
			this.tblPanel.Controls.Add(this.btnRight, 2, 0);
			this.tblPanel.Controls.Add(this.btnHelp, 1, 0);
			this.tblPanel.Name = "tblPanel";
			// 
			// btnLeft
			// 
			resources.ApplyResources(this.btnLeft, "btnLeft");
			this.btnLeft.Name = "btnLeft";
			this.btnLeft.UseVisualStyleBackColor = true;
			this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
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
			// btnRight
			// 
			resources.ApplyResources(this.btnRight, "btnRight");
			this.btnRight.Name = "btnRight";
			this.btnRight.UseVisualStyleBackColor = true;
			this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
			// 
			// BWWTP
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scContainers);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BWWTP";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BWWTP_FormClosing);
			this.SizeChanged += new System.EventHandler(this.BWWTP_SizeChanged);
			this.scContainers.Panel1.ResumeLayout(false);
			this.scContainers.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scContainers)).EndInit();
			this.scContainers.ResumeLayout(false);
			this.tcData.ResumeLayout(false);
			this.tbGeneral.ResumeLayout(false);
			this.grpVessels.ResumeLayout(false);
			this.grpFlows.ResumeLayout(false);
			this.grpParameters.ResumeLayout(false);
			this.grpParameters.PerformLayout();
			this.grpPE.ResumeLayout(false);
			this.tbReactors.ResumeLayout(false);
			this.tbReactors.PerformLayout();
			this.grpLDSums.ResumeLayout(false);
			this.grpLDCalrifier.ResumeLayout(false);
			this.grpLDActivation.ResumeLayout(false);
			this.grpLDDenitrification.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ipuSketch)).EndInit();
			this.tbAir.ResumeLayout(false);
			this.grpBlower.ResumeLayout(false);
			this.grpO2Consumption.ResumeLayout(false);
			this.tblPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.SplitContainer scContainers;
		private Manina.Windows.Forms.TabControl tcData;
		private Manina.Windows.Forms.Tab tbGeneral;
		private GeneralHeader ghLabels;
		private Manina.Windows.Forms.Tab tbReactors;
		private Manina.Windows.Forms.Tab tbAir;
		private System.Windows.Forms.Button btnRight;
		private System.Windows.Forms.Button btnLeft;
		private System.Windows.Forms.GroupBox grpPE;
		private FractionInputBox fraPE;
		private VolConInputBox vcBOD;
		private FlowInputBox floInlet;
		private VolConInputBox vcNitrogen;
		private FractionInputBox fraPeak;
		private System.Windows.Forms.GroupBox grpParameters;
		private LengthInpuBox lenDepth;
		private FractionInputBox fraDeNRatio;
		private System.Windows.Forms.Label lblActivationType;
		private FractionInputBox fraActivationType;
		private System.Windows.Forms.GroupBox grpVessels;
		private VolumeInputBox volClarifier;
		private VolumeInputBox volTotal;
		private VolumeInputBox volDenitrification;
		private VolumeInputBox volActivation;
		private System.Windows.Forms.GroupBox grpFlows;
		private FlowInputBox floActivation;
		private FlowInputBox floRecirculation;
		private FlowInputBox floMaximumFlow;
		private System.Windows.Forms.CheckBox cbMediumBubble;
		private AngleInputBox angClarifier;
		private FractionInputBox fraO2Alpha;
		private FractionInputBox fraRecirculationRate;
		private System.Windows.Forms.TableLayoutPanel tblPanel;
		private TimeInputBox timRetention;
		private System.Windows.Forms.GroupBox grpO2Consumption;
		private FlowInputBox floTotalAir;
		private FractionInputBox fraOverallO2Yield;
		private MassFlowInputBox mfTotalO2;
		private MassFlowInputBox mfNitrogen;
		private MassFlowInputBox mfBODO2Cons;
		private MassFlowInputBox mfDrySludge;
		private FlowInputBox floDilutedSludge;
		private System.Windows.Forms.GroupBox grpBlower;
		private PowerInputBox powBlowerPower;
		private PressureInputBox preBlower;
		private TimeInputBox timSludgeAge;
		private AreaInputBox areClarifier;
		private System.Windows.Forms.GroupBox grpLDSums;
		private LengthInpuBox lenLDTotalLength;
		private AreaInputBox areLDTotalArea;
		private VolumeInputBox volLDTotalVolume;
		private System.Windows.Forms.GroupBox grpLDCalrifier;
		private LengthInpuBox lenLDClarifier;
		private AreaInputBox areLDClarifier;
		private VolumeInputBox volLDClarifier;
		private System.Windows.Forms.GroupBox grpLDActivation;
		private LengthInpuBox lenLDActivation;
		private AreaInputBox areLDActivation;
		private VolumeInputBox volLDActivation;
		private System.Windows.Forms.GroupBox grpLDDenitrification;
		private LengthInpuBox lenLDDenitrification;
		private AreaInputBox areLDDenitrification;
		private VolumeInputBox volLDDNVolume;
		private System.Windows.Forms.Label lblLineDesignTitle;
		private LengthInpuBox lenLineWidth;
		private ImagePopUp ipuSketch;
		private FlowInputBox floDaily;
		private FractionInputBox fraDailyPeak;
		private System.Windows.Forms.CheckBox cbIncludeToReport;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnHelp;
	}
}
