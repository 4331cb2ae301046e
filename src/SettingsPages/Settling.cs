/*
 * Settings page with one input box, whose SIValue the CriticalReynolds property exposes as an int,
 * defaulting to 2000 from InitializeComponent.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Control.FirefoxDialog;

namespace DalnoTra.SettingsPages {
  public class Settling : PropertyPage {
    private System.ComponentModel.IContainer components;
    private FractionInputBox fraCriticalReynolds;

    public int CriticalReynolds {
      // The cast truncates toward zero, so a stored 2300.9 reads back as 2300.
      get { return (int)fraCriticalReynolds.SIValue; }
      set { fraCriticalReynolds.SIValue = value; }
    }

    public Settling() {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settling));
      this.fraCriticalReynolds = new FractionInputBox();
      this.SuspendLayout();
      // 
      // fraCriticalReynolds
      // 
      resources.ApplyResources(this.fraCriticalReynolds, "fraCriticalReynolds");
      this.fraCriticalReynolds.BoldLabel = false;
      this.fraCriticalReynolds.ButtonVisible = false;
      this.fraCriticalReynolds.ClickableLabel = false;
      this.fraCriticalReynolds.HintButton = false;
      this.fraCriticalReynolds.LowLimit = 0D;
      this.fraCriticalReynolds.Name = "fraCriticalReynolds";
      this.fraCriticalReynolds.ReadOnly = false;
      this.fraCriticalReynolds.SIUnit = null;
      this.fraCriticalReynolds.SIValue = 2000D;
      this.fraCriticalReynolds.TrigSIVChangedEvent = true;
      this.fraCriticalReynolds.UnitSelectedIndex = 0;
      this.fraCriticalReynolds.UpperLimit = 10000000000D;
      // 
      // Settling
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.fraCriticalReynolds);
      this.Name = "Settling";
      this.ResumeLayout(false);
    }
  }
}
