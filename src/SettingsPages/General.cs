/*
 * Settings page for four constants, each public property reading and writing the SIValue of one
 * input box, so the boxes hold the only copy. InitializeComponent sets each default and limit:
 * every box has LowLimit 0, and UpperLimit differs per box. For example, STP returns 101325 until
 * a caller or the user changes it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Control.FirefoxDialog;

namespace DalnoTra.SettingsPages {
  public class General : PropertyPage {
    private System.ComponentModel.IContainer components;
    private accInputBox accGravity;
    private PressureInputBox preStandardPressure;
    private FractionInputBox fraVolO2Content;
    private DensityInputBox denStdAir;

    public double Gconst {
      get { return accGravity.SIValue; }
      set { accGravity.SIValue = value; }
    }

    public double STP {
      get { return preStandardPressure.SIValue; }
      set { preStandardPressure.SIValue = value; }
    }

    public double O2Content {
      get { return fraVolO2Content.SIValue; }
      set { fraVolO2Content.SIValue = value; }
    }

    public double StdAirDensity {
      get { return denStdAir.SIValue; }
      set { denStdAir.SIValue = value; }
    }

    public General() {
      InitializeComponent();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(General));
      this.accGravity = new accInputBox();
      this.preStandardPressure = new PressureInputBox();
      this.fraVolO2Content = new FractionInputBox();
      this.denStdAir = new DensityInputBox();
      this.SuspendLayout();
      // 
      // accGravity
      // 
      resources.ApplyResources(this.accGravity, "accGravity");
      this.accGravity.BoldLabel = false;
      this.accGravity.ButtonVisible = false;
      this.accGravity.ClickableLabel = false;
      this.accGravity.HintButton = false;
      this.accGravity.LowLimit = 0D;
      this.accGravity.Name = "accGravity";
      this.accGravity.ReadOnly = false;
      this.accGravity.SIUnit = null;
      this.accGravity.SIValue = 9.80665D;
      this.accGravity.TrigSIVChangedEvent = true;
      this.accGravity.UnitSelectedIndex = 0;
      this.accGravity.UpperLimit = 50D;
      // 
      // preStandardPressure
      // 
      resources.ApplyResources(this.preStandardPressure, "preStandardPressure");
      this.preStandardPressure.BoldLabel = false;
      this.preStandardPressure.ButtonVisible = false;
      this.preStandardPressure.ClickableLabel = false;
      this.preStandardPressure.HintButton = false;
      this.preStandardPressure.LowLimit = 0D;
      this.preStandardPressure.Name = "preStandardPressure";
      this.preStandardPressure.ReadOnly = false;
      this.preStandardPressure.SIUnit = null;
      this.preStandardPressure.SIValue = 101325D;
      this.preStandardPressure.TrigSIVChangedEvent = true;
      this.preStandardPressure.UnitSelectedIndex = 1;
      this.preStandardPressure.UpperLimit = 11000000D;
      // 
      // fraVolO2Content
      // 
      resources.ApplyResources(this.fraVolO2Content, "fraVolO2Content");
      this.fraVolO2Content.BoldLabel = false;
      this.fraVolO2Content.ButtonVisible = false;
      this.fraVolO2Content.ClickableLabel = false;
      this.fraVolO2Content.HintButton = false;
      this.fraVolO2Content.LowLimit = 0D;
      this.fraVolO2Content.Name = "fraVolO2Content";
      this.fraVolO2Content.ReadOnly = false;
      this.fraVolO2Content.SIUnit = null;
      this.fraVolO2Content.SIValue = 0.21D;
      this.fraVolO2Content.TrigSIVChangedEvent = true;
      this.fraVolO2Content.UnitSelectedIndex = 1;
      this.fraVolO2Content.UpperLimit = 1D;
      // 
      // denStdAir
      // 
      resources.ApplyResources(this.denStdAir, "denStdAir");
      this.denStdAir.BoldLabel = false;
      this.denStdAir.ButtonVisible = false;
      this.denStdAir.ClickableLabel = false;
      this.denStdAir.HintButton = false;
      this.denStdAir.LowLimit = 0D;
      this.denStdAir.Name = "denStdAir";
      this.denStdAir.ReadOnly = false;
      this.denStdAir.SIUnit = null;
      this.denStdAir.SIValue = 1.225D;
      this.denStdAir.TrigSIVChangedEvent = true;
      this.denStdAir.UnitSelectedIndex = 0;
      this.denStdAir.UpperLimit = 10D;
      // 
      // General
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.denStdAir);
      this.Controls.Add(this.fraVolO2Content);
      this.Controls.Add(this.preStandardPressure);
      this.Controls.Add(this.accGravity);
      this.Name = "General";
      this.ResumeLayout(false);
    }
  }
}
