#region XML code documentation
/// <file_summary>
/// The file is part of project DalnoTra/internal communication classes.
/// The file contains instructions to provide communication with the user
/// to select the project.
/// </file_summary>
#endregion

#region Program usings
using System;
using System.Windows.Forms;
#endregion
using System.Data;

namespace DalnoTra {
	/// <summary>
	/// Window to select project.
	/// </summary>
	public class EqSelect : Form {

		#region Private properties of the form
		/// <summary>
		/// This holds the calculation type from loadTables, so OK can rebuild the selected table
		/// name.
		/// </summary>
		private ProjectIO.CalcType ctC;
		private int itemsCount = 0;
		/// <summary>
		/// Private variable required by designer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Properties
		/// <summary>
		/// A caller can check for zero here and skip showing the dialog when there is nothing to
		/// choose.
		/// </summary>
		public int ItemsCount {
			get { return this.itemsCount; }
		}
		#endregion

		#region Local methods
		/// <summary>
		/// Method to load all equipment tables into project select listbox.
		/// </summary>
		/// <param name="ds"><paramref name="ds"/> Data set containing specific calculation tables.</param>
		/// <param name="ctCalc"><paramref name="ctCalc"/> Calculation type to load.</param>
		private void loadTables(DataSet ds, ProjectIO.CalcType ctCalc) {
			for (int i = 0; i < ds.Tables.Count; i++) {
				try {
					// The try/catch skips any table that has no rows or whose first cell cannot be
					// read as a string.
					if (ds.Tables[i].Rows[0].Field<string>(0) == ctCalc.ToString()) {
						this.lbTags.Items.Add(ProjectIO.GetTag(ds.Tables[i].TableName));
					}
				}
				catch { }
			}
			
			this.ctC = ctCalc;
			this.itemsCount = this.lbTags.Items.Count;
			
			// The list is sorted, so the first tag in alphabetical order is preselected. This
			// means OK always has a selection whenever any item exists.
			if (this.lbTags.Items.Count > 0) {
				this.lbTags.SelectedIndex = 0;
			}
		}
		#endregion
		
		#region Constructor
		/// <summary>
		/// Method to load this form.
		/// </summary>
		/// <param name="dsProject"><paramref name="dsProject"/> Dataset to read data from.</param>
		/// <param name="ctCalculation"><paramref name="ctCalculation"/> Calculation type to be displayed.</param>
		public EqSelect(DataSet dsProject, ProjectIO.CalcType ctCalculation) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.loadTables(dsProject, ctCalculation);
		}

		/// <summary>
		/// Method to load this form.
		/// </summary>
		/// <param name="dsProject"><paramref name="dsProject"/> Dataset to read data from.</param>
		/// <param name="ctCalculation"><paramref name="ctCalculation"/> Calculation type to be displayed.</param>
		/// <param name="prompt"><paramref name="prompt"/> Text to be display to the user in Label.</param>
		/// <param name="buttonLabel"><paramref name="buttonLabel"/> Text to be displayed on button.</param>
		public EqSelect(DataSet dsProject, ProjectIO.CalcType ctCalculation, string prompt, string buttonLabel) {

		}
		#endregion

		#region Button methods
		
		/// <summary>
		/// OK button to load project.
		/// </summary>
		/// <param name="sender"><paramref name="sender"/> Standard EventHandler sender that indicate the event source.</param>
		/// <param name="e"><paramref name="e"/> Event parameter that contains the event data.</param>
		void BtnOkClick(object sender, EventArgs e) {
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			// The name is built with the same ProjectIO.CreateTableName used when saving, so it
			// matches the stored table name.
			ProjectIO.SelectedETag = ProjectIO.CreateTableName(this.lbTags.SelectedItem.ToString(), this.ctC);
            ProjectIO.NewCalculation = false;
            this.Close();
		}
		
		/// <summary>
		/// New button to create new project.
		/// </summary>
		/// <param name="sender"><paramref name="sender"/> Standard EventHandler sender that indicate the event source.</param>
		/// <param name="e"><paramref name="e"/> Event parameter that contains the event data.</param>
		void BtnNewClick(object sender, EventArgs e) {
			// Cancel tells the caller to start a new calculation. Because ControlBox is off, OK
			// and New are the only ways to close this window.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ProjectIO.NewCalculation = true;
            this.Close();
		}
		#endregion

		#region Dispose before closing

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region InitializeComponent
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqSelect));
			this.lbTags = new System.Windows.Forms.ListBox();
			this.lblInstruction = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbTags
			// 
			resources.ApplyResources(this.lbTags, "lbTags");
			this.lbTags.FormattingEnabled = true;
			this.lbTags.Name = "lbTags";
			this.lbTags.Sorted = true;
			// 
			// lblInstruction
			// 
			resources.ApplyResources(this.lblInstruction, "lblInstruction");
			this.lblInstruction.Name = "lblInstruction";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.BtnNewClick);
			// 
			// EqSelect
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblInstruction);
			this.Controls.Add(this.lbTags);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EqSelect";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.ListBox lbTags;
		private System.Windows.Forms.Label lblInstruction;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnNew;
		#endregion
	}
}
