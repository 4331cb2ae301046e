/*
 * A WinForms user control for the general header of a calculation: four text boxes (tag, note,
 * matter, construction material) with four labels, each exposed as a string property so callers
 * never touch the controls. InitializeComponent builds the controls from localized resources and
 * wires the tag box's events. While the tag contains ProjectIO._Delimiter the box turns red, and
 * validation refuses to let focus leave it. Validation also tints the tag when a table for it
 * already exists in the current calculation.
 */
namespace DalnoTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// User control holding the general header fields of a calculation
    /// </summary>
    public class GeneralHeader: UserControl
    {
        #region Fields
        /// <summary>
        /// Designer container released in Dispose; the null check there allows it to stay
        /// unassigned.
        /// </summary>
        private IContainer components;
        private Label lblEquipment;
        private TextBox txtTag;
        private TextBox txtNote;
        private Label lblNotes;
        private TextBox txtMatter;
        private Label lblMatter;
        private TextBox txtConstruction;
        private Label lblConstruction;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralHeader"/> class.
        /// </summary>
        public GeneralHeader()
        {
            // Must run before any property is used, since every property reads a field that is
            // only created here.
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// gets/sets text input for Tag
        /// </summary>
        [Category("Handling")]
        public string Tag
        {
            // This hides the inherited Control.Tag object property, so code holding the control as
            // a Control reads the base value, not the text box.
            get { return txtTag.Text; }
            set { txtTag.Text = value; }
        }

        /// <summary>
        /// gets/sets text input for note
        /// </summary>
        [Category("Handling")]
        public string Note
        {
            get { return txtNote.Text; }
            set { txtNote.Text = value; }
        }

        /// <summary>
        /// gets/sets text input for matter
        /// </summary>
        [Category("Handling")]
        public string Matter
        {
            get { return txtMatter.Text; }
            set { txtMatter.Text = value; }
        }

        /// <summary>
        /// gets/sets text input for Const/Mat
        /// </summary>
        [Category("Handling")]
        public string ConstMat
        {
            get { return txtConstruction.Text; }
            set { txtConstruction.Text = value; }
        }

        /// <summary>
        /// gets/sets text for matter label
        /// </summary>
        [Category("Handling")]
        [Description("Override matter label")]
        [Localizable(true)]
        public string MatterLabel
        {
            // Localizable lets the designer store the label override per culture, on top of the
            // text set from resources.
            get { return lblMatter.Text; }
            set { lblMatter.Text = value; }
        }

        /// <summary>
        /// gets/sets text for construction material label
        /// </summary>
        [Category("Handling")]
        [Description("Override construction material label")]
        [Localizable(true)]
        public string ConstMatLabel
        {
            get { return lblConstruction.Text; }
            set { lblConstruction.Text = value; }
        }

        /// <summary>
        /// gets/sets text for equipment tag label
        /// </summary>
        [Category("Handling")]
        [Description("Override equipment tag label")]
        [Localizable(true)]
        public string EqTagLabel
        {
            get { return lblEquipment.Text; }
            set { lblEquipment.Text = value; }
        }

        /// <summary>
        /// gets/sets text for notes label
        /// </summary>
        [Category("Handling")]
        [Description("Override notes label")]
        [Localizable(true)]
        public string NotesLabel
        {
            get { return lblNotes.Text; }
            set { lblNotes.Text = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds the text once only: with a note of "A", calling AppendNote("A") leaves it
        /// unchanged. A null argument makes Contains throw.
        /// </summary>
        public void AppendNote(string text)
        {
            if (txtNote.Text.Contains(text))
                return;

            txtNote.AppendText(text);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only recolours as the user types; blocking the tag is left to validation.
        /// </summary>
        private void TxtTagTextChanged(object sender, EventArgs e)
        {
            // check if char @ exists in tag
            if (txtTag.Text.IndexOf(ProjectIO._Delimiter) < 0)
                txtTag.BackColor = SystemColors.Window;
            else
                txtTag.BackColor = Color.Red;
        }

        /// <summary>
        /// Runs when focus leaves the tag box, after any TextChanged recolouring.
        /// </summary>
        private void TxtTagValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // make sure @ is not used, this breaks unix support for tabel naming
            if (txtTag.Text.IndexOf(ProjectIO._Delimiter) > -1)
            {
                txtTag.BackColor = Color.Red;
                // Cancelling keeps focus in the tag box until the delimiter is removed.
                e.Cancel = true;
            }
            // check if tag already exists
            if (ProjectIO.TableExists(ProjectIO.CreateTableName(txtTag.Text, ProjectIO.CurrentCalculation)))
                txtTag.BackColor = Color.BlanchedAlmond;
            else if (txtTag.BackColor != Color.Red)
                txtTag.BackColor = SystemColors.Window;
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            // The base call disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while ApplyResources sets each control's text, position and size
        /// from the culture's resources. The "$this" key does the same for the control itself. The
        /// controls are then added before layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GeneralHeader));
            lblEquipment = new Label();
            txtTag = new TextBox();
            txtNote = new TextBox();
            lblNotes = new Label();
            txtMatter = new TextBox();
            lblMatter = new Label();
            txtConstruction = new TextBox();
            lblConstruction = new Label();
            SuspendLayout();
            // 
            // lblEquipment
            // 
            resources.ApplyResources(lblEquipment, "lblEquipment");
            lblEquipment.Name = "lblEquipment";
            // 
            // txtTag
            // 
            resources.ApplyResources(txtTag, "txtTag");
            txtTag.Name = "txtTag";
            txtTag.TextChanged += new EventHandler(TxtTagTextChanged);
            txtTag.Validating += new CancelEventHandler(TxtTagValidating);
            // 
            // txtNote
            // 
            resources.ApplyResources(txtNote, "txtNote");
            txtNote.Name = "txtNote";
            // 
            // lblNotes
            // 
            resources.ApplyResources(lblNotes, "lblNotes");
            lblNotes.Name = "lblNotes";
            // 
            // txtMatter
            // 
            resources.ApplyResources(txtMatter, "txtMatter");
            txtMatter.Name = "txtMatter";
            // 
            // lblMatter
            // 
            resources.ApplyResources(lblMatter, "lblMatter");
            lblMatter.Name = "lblMatter";
            // 
            // txtConstruction
            // 
            resources.ApplyResources(txtConstruction, "txtConstruction");
            txtConstruction.Name = "txtConstruction";
            // 
            // lblConstruction
            // 
            resources.ApplyResources(lblConstruction, "lblConstruction");
            lblConstruction.Name = "lblConstruction";
            // 
            // GeneralHeader
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txtConstruction);
            Controls.Add(lblConstruction);
            Controls.Add(txtMatter);
            Controls.Add(lblMatter);
            Controls.Add(txtNote);
            Controls.Add(lblNotes);
            Controls.Add(txtTag);
            Controls.Add(lblEquipment);
            Name = "GeneralHeader";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
