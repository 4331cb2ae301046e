/*
 * Settings page that holds CSS text in a text box, which the user can load from or save to a .css
 * file through file dialogs. CSSText reads and writes the box directly. CSSChanged reports whether
 * the text has changed since the TextChanged handler was attached, which happens after
 * ApplyResources in the txtCSS setup, so resource text does not count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Control.FirefoxDialog;

namespace DalnoTra.SettingsPages {
  public class Report : PropertyPage {
    /// <summary>
    /// Only ever set to true; nothing here resets it, so once set it stays true for the page's
    /// lifetime.
    /// </summary>
    private bool bTextChanged = false;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox txtCSS;
    private System.Windows.Forms.Label lblCSS;
    private System.Windows.Forms.Button btnExport;
    private System.Windows.Forms.Button btnImport;
    private System.Windows.Forms.SplitContainer splitContainer1;

    public string CSSText {
      get {
        return this.txtCSS.Text;
      }
      set {
        this.txtCSS.Text = value;
      }
    }

    public bool CSSChanged {
      get {
        return this.bTextChanged;
      }
    }

    public Report() {
      InitializeComponent();
    }

    void BtnImportClick(object sender, System.EventArgs e) {
      var openFileDialog = new OpenFileDialog {
        Title = Shared.rmSource.GetString("OpenCSS"),
        Filter = "CSS files|*.css",
        CheckFileExists = true,
      };

      if (openFileDialog.ShowDialog() == DialogResult.OK)
        this.txtCSS.Text = File.ReadAllText(openFileDialog.FileName);
    }

    void BtnExportClick(object sender, System.EventArgs e) {
      var saveFileDialog = new SaveFileDialog {
        Title = Shared.rmSource.GetString("SaveCSS"),
        Filter = "CSS files|*.css",
        CheckPathExists = true,
      };

      if (saveFileDialog.ShowDialog() == DialogResult.OK)
        File.WriteAllText(saveFileDialog.FileName, this.txtCSS.Text);
    }

    void TxtCSSTextChanged(object sender, System.EventArgs e) {
      this.bTextChanged = true;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report));
      this.lblCSS = new System.Windows.Forms.Label();
      this.btnExport = new System.Windows.Forms.Button();
      this.btnImport = new System.Windows.Forms.Button();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.txtCSS = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblCSS
      // 
      resources.ApplyResources(this.lblCSS, "lblCSS");
      this.lblCSS.Name = "lblCSS";
      // 
      // btnExport
      // 
      resources.ApplyResources(this.btnExport, "btnExport");
      this.btnExport.Name = "btnExport";
      this.btnExport.UseVisualStyleBackColor = true;
      this.btnExport.Click += new System.EventHandler(this.BtnExportClick);
      // 
      // btnImport
      // 
      resources.ApplyResources(this.btnImport, "btnImport");
      this.btnImport.Name = "btnImport";
      this.btnImport.UseVisualStyleBackColor = true;
      this.btnImport.Click += new System.EventHandler(this.BtnImportClick);
      // 
      // splitContainer1
      // 
      resources.ApplyResources(this.splitContainer1, "splitContainer1");
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.btnExport);
      this.splitContainer1.Panel1.Controls.Add(this.lblCSS);
      this.splitContainer1.Panel1.Controls.Add(this.btnImport);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.txtCSS);
      // 
      // txtCSS
      // 
      this.txtCSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.txtCSS, "txtCSS");
      this.txtCSS.Name = "txtCSS";
      this.txtCSS.TextChanged += new System.EventHandler(this.TxtCSSTextChanged);
      // 
      // Report
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainer1);
      this.Name = "Report";
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
