using System;

namespace DalnoTra
{
    partial class StaticMixer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaticMixer));
            this.ghLabels = new DalnoTra.GeneralHeader();
            this.grpLiquid1 = new System.Windows.Forms.GroupBox();
            this.floLiq1 = new DalnoTra.FlowInputBox();
            this.visLiq1 = new DalnoTra.ViscosityInputBox();
            this.denLiq1 = new DalnoTra.DensityInputBox();
            this.grpLiq2 = new System.Windows.Forms.GroupBox();
            this.floLiq2 = new DalnoTra.FlowInputBox();
            this.visLiq2 = new DalnoTra.ViscosityInputBox();
            this.denLiq2 = new DalnoTra.DensityInputBox();
            this.grpOther = new System.Windows.Forms.GroupBox();
            this.lenPipeDia = new DalnoTra.LengthInpuBox();
            this.grpOutputs = new System.Windows.Forms.GroupBox();
            this.lenTotalLength = new DalnoTra.LengthInpuBox();
            this.preTotalHL = new DalnoTra.PressureInputBox();
            this.lblElemensCount = new System.Windows.Forms.Label();
            this.lblElementCountLabel = new System.Windows.Forms.Label();
            this.lenElement = new DalnoTra.LengthInpuBox();
            this.preElementHL = new DalnoTra.PressureInputBox();
            this.lblFlowRegime = new System.Windows.Forms.Label();
            this.fraReynolds = new DalnoTra.FractionInputBox();
            this.floMixture = new DalnoTra.FlowInputBox();
            this.visMixture = new DalnoTra.ViscosityInputBox();
            this.denMixture = new DalnoTra.DensityInputBox();
            this.lblMixture = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpLiquid1.SuspendLayout();
            this.grpLiq2.SuspendLayout();
            this.grpOther.SuspendLayout();
            this.grpOutputs.SuspendLayout();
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
            // grpLiquid1
            // 
            this.grpLiquid1.Controls.Add(this.floLiq1);
            this.grpLiquid1.Controls.Add(this.visLiq1);
            this.grpLiquid1.Controls.Add(this.denLiq1);
            resources.ApplyResources(this.grpLiquid1, "grpLiquid1");
            this.grpLiquid1.Name = "grpLiquid1";
            this.grpLiquid1.TabStop = false;
            // 
            // floLiq1
            // 
            this.floLiq1.BoldLabel = false;
            this.floLiq1.ButtonVisible = false;
            resources.ApplyResources(this.floLiq1, "floLiq1");
            this.floLiq1.ClickableLabel = false;
            this.floLiq1.HintButton = false;
            this.floLiq1.LowLimit = 0D;
            this.floLiq1.Name = "floLiq1";
            this.floLiq1.ReadOnly = false;
            this.floLiq1.SIUnit = null;
            this.floLiq1.SIValue = 0.001D;
            this.floLiq1.TrigSIVChangedEvent = true;
            this.floLiq1.UnitSelectedIndex = 2;
            this.floLiq1.UpperLimit = 10000000000D;
            this.floLiq1.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FloLiq1SIValueChanged);
            // 
            // visLiq1
            // 
            this.visLiq1.BoldLabel = false;
            this.visLiq1.ButtonVisible = false;
            resources.ApplyResources(this.visLiq1, "visLiq1");
            this.visLiq1.ClickableLabel = false;
            this.visLiq1.HintButton = false;
            this.visLiq1.LowLimit = 0D;
            this.visLiq1.Name = "visLiq1";
            this.visLiq1.ReadOnly = false;
            this.visLiq1.SIUnit = null;
            this.visLiq1.SIValue = 0.001D;
            this.visLiq1.TrigSIVChangedEvent = true;
            this.visLiq1.UnitSelectedIndex = 1;
            this.visLiq1.UpperLimit = 1000D;
            this.visLiq1.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.VisLiq1SIValueChanged);
            // 
            // denLiq1
            // 
            this.denLiq1.BoldLabel = false;
            this.denLiq1.ButtonVisible = true;
            resources.ApplyResources(this.denLiq1, "denLiq1");
            this.denLiq1.ClickableLabel = false;
            this.denLiq1.HintButton = false;
            this.denLiq1.LowLimit = 0D;
            this.denLiq1.Name = "denLiq1";
            this.denLiq1.ReadOnly = false;
            this.denLiq1.SIUnit = null;
            this.denLiq1.SIValue = 1000D;
            this.denLiq1.TrigSIVChangedEvent = true;
            this.denLiq1.UnitSelectedIndex = 0;
            this.denLiq1.UpperLimit = 300000D;
            this.denLiq1.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenLiq1SIValueChanged);
            this.denLiq1.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenLiq1ButtonClicked);
            // 
            // grpLiq2
            // 
            this.grpLiq2.Controls.Add(this.floLiq2);
            this.grpLiq2.Controls.Add(this.visLiq2);
            this.grpLiq2.Controls.Add(this.denLiq2);
            resources.ApplyResources(this.grpLiq2, "grpLiq2");
            this.grpLiq2.Name = "grpLiq2";
            this.grpLiq2.TabStop = false;
            // 
            // floLiq2
            // 
            this.floLiq2.BoldLabel = false;
            this.floLiq2.ButtonVisible = false;
            resources.ApplyResources(this.floLiq2, "floLiq2");
            this.floLiq2.ClickableLabel = false;
            this.floLiq2.HintButton = false;
            this.floLiq2.LowLimit = 0D;
            this.floLiq2.Name = "floLiq2";
            this.floLiq2.ReadOnly = false;
            this.floLiq2.SIUnit = null;
            this.floLiq2.SIValue = 1.38888E-05D;
            this.floLiq2.TrigSIVChangedEvent = true;
            this.floLiq2.UnitSelectedIndex = 4;
            this.floLiq2.UpperLimit = 10000000000D;
            this.floLiq2.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FloLiq2SIValueChanged);
            // 
            // visLiq2
            // 
            this.visLiq2.BoldLabel = false;
            this.visLiq2.ButtonVisible = false;
            resources.ApplyResources(this.visLiq2, "visLiq2");
            this.visLiq2.ClickableLabel = false;
            this.visLiq2.HintButton = false;
            this.visLiq2.LowLimit = 0D;
            this.visLiq2.Name = "visLiq2";
            this.visLiq2.ReadOnly = false;
            this.visLiq2.SIUnit = null;
            this.visLiq2.SIValue = 0.001D;
            this.visLiq2.TrigSIVChangedEvent = true;
            this.visLiq2.UnitSelectedIndex = 1;
            this.visLiq2.UpperLimit = 1000D;
            this.visLiq2.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.VisLiq2SIValueChanged);
            // 
            // denLiq2
            // 
            this.denLiq2.BoldLabel = false;
            this.denLiq2.ButtonVisible = true;
            resources.ApplyResources(this.denLiq2, "denLiq2");
            this.denLiq2.ClickableLabel = false;
            this.denLiq2.HintButton = false;
            this.denLiq2.LowLimit = 0D;
            this.denLiq2.Name = "denLiq2";
            this.denLiq2.ReadOnly = false;
            this.denLiq2.SIUnit = null;
            this.denLiq2.SIValue = 1000D;
            this.denLiq2.TrigSIVChangedEvent = true;
            this.denLiq2.UnitSelectedIndex = 0;
            this.denLiq2.UpperLimit = 300000D;
            this.denLiq2.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenLiq2SIValueChanged);
            this.denLiq2.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenLiq2ButtonClicked);
            // 
            // grpOther
            // 
            this.grpOther.Controls.Add(this.lenPipeDia);
            resources.ApplyResources(this.grpOther, "grpOther");
            this.grpOther.Name = "grpOther";
            this.grpOther.TabStop = false;
            // 
            // lenPipeDia
            // 
            this.lenPipeDia.BoldLabel = false;
            this.lenPipeDia.ButtonVisible = true;
            resources.ApplyResources(this.lenPipeDia, "lenPipeDia");
            this.lenPipeDia.ClickableLabel = false;
            this.lenPipeDia.HintButton = false;
            this.lenPipeDia.LowLimit = 0D;
            this.lenPipeDia.Name = "lenPipeDia";
            this.lenPipeDia.ReadOnly = false;
            this.lenPipeDia.SIUnit = null;
            this.lenPipeDia.SIValue = 0.05D;
            this.lenPipeDia.TrigSIVChangedEvent = true;
            this.lenPipeDia.UnitSelectedIndex = 1;
            this.lenPipeDia.UpperLimit = 0.15D;
            this.lenPipeDia.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenPipeDiaSIValueChanged);
            this.lenPipeDia.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.LenPipeDiaButtonClicked);
            // 
            // grpOutputs
            // 
            this.grpOutputs.Controls.Add(this.lenTotalLength);
            this.grpOutputs.Controls.Add(this.preTotalHL);
            this.grpOutputs.Controls.Add(this.lblElemensCount);
            this.grpOutputs.Controls.Add(this.lblElementCountLabel);
            this.grpOutputs.Controls.Add(this.lenElement);
            this.grpOutputs.Controls.Add(this.preElementHL);
            this.grpOutputs.Controls.Add(this.lblFlowRegime);
            this.grpOutputs.Controls.Add(this.fraReynolds);
            this.grpOutputs.Controls.Add(this.floMixture);
            this.grpOutputs.Controls.Add(this.visMixture);
            this.grpOutputs.Controls.Add(this.denMixture);
            this.grpOutputs.Controls.Add(this.lblMixture);
            resources.ApplyResources(this.grpOutputs, "grpOutputs");
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.TabStop = false;
            // 
            // lenTotalLength
            // 
            this.lenTotalLength.BoldLabel = false;
            this.lenTotalLength.ButtonVisible = false;
            resources.ApplyResources(this.lenTotalLength, "lenTotalLength");
            this.lenTotalLength.ClickableLabel = false;
            this.lenTotalLength.HintButton = false;
            this.lenTotalLength.LowLimit = 0D;
            this.lenTotalLength.Name = "lenTotalLength";
            this.lenTotalLength.ReadOnly = true;
            this.lenTotalLength.SIUnit = null;
            this.lenTotalLength.SIValue = 0D;
            this.lenTotalLength.TrigSIVChangedEvent = true;
            this.lenTotalLength.UnitSelectedIndex = 0;
            this.lenTotalLength.UpperLimit = 1000D;
            // 
            // preTotalHL
            // 
            this.preTotalHL.BoldLabel = false;
            this.preTotalHL.ButtonVisible = false;
            resources.ApplyResources(this.preTotalHL, "preTotalHL");
            this.preTotalHL.ClickableLabel = false;
            this.preTotalHL.HintButton = false;
            this.preTotalHL.LowLimit = 0D;
            this.preTotalHL.Name = "preTotalHL";
            this.preTotalHL.ReadOnly = true;
            this.preTotalHL.SIUnit = null;
            this.preTotalHL.SIValue = 0D;
            this.preTotalHL.TrigSIVChangedEvent = true;
            this.preTotalHL.UnitSelectedIndex = 3;
            this.preTotalHL.UpperLimit = 1000000000000D;
            // 
            // lblElemensCount
            // 
            resources.ApplyResources(this.lblElemensCount, "lblElemensCount");
            this.lblElemensCount.Name = "lblElemensCount";
            // 
            // lblElementCountLabel
            // 
            resources.ApplyResources(this.lblElementCountLabel, "lblElementCountLabel");
            this.lblElementCountLabel.Name = "lblElementCountLabel";
            // 
            // lenElement
            // 
            this.lenElement.BoldLabel = false;
            this.lenElement.ButtonVisible = false;
            resources.ApplyResources(this.lenElement, "lenElement");
            this.lenElement.ClickableLabel = false;
            this.lenElement.HintButton = false;
            this.lenElement.LowLimit = 0D;
            this.lenElement.Name = "lenElement";
            this.lenElement.ReadOnly = true;
            this.lenElement.SIUnit = null;
            this.lenElement.SIValue = 0D;
            this.lenElement.TrigSIVChangedEvent = true;
            this.lenElement.UnitSelectedIndex = 0;
            this.lenElement.UpperLimit = 10D;
            // 
            // preElementHL
            // 
            this.preElementHL.BoldLabel = false;
            this.preElementHL.ButtonVisible = false;
            resources.ApplyResources(this.preElementHL, "preElementHL");
            this.preElementHL.ClickableLabel = false;
            this.preElementHL.HintButton = false;
            this.preElementHL.LowLimit = 0D;
            this.preElementHL.Name = "preElementHL";
            this.preElementHL.ReadOnly = true;
            this.preElementHL.SIUnit = null;
            this.preElementHL.SIValue = 0D;
            this.preElementHL.TrigSIVChangedEvent = true;
            this.preElementHL.UnitSelectedIndex = 3;
            this.preElementHL.UpperLimit = 1000000000000D;
            // 
            // lblFlowRegime
            // 
            resources.ApplyResources(this.lblFlowRegime, "lblFlowRegime");
            this.lblFlowRegime.Name = "lblFlowRegime";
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
            this.fraReynolds.UpperLimit = 1000000000000D;
            // 
            // floMixture
            // 
            this.floMixture.BoldLabel = false;
            this.floMixture.ButtonVisible = false;
            resources.ApplyResources(this.floMixture, "floMixture");
            this.floMixture.ClickableLabel = false;
            this.floMixture.HintButton = false;
            this.floMixture.LowLimit = 0D;
            this.floMixture.Name = "floMixture";
            this.floMixture.ReadOnly = true;
            this.floMixture.SIUnit = null;
            this.floMixture.SIValue = 0.001D;
            this.floMixture.TrigSIVChangedEvent = true;
            this.floMixture.UnitSelectedIndex = 0;
            this.floMixture.UpperLimit = 1000000000D;
            // 
            // visMixture
            // 
            this.visMixture.BoldLabel = false;
            this.visMixture.ButtonVisible = false;
            resources.ApplyResources(this.visMixture, "visMixture");
            this.visMixture.ClickableLabel = false;
            this.visMixture.HintButton = false;
            this.visMixture.LowLimit = 0D;
            this.visMixture.Name = "visMixture";
            this.visMixture.ReadOnly = true;
            this.visMixture.SIUnit = null;
            this.visMixture.SIValue = 0.001D;
            this.visMixture.TrigSIVChangedEvent = true;
            this.visMixture.UnitSelectedIndex = 0;
            this.visMixture.UpperLimit = 1000D;
            // 
            // denMixture
            // 
            this.denMixture.BoldLabel = false;
            this.denMixture.ButtonVisible = false;
            resources.ApplyResources(this.denMixture, "denMixture");
            this.denMixture.ClickableLabel = false;
            this.denMixture.HintButton = false;
            this.denMixture.LowLimit = 0D;
            this.denMixture.Name = "denMixture";
            this.denMixture.ReadOnly = true;
            this.denMixture.SIUnit = null;
            this.denMixture.SIValue = 1000D;
            this.denMixture.TrigSIVChangedEvent = true;
            this.denMixture.UnitSelectedIndex = 0;
            this.denMixture.UpperLimit = 300000D;
            // 
            // lblMixture
            // 
            resources.ApplyResources(this.lblMixture, "lblMixture");
            this.lblMixture.Name = "lblMixture";
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.BtnExitClick);
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new EventHandler(this.BtnReportClick);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.BtnHelpClick);
            // 
            // StaticMixer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grpOutputs);
            this.Controls.Add(this.grpOther);
            this.Controls.Add(this.grpLiq2);
            this.Controls.Add(this.grpLiquid1);
            this.Controls.Add(this.ghLabels);
            this.MaximizeBox = false;
            this.Name = "StaticMixer";
            this.grpLiquid1.ResumeLayout(false);
            this.grpLiq2.ResumeLayout(false);
            this.grpOther.ResumeLayout(false);
            this.grpOutputs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GeneralHeader ghLabels;
        private System.Windows.Forms.GroupBox grpLiquid1;
        private DensityInputBox denLiq1;
        private System.Windows.Forms.GroupBox grpLiq2;
        private DensityInputBox denLiq2;
        private FlowInputBox floLiq1;
        private ViscosityInputBox visLiq1;
        private FlowInputBox floLiq2;
        private ViscosityInputBox visLiq2;
        private System.Windows.Forms.GroupBox grpOther;
        private LengthInpuBox lenPipeDia;
        private System.Windows.Forms.GroupBox grpOutputs;
        private System.Windows.Forms.Label lblMixture;
        private FlowInputBox floMixture;
        private ViscosityInputBox visMixture;
        private DensityInputBox denMixture;
        private FractionInputBox fraReynolds;
        private System.Windows.Forms.Label lblFlowRegime;
        private PressureInputBox preElementHL;
        private LengthInpuBox lenTotalLength;
        private PressureInputBox preTotalHL;
        private System.Windows.Forms.Label lblElemensCount;
        private System.Windows.Forms.Label lblElementCountLabel;
        private LengthInpuBox lenElement;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnHelp;
        #endregion
    }
}
