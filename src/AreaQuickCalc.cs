using System;
using System.Windows.Forms;

namespace DalnoTra
{
  /// <summary>
  /// Flow cross-section from a circle diameter or a rectangle's width and length. OK hands the
  /// area in m2 over in Shared.TempDouble[0].
  /// </summary>
  public class AreaQuickCalc : Form
  {
    private RadioButton rbCircle;
    private RadioButton rbRectangle;
    private LengthInpuBox lenDiameter;
    private LengthInpuBox lenWidth;
    private LengthInpuBox lenLength;
    private AreaInputBox areResult;
    private Button btnOK;
    private Button btnCancel;

    public AreaQuickCalc()
    {
      this.InitializeComponent();
      this.generateResults();
    }

    /// <summary>
    /// Circle area pi.d2/4 or rectangle area width x length, e.g. 0.8 m gives 0.503 m2.
    /// </summary>
    private void generateResults()
    {
      lenDiameter.Enabled = rbCircle.Checked;
      lenWidth.Enabled = lenLength.Enabled = rbRectangle.Checked;
      if (rbCircle.Checked)
        areResult.SIValue = Solver.CircleArea(lenDiameter.SIValue);
      else
        areResult.SIValue = lenWidth.SIValue * lenLength.SIValue;
    }

    private void InputChanged(object sender, EventArgs e)
    {
      this.generateResults();
    }

    private void BtnOKClick(object sender, EventArgs e)
    {
      Shared.TempDouble[0] = areResult.SIValue;
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AreaQuickCalc));
      this.rbCircle = new RadioButton();
      this.rbRectangle = new RadioButton();
      this.lenDiameter = new LengthInpuBox();
      this.lenWidth = new LengthInpuBox();
      this.lenLength = new LengthInpuBox();
      this.areResult = new AreaInputBox();
      this.btnOK = new Button();
      this.btnCancel = new Button();
      this.SuspendLayout();
      //
      // rbCircle
      //
      resources.ApplyResources(this.rbCircle, "rbCircle");
      this.rbCircle.Checked = true;
      this.rbCircle.Name = "rbCircle";
      this.rbCircle.CheckedChanged += new EventHandler(this.InputChanged);
      //
      // rbRectangle
      //
      resources.ApplyResources(this.rbRectangle, "rbRectangle");
      this.rbRectangle.Name = "rbRectangle";
      //
      // lenDiameter
      //
      resources.ApplyResources(this.lenDiameter, "lenDiameter");
      this.lenDiameter.Name = "lenDiameter";
      this.lenDiameter.UpperLimit = 100D;
      this.lenDiameter.SIValue = 0.8D;
      this.lenDiameter.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
      //
      // lenWidth
      //
      resources.ApplyResources(this.lenWidth, "lenWidth");
      this.lenWidth.Name = "lenWidth";
      this.lenWidth.UpperLimit = 100D;
      this.lenWidth.SIValue = 1D;
      this.lenWidth.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
      //
      // lenLength
      //
      resources.ApplyResources(this.lenLength, "lenLength");
      this.lenLength.Name = "lenLength";
      this.lenLength.UpperLimit = 100D;
      this.lenLength.SIValue = 1D;
      this.lenLength.SIValueChanged += new UnitInputBox.SIValueChangedEventHandler(this.InputChanged);
      //
      // areResult
      //
      resources.ApplyResources(this.areResult, "areResult");
      this.areResult.Name = "areResult";
      this.areResult.ReadOnly = true;
      this.areResult.UpperLimit = 50D;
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
      // AreaQuickCalc
      //
      resources.ApplyResources(this, "$this");
      this.AcceptButton = this.btnOK;
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.areResult);
      this.Controls.Add(this.lenLength);
      this.Controls.Add(this.lenWidth);
      this.Controls.Add(this.lenDiameter);
      this.Controls.Add(this.rbRectangle);
      this.Controls.Add(this.rbCircle);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AreaQuickCalc";
      this.StartPosition = FormStartPosition.CenterParent;
      this.ResumeLayout(false);
    }
  }
}
