/*
 * A user control that lets the user pick one of six design temperatures from a drop-down list and
 * reports the choice as an integer in °C. The list index is the state everything else reads:
 * `Temperature` derives degrees from it, and `HTMLFormattedValue` formats that result for reports.
 * When the inner combo box changes, the control raises its own `SelectedIndexChanged`, so a form
 * can subscribe once, with the control itself as the sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalnoTra
{
    /// <summary>
    /// Design temperature of a PPH vessel, chosen from the rows that Solver.PPHCreepStress knows:
    /// 10 to 60 °C in steps of 10.
    /// </summary>
    public class PPHDesignTemperature : UserControl
    {
        private Label lblDescr;
        private ComboBox cbTemperature;

        public delegate void SelectedIndexChangedDelegate(object sender, EventArgs e);

        [Description("Fires when another temperature is selected")]
        [Category("Behavior")]
        public event SelectedIndexChangedDelegate SelectedIndexChanged;

        public PPHDesignTemperature()
        {
            lblDescr = new Label() { Text = "Design temperature", AutoSize = true, Location = new System.Drawing.Point(3, 6) };
            cbTemperature = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(160, 3), Width = 70 };
            // Adds the items "10" to "60", six in all, so index i holds 10·(i+1).
            for (int t = 10; t <= 60; t += 10)
                cbTemperature.Items.Add(t.ToString());
            // Index 0 is selected before the handler is attached, so building the control raises
            // no event.
            cbTemperature.SelectedIndex = 0;
            cbTemperature.SelectedIndexChanged += CbTemperatureSelectedIndexChanged;
            Controls.Add(lblDescr);
            Controls.Add(cbTemperature);
            Size = new System.Drawing.Size(260, 28);
        }

        [Description("Caption of the value")]
        [Category("Misc")]
        [Localizable(true)]
        public string Caption
        {
            get { return lblDescr.Text; }
            set { lblDescr.Text = value; }
        }

        public int SelectedIndex
        {
            get { return cbTemperature.SelectedIndex; }
            // Values outside 0 to Items.Count−1 are ignored, so an index of 7 leaves the current
            // choice in place.
            set { if (value >= 0 && value < cbTemperature.Items.Count) cbTemperature.SelectedIndex = value; }
        }

        /// <summary>
        /// Selected temperature in °C.
        /// </summary>
        public int Temperature
        {
            // Computed from the index, not from the item text, so it depends on the item order
            // above; index 3 gives 10·4 = 40.
            get { return 10 * (SelectedIndex + 1); }
        }

        public string HTMLFormattedValue
        {
            // With the default caption and index 3 this reads "<b>Design temperature:</b> 40 °C".
            get { return "<b>" + lblDescr.Text + ":</b> " + Temperature.ToString() + " °C"; }
        }

        private void CbTemperatureSelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a subscriber nothing happens; the sender passed on is this control, not the
            // inner combo box.
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }
    }
}
