/*
 * Settings page for biological treatment inputs that keeps its values only in the controls. Each
 * public double passes through to one typed input box's SIValue, and each label property returns a
 * box's Caption. InitializeComponent builds the nine boxes with their defaults and limits. The
 * constructor then turns unit selection on for the water and BOD boxes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Control.FirefoxDialog;

namespace DalnoTra.SettingsPages {
  public class Biology : PropertyPage {
    private System.ComponentModel.IContainer components;
    private VolumeInputBox volLiterDayPE;
    private MassInputBox msBODDayPE;
    private OxygenYieldInputBox oxFineBubble;
    private OxygenYieldInputBox oxMediumBubble;
    private FractionInputBox fraNtoBOD;
    private SpeedInputBox speSettlingRate;
    private VolConInputBox volActSludgeConc;
    private VolConInputBox vcAcSludgeOutlet;
    private VolConInputBox vcAcSludgeExcess;

    public double PEWaterProduction {
      get { return volLiterDayPE.SIValue; }
      set { volLiterDayPE.SIValue = value; }
    }

    public double PEBODProduction {
      get { return msBODDayPE.SIValue; }
      set { msBODDayPE.SIValue = value; }
    }

    public double FineBubbleOxygen {
      get { return oxFineBubble.SIValue; }
      set { oxFineBubble.SIValue = value; }
    }

    public double MediumBubbleOxygen {
      get { return oxMediumBubble.SIValue; }
      set { oxMediumBubble.SIValue = value; }
    }

    public double NitrogenBODRatio {
      get { return fraNtoBOD.SIValue; }
      set { fraNtoBOD.SIValue = value; }
    }

    public double SettlingRate {
      get { return speSettlingRate.SIValue; }
      set { speSettlingRate.SIValue = value; }
    }

    public double ExcessSludgeConc {
      get { return vcAcSludgeExcess.SIValue; }
      set { vcAcSludgeExcess.SIValue = value; }
    }

    public double ActivationSludgeConc {
      get { return volActSludgeConc.SIValue; }
      set { volActSludgeConc.SIValue = value; }
    }

    public double OutletSludgeConc {
      get { return vcAcSludgeOutlet.SIValue; }
      set { vcAcSludgeOutlet.SIValue = value; }
    }

    /// <summary>
    /// The caption is whatever ApplyResources gave the box, so it comes from the resource file and
    /// not from any text in this class.
    /// </summary>
    public string PEWaterLabel {
      get {
        return volLiterDayPE.Caption;
      }
    }

    public string PEBODLabel {
      get {
        return msBODDayPE.Caption;
      }
    }

    public string SettlingVelocityLabel {
      get {
        return speSettlingRate.Caption;
      }
    }

    public Biology() {
      InitializeComponent();

      // Only these two boxes have unit selection set here, and this must follow
      // InitializeComponent, which creates them.
      this.volLiterDayPE.ShowUnitSelection = true;
      this.msBODDayPE.ShowUnitSelection = true;
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every box gets LowLimit 0 and an SI default, while UpperLimit differs by box, for example 50
    /// for speSettlingRate and 600 for msBODDayPE.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Biology));
      this.speSettlingRate = new SpeedInputBox();
      this.fraNtoBOD = new FractionInputBox();
      this.oxMediumBubble = new OxygenYieldInputBox();
      this.oxFineBubble = new OxygenYieldInputBox();
      this.msBODDayPE = new MassInputBox();
      this.volLiterDayPE = new VolumeInputBox();
      this.volActSludgeConc = new VolConInputBox();
      this.vcAcSludgeOutlet = new VolConInputBox();
      this.vcAcSludgeExcess = new VolConInputBox();
      this.SuspendLayout();
      // 
      // speSettlingRate
      // 
      resources.ApplyResources(this.speSettlingRate, "speSettlingRate");
      this.speSettlingRate.BoldLabel = false;
      this.speSettlingRate.ButtonVisible = false;
      this.speSettlingRate.ClickableLabel = false;
      this.speSettlingRate.HintButton = false;
      this.speSettlingRate.LowLimit = 0D;
      this.speSettlingRate.Name = "speSettlingRate";
      this.speSettlingRate.ReadOnly = false;
      this.speSettlingRate.SIUnit = null;
      this.speSettlingRate.SIValue = 0.000278D;
      this.speSettlingRate.TrigSIVChangedEvent = true;
      this.speSettlingRate.UnitSelectedIndex = 1;
      this.speSettlingRate.UpperLimit = 50D;
      // 
      // fraNtoBOD
      // 
      resources.ApplyResources(this.fraNtoBOD, "fraNtoBOD");
      this.fraNtoBOD.BoldLabel = false;
      this.fraNtoBOD.ButtonVisible = false;
      this.fraNtoBOD.ClickableLabel = false;
      this.fraNtoBOD.HintButton = false;
      this.fraNtoBOD.LowLimit = 0D;
      this.fraNtoBOD.Name = "fraNtoBOD";
      this.fraNtoBOD.ReadOnly = false;
      this.fraNtoBOD.SIUnit = null;
      this.fraNtoBOD.SIValue = 0.25D;
      this.fraNtoBOD.TrigSIVChangedEvent = true;
      this.fraNtoBOD.UnitSelectedIndex = 1;
      this.fraNtoBOD.UpperLimit = 1D;
      // 
      // oxMediumBubble
      // 
      resources.ApplyResources(this.oxMediumBubble, "oxMediumBubble");
      this.oxMediumBubble.BoldLabel = false;
      this.oxMediumBubble.ButtonVisible = false;
      this.oxMediumBubble.ClickableLabel = false;
      this.oxMediumBubble.HintButton = false;
      this.oxMediumBubble.LowLimit = 0D;
      this.oxMediumBubble.Name = "oxMediumBubble";
      this.oxMediumBubble.ReadOnly = false;
      this.oxMediumBubble.SIUnit = null;
      this.oxMediumBubble.SIValue = 0.03D;
      this.oxMediumBubble.TrigSIVChangedEvent = true;
      this.oxMediumBubble.UnitSelectedIndex = 1;
      this.oxMediumBubble.UpperLimit = 1D;
      // 
      // oxFineBubble
      // 
      resources.ApplyResources(this.oxFineBubble, "oxFineBubble");
      this.oxFineBubble.BoldLabel = false;
      this.oxFineBubble.ButtonVisible = false;
      this.oxFineBubble.ClickableLabel = false;
      this.oxFineBubble.HintButton = false;
      this.oxFineBubble.LowLimit = 0D;
      this.oxFineBubble.Name = "oxFineBubble";
      this.oxFineBubble.ReadOnly = false;
      this.oxFineBubble.SIUnit = null;
      this.oxFineBubble.SIValue = 0.05D;
      this.oxFineBubble.TrigSIVChangedEvent = true;
      this.oxFineBubble.UnitSelectedIndex = 1;
      this.oxFineBubble.UpperLimit = 1D;
      // 
      // msBODDayPE
      // 
      resources.ApplyResources(this.msBODDayPE, "msBODDayPE");
      this.msBODDayPE.BoldLabel = false;
      this.msBODDayPE.ButtonVisible = false;
      this.msBODDayPE.ClickableLabel = false;
      this.msBODDayPE.HintButton = false;
      this.msBODDayPE.LowLimit = 0D;
      this.msBODDayPE.Name = "msBODDayPE";
      this.msBODDayPE.ReadOnly = false;
      this.msBODDayPE.SIUnit = null;
      this.msBODDayPE.SIValue = 0.06D;
      this.msBODDayPE.TrigSIVChangedEvent = true;
      this.msBODDayPE.UnitSelectedIndex = 1;
      this.msBODDayPE.UpperLimit = 600D;
      // 
      // volLiterDayPE
      // 
      resources.ApplyResources(this.volLiterDayPE, "volLiterDayPE");
      this.volLiterDayPE.BoldLabel = false;
      this.volLiterDayPE.ButtonVisible = false;
      this.volLiterDayPE.ClickableLabel = false;
      this.volLiterDayPE.HintButton = false;
      this.volLiterDayPE.LowLimit = 0D;
      this.volLiterDayPE.Name = "volLiterDayPE";
      this.volLiterDayPE.ReadOnly = false;
      this.volLiterDayPE.SIUnit = null;
      this.volLiterDayPE.SIValue = 0.15D;
      this.volLiterDayPE.TrigSIVChangedEvent = true;
      this.volLiterDayPE.UnitSelectedIndex = 1;
      this.volLiterDayPE.UpperLimit = 500D;
      // 
      // volActSludgeConc
      // 
      resources.ApplyResources(this.volActSludgeConc, "volActSludgeConc");
      this.volActSludgeConc.BoldLabel = false;
      this.volActSludgeConc.ButtonVisible = false;
      this.volActSludgeConc.ClickableLabel = false;
      this.volActSludgeConc.HintButton = false;
      this.volActSludgeConc.LowLimit = 0D;
      this.volActSludgeConc.Name = "volActSludgeConc";
      this.volActSludgeConc.ReadOnly = false;
      this.volActSludgeConc.SIUnit = null;
      this.volActSludgeConc.SIValue = 2D;
      this.volActSludgeConc.TrigSIVChangedEvent = true;
      this.volActSludgeConc.UnitSelectedIndex = 1;
      this.volActSludgeConc.UpperLimit = 50D;
      // 
      // vcAcSludgeOutlet
      // 
      resources.ApplyResources(this.vcAcSludgeOutlet, "vcAcSludgeOutlet");
      this.vcAcSludgeOutlet.BoldLabel = false;
      this.vcAcSludgeOutlet.ButtonVisible = false;
      this.vcAcSludgeOutlet.ClickableLabel = false;
      this.vcAcSludgeOutlet.HintButton = false;
      this.vcAcSludgeOutlet.LowLimit = 0D;
      this.vcAcSludgeOutlet.Name = "vcAcSludgeOutlet";
      this.vcAcSludgeOutlet.ReadOnly = false;
      this.vcAcSludgeOutlet.SIUnit = null;
      this.vcAcSludgeOutlet.SIValue = 0.01D;
      this.vcAcSludgeOutlet.TrigSIVChangedEvent = true;
      this.vcAcSludgeOutlet.UnitSelectedIndex = 1;
      this.vcAcSludgeOutlet.UpperLimit = 50D;
      // 
      // vcAcSludgeExcess
      // 
      resources.ApplyResources(this.vcAcSludgeExcess, "vcAcSludgeExcess");
      this.vcAcSludgeExcess.BoldLabel = false;
      this.vcAcSludgeExcess.ButtonVisible = false;
      this.vcAcSludgeExcess.ClickableLabel = false;
      this.vcAcSludgeExcess.HintButton = false;
      this.vcAcSludgeExcess.LowLimit = 0D;
      this.vcAcSludgeExcess.Name = "vcAcSludgeExcess";
      this.vcAcSludgeExcess.ReadOnly = false;
      this.vcAcSludgeExcess.SIUnit = null;
      this.vcAcSludgeExcess.SIValue = 30D;
      this.vcAcSludgeExcess.TrigSIVChangedEvent = true;
      this.vcAcSludgeExcess.UnitSelectedIndex = 0;
      this.vcAcSludgeExcess.UpperLimit = 500D;
      // 
      // Biology
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.vcAcSludgeExcess);
      this.Controls.Add(this.vcAcSludgeOutlet);
      this.Controls.Add(this.volActSludgeConc);
      this.Controls.Add(this.speSettlingRate);
      this.Controls.Add(this.fraNtoBOD);
      this.Controls.Add(this.oxMediumBubble);
      this.Controls.Add(this.oxFineBubble);
      this.Controls.Add(this.msBODDayPE);
      this.Controls.Add(this.volLiterDayPE);
      this.Name = "Biology";
      this.ResumeLayout(false);
    }
  }
}
