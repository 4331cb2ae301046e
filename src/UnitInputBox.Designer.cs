namespace DalnoTra
{
    partial class UnitInputBox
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitInputBox));
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.lblDescr = new System.Windows.Forms.Label();
            this.btnList = new System.Windows.Forms.Button();
            this.ttValue = new System.Windows.Forms.ToolTip(this.components);
            this.btnHint = new System.Windows.Forms.Button();
            this.ttSIHover = new System.Windows.Forms.ToolTip(this.components);
            this.ttHintButton = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.AcceptsTab = true;
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            this.txtValue.TextChanged += new System.EventHandler(this.TxtValueTextChanged);
            this.txtValue.MouseEnter += new System.EventHandler(this.txtValue_MouseEnter);
            this.txtValue.MouseHover += new System.EventHandler(this.txtValue_MouseHover);
            this.txtValue.Validating += new System.ComponentModel.CancelEventHandler(this.TxtValueValidating);
            this.txtValue.Validated += new System.EventHandler(this.TxtValueValidated);
            // 
            // cbUnit
            // 
            resources.ApplyResources(this.cbUnit, "cbUnit");
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.CbUnitSelectedIndexChanged);
            this.cbUnit.Enter += new System.EventHandler(this.CbUnitEnter);
            // 
            // lblDescr
            // 
            resources.ApplyResources(this.lblDescr, "lblDescr");
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Click += new System.EventHandler(this.LblDescrClick);
            // 
            // btnList
            // 
            this.btnList.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnList, "btnList");
            this.btnList.Name = "btnList";
            this.btnList.UseVisualStyleBackColor = true;
            this.btnList.Click += new System.EventHandler(this.BtnListClick);
            // 
            // btnHint
            // 
            resources.ApplyResources(this.btnHint, "btnHint");
            this.btnHint.Name = "btnHint";
            this.btnHint.UseVisualStyleBackColor = true;
            this.btnHint.Click += new System.EventHandler(this.BtnHintClick);
            // 
            // ttHintButton
            // 
            this.ttHintButton.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // UnitInputBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHint);
            this.Controls.Add(this.btnList);
            this.Controls.Add(this.lblDescr);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.txtValue);
            this.DoubleBuffered = true;
            this.Name = "UnitInputBox";
            this.Validating += new System.ComponentModel.CancelEventHandler(this.UnitInputBoxValidating);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Button btnList;
        private System.Windows.Forms.ToolTip ttValue;
        private System.Windows.Forms.Button btnHint;
        private System.Windows.Forms.ToolTip ttSIHover;
        private System.Windows.Forms.ToolTip ttHintButton;
    }
}
