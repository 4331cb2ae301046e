using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace DalnoTra
{
    public partial class SingleParticleSettling : Form
    {
        private IContainer components;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SingleParticleSettling));
            this.grpParticle = new System.Windows.Forms.GroupBox();
            this.fraSphericity = new DalnoTra.FractionInputBox();
            this.denParticleDensity = new DalnoTra.DensityInputBox();
            this.lenDiameter = new DalnoTra.LengthInpuBox();
            this.grpEnvironment = new System.Windows.Forms.GroupBox();
            this.visLiquid = new DalnoTra.ViscosityInputBox();
            this.denLiquid = new DalnoTra.DensityInputBox();
            this.grpResults = new System.Windows.Forms.GroupBox();
            this.speNewton = new DalnoTra.SpeedInputBox();
            this.fraDrag = new DalnoTra.FractionInputBox();
            this.fraReynolds = new DalnoTra.FractionInputBox();
            this.speStokes = new DalnoTra.SpeedInputBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.ghLabels = new DalnoTra.GeneralHeader();
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpParticle.SuspendLayout();
            this.grpEnvironment.SuspendLayout();
            this.grpResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpParticle
            // 
            resources.ApplyResources(this.grpParticle, "grpParticle");
            this.grpParticle.Controls.Add(this.fraSphericity);
            this.grpParticle.Controls.Add(this.denParticleDensity);
            this.grpParticle.Controls.Add(this.lenDiameter);
            this.grpParticle.Name = "grpParticle";
            this.grpParticle.TabStop = false;
            // 
            // fraSphericity
            // 
            resources.ApplyResources(this.fraSphericity, "fraSphericity");
            this.fraSphericity.BoldLabel = false;
            this.fraSphericity.ButtonVisible = false;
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
            this.fraSphericity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.FraSphericity_SIValueChanged);
            // 
            // denParticleDensity
            // 
            resources.ApplyResources(this.denParticleDensity, "denParticleDensity");
            this.denParticleDensity.BoldLabel = false;
            this.denParticleDensity.ButtonVisible = true;
            this.denParticleDensity.ClickableLabel = false;
            this.denParticleDensity.HintButton = false;
            this.denParticleDensity.LowLimit = 0D;
            this.denParticleDensity.Name = "denParticleDensity";
            this.denParticleDensity.ReadOnly = false;
            this.denParticleDensity.SIUnit = null;
            this.denParticleDensity.SIValue = 1500D;
            this.denParticleDensity.TrigSIVChangedEvent = true;
            this.denParticleDensity.UnitSelectedIndex = 0;
            this.denParticleDensity.UpperLimit = 30000D;
            this.denParticleDensity.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenParticleDensity_SIValueChanged);
            this.denParticleDensity.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenParticleDensity_ButtonClicked);
            // 
            // lenDiameter
            // 
            resources.ApplyResources(this.lenDiameter, "lenDiameter");
            this.lenDiameter.BoldLabel = false;
            this.lenDiameter.ButtonVisible = false;
            this.lenDiameter.ClickableLabel = false;
            this.lenDiameter.HintButton = false;
            this.lenDiameter.LowLimit = 0D;
            this.lenDiameter.Name = "lenDiameter";
            this.lenDiameter.ReadOnly = false;
            this.lenDiameter.SIUnit = null;
            this.lenDiameter.SIValue = 1E-05D;
            this.lenDiameter.TrigSIVChangedEvent = true;
            this.lenDiameter.UnitSelectedIndex = 1;
            this.lenDiameter.UpperLimit = 1D;
            this.lenDiameter.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.LenDiameter_SIValueChanged);
            // 
            // grpEnvironment
            // 
            resources.ApplyResources(this.grpEnvironment, "grpEnvironment");
            this.grpEnvironment.Controls.Add(this.visLiquid);
            this.grpEnvironment.Controls.Add(this.denLiquid);
            this.grpEnvironment.Name = "grpEnvironment";
            this.grpEnvironment.TabStop = false;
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
            this.visLiquid.UpperLimit = 5D;
            this.visLiquid.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.VisLiquid_SIValueChanged);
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
            this.denLiquid.SIValue = 1000D;
            this.denLiquid.TrigSIVChangedEvent = true;
            this.denLiquid.UnitSelectedIndex = 0;
            this.denLiquid.UpperLimit = 30000D;
            this.denLiquid.SIValueChanged += new DalnoTra.UnitInputBox.SIValueChangedEventHandler(this.DenLiquid_SIValueChanged);
            this.denLiquid.ButtonClicked += new DalnoTra.UnitInputBox.ButtonClickedEventHandler(this.DenLiquid_ButtonClicked);
            // 
            // grpResults
            // 
            resources.ApplyResources(this.grpResults, "grpResults");
            this.grpResults.Controls.Add(this.speNewton);
            this.grpResults.Controls.Add(this.fraDrag);
            this.grpResults.Controls.Add(this.fraReynolds);
            this.grpResults.Controls.Add(this.speStokes);
            this.grpResults.Name = "grpResults";
            this.grpResults.TabStop = false;
            // 
            // speNewton
            // 
            resources.ApplyResources(this.speNewton, "speNewton");
            this.speNewton.BoldLabel = false;
            this.speNewton.ButtonVisible = false;
            this.speNewton.ClickableLabel = false;
            this.speNewton.HintButton = false;
            this.speNewton.LowLimit = 0D;
            this.speNewton.Name = "speNewton";
            this.speNewton.ReadOnly = true;
            this.speNewton.SIUnit = null;
            this.speNewton.SIValue = 0D;
            this.speNewton.TrigSIVChangedEvent = true;
            this.speNewton.UnitSelectedIndex = 1;
            this.speNewton.UpperLimit = 1000D;
            // 
            // fraDrag
            // 
            resources.ApplyResources(this.fraDrag, "fraDrag");
            this.fraDrag.BoldLabel = false;
            this.fraDrag.ButtonVisible = false;
            this.fraDrag.ClickableLabel = false;
            this.fraDrag.HintButton = false;
            this.fraDrag.LowLimit = 0D;
            this.fraDrag.Name = "fraDrag";
            this.fraDrag.ReadOnly = true;
            this.fraDrag.SIUnit = null;
            this.fraDrag.SIValue = 0D;
            this.fraDrag.TrigSIVChangedEvent = true;
            this.fraDrag.UnitSelectedIndex = 0;
            this.fraDrag.UpperLimit = 10000000D;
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
            this.fraReynolds.UpperLimit = 1000000D;
            // 
            // speStokes
            // 
            resources.ApplyResources(this.speStokes, "speStokes");
            this.speStokes.BoldLabel = false;
            this.speStokes.ButtonVisible = false;
            this.speStokes.ClickableLabel = false;
            this.speStokes.HintButton = false;
            this.speStokes.LowLimit = 0D;
            this.speStokes.Name = "speStokes";
            this.speStokes.ReadOnly = true;
            this.speStokes.SIUnit = null;
            this.speStokes.SIValue = 0D;
            this.speStokes.TrigSIVChangedEvent = true;
            this.speStokes.UnitSelectedIndex = 1;
            this.speStokes.UpperLimit = 1000D;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.BtnReport_Click);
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
            this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
            // 
            // SingleParticleSettling
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.grpResults);
            this.Controls.Add(this.grpEnvironment);
            this.Controls.Add(this.grpParticle);
            this.Controls.Add(this.ghLabels);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SingleParticleSettling";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.grpParticle.ResumeLayout(false);
            this.grpEnvironment.ResumeLayout(false);
            this.grpResults.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Controls

        private GeneralHeader ghLabels;
        private GroupBox grpParticle;
        private DensityInputBox denParticleDensity;
        private LengthInpuBox lenDiameter;
        private FractionInputBox fraSphericity;
        private GroupBox grpEnvironment;
        private ViscosityInputBox visLiquid;
        private DensityInputBox denLiquid;
        private GroupBox grpResults;
        private SpeedInputBox speNewton;
        private FractionInputBox fraDrag;
        private FractionInputBox fraReynolds;
        private SpeedInputBox speStokes;
        private Button btnExit;
        private Button btnReport;
        private Button btnHelp;

        #endregion
    }
}
