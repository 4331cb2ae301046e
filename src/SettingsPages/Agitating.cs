/*
 * Settings page for agitator inputs whose public properties pass SI values straight to and from
 * input boxes, so the page keeps no copy of its own. The constructor runs InitializeComponent
 * first, because the lines after it use boxes that exist only once InitializeComponent has built
 * them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Control.FirefoxDialog;

namespace DalnoTra.SettingsPages {
  public class Agitating : PropertyPage {
    private System.ComponentModel.IContainer components;
    private FractionInputBox fraPumpingNumber;
    private System.Windows.Forms.GroupBox grpPitched;
    private System.Windows.Forms.PictureBox pbPumpingNum;
    private System.Windows.Forms.GroupBox grpAgiGeneral;
    private System.Windows.Forms.Label lblElevationDescr;
    private FractionInputBox fraAgitatorElev;
    private FractionInputBox fraRatio;
    private FractionInputBox fraNumOfBlades;

    public double PBPumpingNumber {
      get { return fraPumpingNumber.SIValue; }
      set { fraPumpingNumber.SIValue = value; }
    }

    public double PBAgDiameterRatio {
      get { return fraRatio.SIValue; }
      set { fraRatio.SIValue = value; }
    }

    public double PBElevation {
      get { return fraAgitatorElev.SIValue; }
      set { fraAgitatorElev.SIValue = value; }
    }

    /// <summary>
    /// Uses the same box as PBAgDiameterRatio, so setting either property changes what both of them
    /// return.
    /// </summary>
    public double PBDiameterRatio {
      get { return fraRatio.SIValue; }
      set { fraRatio.SIValue = value; }
    }

    public int PBNumOfBlades {
      // The cast truncates toward zero, so a stored 4.7 reads back as 4.
      get { return (int)fraNumOfBlades.SIValue; }
      set { fraNumOfBlades.SIValue = value; }
    }

    public Agitating() {
      InitializeComponent();

      // Set after InitializeComponent, so this caption replaces any text that ApplyResources gave
      // the group.
      this.grpAgiGeneral.Text = Shared.rmSource.GetString("General");
      this.fraPumpingNumber.ShowUnitSelection = false;
      this.fraNumOfBlades.ShowUnitSelection = false;
      this.fraNumOfBlades.RequestInt = true;
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agitating));
      this.fraPumpingNumber = new FractionInputBox();
      this.grpPitched = new System.Windows.Forms.GroupBox();
      this.fraNumOfBlades = new FractionInputBox();
      this.pbPumpingNum = new System.Windows.Forms.PictureBox();
      this.grpAgiGeneral = new System.Windows.Forms.GroupBox();
      this.lblElevationDescr = new System.Windows.Forms.Label();
      this.fraAgitatorElev = new FractionInputBox();
      this.fraRatio = new FractionInputBox();
      this.grpPitched.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbPumpingNum)).BeginInit();
      this.grpAgiGeneral.SuspendLayout();
      this.SuspendLayout();
      // 
      // fraPumpingNumber
      // 
      this.fraPumpingNumber.BoldLabel = false;
      this.fraPumpingNumber.ButtonVisible = false;
      resources.ApplyResources(this.fraPumpingNumber, "fraPumpingNumber");
      this.fraPumpingNumber.ClickableLabel = false;
      this.fraPumpingNumber.HintButton = true;
      this.fraPumpingNumber.LowLimit = 0D;
      this.fraPumpingNumber.Name = "fraPumpingNumber";
      this.fraPumpingNumber.ReadOnly = false;
      this.fraPumpingNumber.SIUnit = null;
      this.fraPumpingNumber.SIValue = 0.65D;
      this.fraPumpingNumber.TrigSIVChangedEvent = true;
      this.fraPumpingNumber.UnitSelectedIndex = 0;
      this.fraPumpingNumber.UpperLimit = 10D;
      // 
      // grpPitched
      // 
      this.grpPitched.Controls.Add(this.fraNumOfBlades);
      this.grpPitched.Controls.Add(this.pbPumpingNum);
      this.grpPitched.Controls.Add(this.fraPumpingNumber);
      resources.ApplyResources(this.grpPitched, "grpPitched");
      this.grpPitched.Name = "grpPitched";
      this.grpPitched.TabStop = false;
      // 
      // fraNumOfBlades
      // 
      this.fraNumOfBlades.BoldLabel = false;
      this.fraNumOfBlades.ButtonVisible = false;
      resources.ApplyResources(this.fraNumOfBlades, "fraNumOfBlades");
      this.fraNumOfBlades.ClickableLabel = false;
      this.fraNumOfBlades.HintButton = false;
      this.fraNumOfBlades.LowLimit = 0D;
      this.fraNumOfBlades.Name = "fraNumOfBlades";
      this.fraNumOfBlades.ReadOnly = false;
      this.fraNumOfBlades.SIUnit = null;
      this.fraNumOfBlades.SIValue = 4D;
      this.fraNumOfBlades.TrigSIVChangedEvent = true;
      this.fraNumOfBlades.UnitSelectedIndex = 0;
      this.fraNumOfBlades.UpperLimit = 10D;
      // 
      // pbPumpingNum
      // 
      resources.ApplyResources(this.pbPumpingNum, "pbPumpingNum");
      this.pbPumpingNum.Name = "pbPumpingNum";
      this.pbPumpingNum.TabStop = false;
      // 
      // grpAgiGeneral
      // 
      this.grpAgiGeneral.Controls.Add(this.lblElevationDescr);
      this.grpAgiGeneral.Controls.Add(this.fraAgitatorElev);
      this.grpAgiGeneral.Controls.Add(this.fraRatio);
      resources.ApplyResources(this.grpAgiGeneral, "grpAgiGeneral");
      this.grpAgiGeneral.Name = "grpAgiGeneral";
      this.grpAgiGeneral.TabStop = false;
      // 
      // lblElevationDescr
      // 
      resources.ApplyResources(this.lblElevationDescr, "lblElevationDescr");
      this.lblElevationDescr.Name = "lblElevationDescr";
      // 
      // fraAgitatorElev
      // 
      this.fraAgitatorElev.BoldLabel = false;
      this.fraAgitatorElev.ButtonVisible = false;
      resources.ApplyResources(this.fraAgitatorElev, "fraAgitatorElev");
      this.fraAgitatorElev.ClickableLabel = false;
      this.fraAgitatorElev.HintButton = false;
      this.fraAgitatorElev.LowLimit = 0D;
      this.fraAgitatorElev.Name = "fraAgitatorElev";
      this.fraAgitatorElev.ReadOnly = false;
      this.fraAgitatorElev.SIUnit = null;
      this.fraAgitatorElev.SIValue = 0D;
      this.fraAgitatorElev.TrigSIVChangedEvent = true;
      this.fraAgitatorElev.UnitSelectedIndex = 0;
      this.fraAgitatorElev.UpperLimit = 5D;
      // 
      // fraRatio
      // 
      this.fraRatio.BoldLabel = false;
      this.fraRatio.ButtonVisible = false;
      resources.ApplyResources(this.fraRatio, "fraRatio");
      this.fraRatio.ClickableLabel = false;
      this.fraRatio.HintButton = false;
      this.fraRatio.LowLimit = 0D;
      this.fraRatio.Name = "fraRatio";
      this.fraRatio.ReadOnly = false;
      this.fraRatio.SIUnit = null;
      this.fraRatio.SIValue = 0.25D;
      this.fraRatio.TrigSIVChangedEvent = true;
      this.fraRatio.UnitSelectedIndex = 0;
      this.fraRatio.UpperLimit = 0.9D;
      // 
      // Agitating
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grpAgiGeneral);
      this.Controls.Add(this.grpPitched);
      this.Name = "Agitating";
      this.grpPitched.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pbPumpingNum)).EndInit();
      this.grpAgiGeneral.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
