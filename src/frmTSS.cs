/*
 * Dialog in which a change to any of the three input boxes recalculates the read-only result box.
 * OK copies the result and an HTML line of the inputs to the shared fields and closes with
 * DialogResult.OK. Cancel closes without touching them.
 */
using System;
using System.Windows.Forms;

namespace DalnoTra
{
  /// <summary>
  /// Total suspended solids from a filtration test: the filter is weighed before and after the
  /// sample is filtered and dried. OK hands TSS in kg/m3 over in Shared.TempDouble[0] and the
  /// calculation as HTML for the report in Shared.TempString.
  /// </summary>
  public class frmTSS : Form
  {
    private GroupBox grpTest;
    private VolumeInputBox volSample;
    private MassInputBox masBefore;
    private MassInputBox masAfter;
    private VolConInputBox vcTSS;
    private Button btnOK;
    private Button btnCancel;

    public frmTSS()
    {
      this.InitializeComponent();
      // Needed because InitializeComponent sets the defaults (100 ml, 0.1 g to 0.1012 g) before it
      // attaches the change handlers, so those settings trigger no recalculation.
      this.generateResults();
    }

    /// <summary>
    /// TSS = (m_after - m_before) / V, e.g. (0.1012 g - 0.1000 g) / 100 ml = 12 mg/l.
    /// </summary>
    private void generateResults()
    {
      // A zero or negative volume leaves the previous result in place rather than dividing by it.
      if (volSample.SIValue > 0)
        vcTSS.SIValue = (masAfter.SIValue - masBefore.SIValue) / volSample.SIValue;
    }

    private void InputChanged(object sender, EventArgs e)
    {
      this.generateResults();
    }

    private void BtnOKClick(object sender, EventArgs e)
    {
      Shared.TempDouble[0] = vcTSS.SIValue;
      Shared.TempString = "<b>" + grpTest.Text + ":</b> " + volSample.HTMLFormattedValue + ", " + masBefore.HTMLFormattedValue + ", " +
        masAfter.HTMLFormattedValue + "<br />";
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTSS));
      this.grpTest = new GroupBox();
      this.volSample = new VolumeInputBox();
      this.masBefore = new MassInputBox();
      this.masAfter = new MassInputBox();
      this.vcTSS = new VolConInputBox();
      this.btnOK = new Button();
      this.btnCancel = new Button();
      this.grpTest.SuspendLayout();
      this.SuspendLayout();
      //
      // grpTest
      //
      resources.ApplyResources(this.grpTest, "grpTest");
      this.grpTest.Controls.Add(this.vcTSS);
      this.grpTest.Controls.Add(this.masAfter);
      this.grpTest.Controls.Add(this.masBefore);
      this.grpTest.Controls.Add(this.volSample);
      this.grpTest.Name = "grpTest";
      this.grpTest.TabStop = false;
      //
      // volSample
      //
      resources.ApplyResources(this.volSample, "volSample");
      this.volSample.Name = "volSample";
      this.volSample.UpperLimit = 1D;
      this.volSample.UnitSelectedIndex = 2;
      this.volSample.SIValue = 0.0001D;
      this.volSample.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
      //
      // masBefore
      //
      resources.ApplyResources(this.masBefore, "masBefore");
      this.masBefore.Name = "masBefore";
      this.masBefore.UpperLimit = 1D;
      this.masBefore.UnitSelectedIndex = 1;
      this.masBefore.SIValue = 0.0001D;
      this.masBefore.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
      //
      // masAfter
      //
      resources.ApplyResources(this.masAfter, "masAfter");
      this.masAfter.Name = "masAfter";
      this.masAfter.UpperLimit = 1D;
      this.masAfter.UnitSelectedIndex = 1;
      this.masAfter.SIValue = 0.0001012D;
      this.masAfter.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
      //
      // vcTSS
      //
      resources.ApplyResources(this.vcTSS, "vcTSS");
      this.vcTSS.Name = "vcTSS";
      this.vcTSS.ReadOnly = true;
      this.vcTSS.UpperLimit = 500D;
      this.vcTSS.UnitSelectedIndex = 1;
      //
      // btnOK
      //
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new EventHandler(this.BtnOKClick);
      //
      // btnCancel
      //
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      //
      // frmTSS
      //
      resources.ApplyResources(this, "$this");
      this.AcceptButton = this.btnOK;
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.grpTest);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmTSS";
      this.StartPosition = FormStartPosition.CenterParent;
      this.grpTest.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
