namespace DalnoTra
{
    partial class Options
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            this.lbPages = new System.Windows.Forms.ListBox();
            this.pnlPages = new System.Windows.Forms.Panel();
            this.pgGeneral = new DalnoTra.SettingsPages.General();
            this.pgBiology = new DalnoTra.SettingsPages.Biology();
            this.pgAgitating = new DalnoTra.SettingsPages.Agitating();
            this.pgSettling = new DalnoTra.SettingsPages.Settling();
            this.pgReport = new DalnoTra.SettingsPages.Report();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPages
            // 
            resources.ApplyResources(this.lbPages, "lbPages");
            this.lbPages.FormattingEnabled = true;
            this.lbPages.Items.AddRange(new object[] {
            resources.GetString("lbPages.Items"),
            resources.GetString("lbPages.Items1"),
            resources.GetString("lbPages.Items2"),
            resources.GetString("lbPages.Items3"),
            resources.GetString("lbPages.Items4")});
            this.lbPages.Name = "lbPages";
            this.lbPages.SelectedIndexChanged += new System.EventHandler(this.LbPagesSelectedIndexChanged);
            // 
            // pnlPages
            // 
            resources.ApplyResources(this.pnlPages, "pnlPages");
            this.pnlPages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPages.Controls.Add(this.pgGeneral);
            this.pnlPages.Controls.Add(this.pgBiology);
            this.pnlPages.Controls.Add(this.pgAgitating);
            this.pnlPages.Controls.Add(this.pgSettling);
            this.pnlPages.Controls.Add(this.pgReport);
            this.pnlPages.Name = "pnlPages";
            // 
            // pgGeneral
            // 
            resources.ApplyResources(this.pgGeneral, "pgGeneral");
            this.pgGeneral.Name = "pgGeneral";
            // 
            // pgBiology
            // 
            resources.ApplyResources(this.pgBiology, "pgBiology");
            this.pgBiology.Name = "pgBiology";
            // 
            // pgAgitating
            // 
            resources.ApplyResources(this.pgAgitating, "pgAgitating");
            this.pgAgitating.Name = "pgAgitating";
            // 
            // pgSettling
            // 
            resources.ApplyResources(this.pgSettling, "pgSettling");
            this.pgSettling.Name = "pgSettling";
            // 
            // pgReport
            // 
            resources.ApplyResources(this.pgReport, "pgReport");
            this.pgReport.Name = "pgReport";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlPages);
            this.Controls.Add(this.lbPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlPages.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lbPages;
        private System.Windows.Forms.Panel pnlPages;
        private DalnoTra.SettingsPages.General pgGeneral;
        private DalnoTra.SettingsPages.Biology pgBiology;
        private DalnoTra.SettingsPages.Agitating pgAgitating;
        private DalnoTra.SettingsPages.Settling pgSettling;
        private DalnoTra.SettingsPages.Report pgReport;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
