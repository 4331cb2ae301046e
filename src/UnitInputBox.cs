/*
 * Keeps one numeric value in SI base units and shows it in the text box in whichever unit the
 * combo box has selected, dividing by that unit's multiplier for display and multiplying back when
 * typed text is validated. Typed text goes through TxtValueValidating, which parses it, converts
 * it to SI, clamps it to LowLimit..UpperLimit, recolors the box and raises SIValueChanged; after
 * that, Validated raises TextManuallyChanged. Code can set the value through SIValue, TextValue or
 * the mouse wheel, and changing the unit reformats the text from the stored SI value. Units must
 * be added with AddUnit and one selected before any value is set or shown, because most paths cast
 * cbUnit.SelectedItem and read its Multiplier.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DalnoTra
{
    public partial class UnitInputBox : UserControl
    {

        #region Private fields

        /// <summary>
        /// Authoritative value in SI base units; the text box shows dSIValue / Multiplier, so a
        /// unit with multiplier 1000 shows 2500 as 2.5.
        /// </summary>
        private double dSIValue;
        private string sSIUnit;
        /// <summary>
        /// Both limits start at 0. The setters accept only values that keep low strictly below up,
        /// so with both at 0 a positive LowLimit is rejected until UpperLimit is raised first.
        /// Until the limits are set, validation clamps every nonzero entry to 0.
        /// </summary>
        private double dUpLimit;
        private double dLowLimit;
        /// <summary>
        /// Stays null until OverridePrecision accepts a format; returnFormat then falls back to
        /// Shared.TPrecision.
        /// </summary>
        private string sOverridePrecision;
        /// <summary>
        /// Gates LblDescrClick; when false, clicks on the caption raise nothing.
        /// </summary>
        private bool bClickableLabel;

        #endregion

        #region Constructor

        public UnitInputBox()
            : base()
        {
            // Must run first, since txtValue is created there and the wheel handler below attaches
            // to it.
            InitializeComponent();
            txtValue.MouseWheel += TxtValueMouseWheel;
        }

        #endregion

        #region Public properties

        // SIValue property
        // Set/Get value in SI units

        [Description("Actual value represented in SI basic unit")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public double SIValue
        {
            get { return dSIValue; }
            // Stores the value as given, with no clamping, and needs a selected unit to build the
            // display text.
            set
            {
                dSIValue = value;

                // Raise SIValueChanged event

                UnitConv unit = (UnitConv)cbUnit.SelectedItem;
                // For example, SIValue 0.25 with multiplier 0.001 displays 250 in the current
                // format.
                txtValue.Text = ((dSIValue / unit.Multiplier)).ToString(returnFormat());
                // The caption tooltip always shows the unconverted SI number.
                ttSIHover.SetToolTip(lblDescr, dSIValue.ToString(returnFormat()));

                // This path does not run TxtValueValidating; the event gets null arguments here.
                if (bTrigSIChanged)
                    OnSIValueChanged(null);

                // Only read-only boxes are flagged here; editable boxes are clamped in
                // TxtValueValidating instead. HTMLFormattedValue looks for this OrangeRed to
                // append " (!)".
                if (ReadOnly)
                {
                    if (dSIValue < dLowLimit || dSIValue > dUpLimit)
                        txtValue.BackColor = Color.OrangeRed;
                    else
                        txtValue.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }

        // SIUnit property
        // Displayed SI unit

        [Description("SI Unit")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public string SIUnit
        {
            get { return sSIUnit; }
            set { sSIUnit = value; }
        }


        // UnitSelectedIndex property
        // Selected unit index

        [Description("Unit index")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public int UnitSelectedIndex
        {
            get { return cbUnit.SelectedIndex; }
            // Indexes at or past the item count are ignored. A new index fires
            // CbUnitSelectedIndexChanged, which reformats the text from dSIValue.
            set { if (cbUnit.Items.Count > value) cbUnit.SelectedIndex = value; }
        }

        // ReadOnly property
        // Set/Get if input box is read only

        [Description("Set if this input field should be read only")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool ReadOnly
        {
            // Besides the text box, ReadOnly switches off validation and wheel stepping and
            // switches on out-of-range coloring in the SIValue setter.
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }

        // ButtonVisible property
        // Set/Get if button is visible

        [Description("Displays ... button to allow open another window")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public bool ButtonVisible
        {
            get { return btnList.Visible; }
            set { btnList.Visible = value; }
        }

        // Caption property
        // Set/Get lblDescr text

        [Description("Caption of the value")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Localizable(true)]

        public string Caption
        {
            get { return lblDescr.Text; }
            set { lblDescr.Text = value; }
        }

        // UpLimit property
        // Up limit value

        [Description("Up limit value in SI")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public double UpperLimit
        {
            get { return dUpLimit; }
            set
            {
                // The comparison is strict, so a value equal to LowLimit is ignored as well, and
                // the old limit stays.
                if (value > dLowLimit) // do not allow negative range
                {
                    dUpLimit = value;
                    // The tooltip is rebuilt whenever either limit is accepted, so it always shows
                    // both current bounds.
                    ttValue.SetToolTip(txtValue, dLowLimit.ToString(Shared.TTPrecision) + " < x < " + dUpLimit.ToString(Shared.TTPrecision) + " (SI)");
                }
            }
        }

        // LowLimit property
        // Low limit value

        [Description("Low limit value in SI")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public double LowLimit
        {
            get { return dLowLimit; }
            set
            {
                // Mirrors UpperLimit; a value equal to UpperLimit is rejected.
                if (value < dUpLimit) // do not allow negative range
                {
                    dLowLimit = value;
                    ttValue.SetToolTip(txtValue, dLowLimit.ToString(Shared.TTPrecision) + " < x < " + dUpLimit.ToString(Shared.TTPrecision) + " (SI)");
                }
            }
        }


        /// <summary>
        /// Defaults to true, so SIValueChanged fires from validation, SIValue and the mouse wheel
        /// unless switched off.
        /// </summary>
        bool bTrigSIChanged = true;
        // TrigSIVChangedEvent property
        // Trig SIValueChanged event
        [Description("True if trig SI Value changed event when value is modified")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public bool TrigSIVChangedEvent
        {
            get { return bTrigSIChanged; }
            set { bTrigSIChanged = value; }
        }

        // TextValue property
        // Text representing value, formulas and operations possible

        [Description("Text value representing number")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]

        public string TextValue
        {
            get { return txtValue.Text; }
            set
            {
                // Text that does not parse is dropped and the box keeps its old text. Accepted
                // text is read in the currently selected unit and then validated directly, which
                // converts it to SI, clamps it and raises SIValueChanged. On a read-only box the
                // validation returns at once, so only the text changes.
                if (RequestInt == false)
                {
                    // tmp variable for checks (SIValue is changed by TxtValueValidating)
                    double dTestValue;

                    // validate double precision float number
                    if (double.TryParse(value, out dTestValue))
                    {
                        txtValue.Text = value;
                        TxtValueValidating(this, new CancelEventArgs());
                    }
                    else
                        return;
                }
                else
                {
                    // tmp variable for checks (SIValue is changed by TxtValueValidating)
                    int iTestValue;

                    // validate integer number
                    if (int.TryParse(value, out iTestValue))
                    {
                        // Same as the double branch, but only integer text is accepted; the Cancel
                        // flag of the fresh arguments is not read.
                        txtValue.Text = value;
                        TxtValueValidating(this, new CancelEventArgs());

                    }
                }
            }
        }

        // UnitText

        [Description("Unit abbreviation")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string UnitText
        {
            // Returns the selected unit's abbreviation, which UnitConv.ToString supplies; needs a
            // selected item.
            get { return cbUnit.SelectedItem.ToString(); }
        }


        // ClickableLabel property
        // if clicked it runs OnLabelClicked event

        [Description("Clickable label")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public bool ClickableLabel
        {
            get { return bClickableLabel; }
            set
            {
                // The order of setting ClickableLabel and BoldLabel matters.
                bClickableLabel = value;

                if (bClickableLabel == true)
                {
                    lblDescr.Cursor = Cursors.Hand;
                    lblDescr.ForeColor = SystemColors.Highlight;
                    // The new font carries only the Underline style, so a bold caption loses its
                    // bold here.
                    lblDescr.Font = new System.Drawing.Font(lblDescr.Font, FontStyle.Underline); ;

                }
                else
                {
                    lblDescr.Cursor = Cursors.Default;
                    lblDescr.ForeColor = SystemColors.ControlText;
                    // Regular removes bold and underline alike, so turning this off also clears
                    // BoldLabel.
                    lblDescr.Font = new System.Drawing.Font(lblDescr.Font, FontStyle.Regular);
                }
            }

        }

        // HintButton property
        // Shows i button in the user control, which popup with HintMessage

        [Description("Shows i button to give a quick hint stored in HintMessage")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public bool HintButton
        {
            // Only shows or hides the button; the message it pops up comes from HintMessage.
            get { return btnHint.Visible; }
            set { btnHint.Visible = value; }
        }

        // UnitSelection
        // If false unit selection combo boxi is hidden

        [Description("If true unit selection combo is shown")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]

        public bool ShowUnitSelection
        {
            get { return cbUnit.Visible; }
            set { cbUnit.Visible = value; }
        }

        // RequestInt
        // If true, integer is requested instead of double type number

        private bool bRequestInt = false;

        [Description("If true integer value is requested as input")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]

        public bool RequestInt
        {
            get { return bRequestInt; }
            set { bRequestInt = value; }
        }

        // HintMessage

        private string sHintMessage = "";

        [Description("Message displayed in MsgBox after i button is clicked")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Localizable(true)]

        public string HintMessage
        {
            get { return sHintMessage; }
            set
            {
                sHintMessage = value;

                // An empty message leaves the earlier tooltip in place, while BtnHintClick shows
                // whatever sHintMessage holds, including empty text.
                if (sHintMessage != "")
                {
                    ttHintButton.SetToolTip(btnHint, sHintMessage);
                }
 
            }
        }

        // BoldLabel property
        // Change lblDescr font to bold

        [Description("True for bold caption")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public bool BoldLabel
        {
            get { return lblDescr.Font.Bold; }
            set
            {
                if (value == true)
                {
                    // Replaces the whole style, so an underline set by ClickableLabel is dropped.
                    lblDescr.Font = new System.Drawing.Font(lblDescr.Font, FontStyle.Bold);
                }
                else
                {
                    lblDescr.Font = new System.Drawing.Font(lblDescr.Font, FontStyle.Regular);
                }

            }
        }

        /// <summary>
        /// Wraps each run of digits and minus signs in sup tags, so "m2" becomes
        /// "m&lt;sup&gt;2&lt;/sup&gt;" and "s-1" becomes "s&lt;sup&gt;-1&lt;/sup&gt;". Only the
        /// exact string "-" maps to empty text.
        /// </summary>
        private string UnitToHtml(string unit)
        {
            if (unit == "-")
                return "";
            
            string buf = "";

            bool normal = true;

            for (int i = 0; i < unit.Length; i++)
            {
                if (IsNumber(unit[i]))
                {
                    if (normal)
                    {
                        buf += "<sup>";
                        normal = false;
                    }
                }
                else
                {
                    if (!normal)
                    {
                        buf += "</sup>";
                        normal = true;
                    }
                }

                buf += unit[i];
            }

            // Closes a run that reaches the end of the string, as in "m2".
            if (!normal)
            {
                buf += "</sup>";
            }

            return buf;
        }

        // HTMLFormattedValue
        // In HTML format

        [Description("Caption and value formatted using HTML tags")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public string HTMLFormattedValue
        {
            get
            {
                string buf = "";
                // Only read-only boxes colored OrangeRed by the SIValue setter get the marker;
                // editable boxes clamped to Pink or Aquamarine do not.
                if (ReadOnly && txtValue.BackColor == Color.OrangeRed)
                {
                    buf = " (!)";
                }
                // Builds "<b>Caption:</b> text unit" from the displayed text, so the value appears
                // in the selected unit and current format; needs a selected unit.
                return "<b>" + lblDescr.Text + ":</b> " + txtValue.Text + " " + UnitToHtml( cbUnit.SelectedItem.ToString() )  + buf;
            }
        }


        // UnitedValue property
        // Value shown in selected units but without trialing unit 

        [Description("Value show in selected units")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public double UnitedValue
        {
            // Parsed text wins even before it is validated, so a typed 999 that validation would
            // clamp is returned as 999 until focus leaves.
            get
            {
                double tmp;

                // When the text does not parse, the SI value is converted to the selected unit.
                if (double.TryParse(txtValue.Text, out tmp))
                    return tmp;
                else
                    return dSIValue / ((UnitConv)cbUnit.SelectedItem).Multiplier;
            }
        }

        // OverridePrecision property
        // Forces precision override

        [Description("Overrides default precision")]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]

        public string OverridePrecision
        {
            // Write-only. A format that makes double.ToString throw is ignored and the earlier one
            // is kept. The current text is not reformatted; the new format applies from the next
            // conversion.
            set
            {
                if (TryFormat(value))
                    sOverridePrecision = value;
            }
        }

        #region Public Methods

        // IsWithinLimits()
        // Check if value is within limits: true yes, false - no (do not update class variables)

        public bool IsWithinLimits()
        {
            // Both bounds are inclusive. A value clamped by validation always passes, but SIValue
            // can store a value outside them.
            if (dSIValue >= dLowLimit && dSIValue <= dUpLimit)
                return true;
            else
                return false;
        }

        // AddUnit
        // Adds unit specyfing abbreviation and how many parrent units are in this unit defined

        public void AddUnit(string unitAbbrev, double multiplier)
        {
            // Multiplier is how many SI base units one of this unit holds. Adding does not select
            // it, so the first unit still needs UnitSelectedIndex.
            UnitConv newUnitConv = new UnitConv(unitAbbrev, multiplier);
            cbUnit.Items.Add(newUnitConv);
        }

        // ChangeUnitMultiplier
        // Change multiplier for given unit
        public void ChangeUnitMultiplier(string unitAbbrev, double newMultiplier)
        {
            // Find index for given unitAbbrev
            int indAbbrev = UnitIndex(unitAbbrev);

            // An unknown abbreviation (-1) is ignored; when abbreviations repeat, only the first
            // match is replaced.
            if (indAbbrev != -1)
            {
                // A selected unit stays selected, and its text is converted with the new multiplier.
                bool bSelected = cbUnit.SelectedIndex == indAbbrev;
                // remove unit from cbUnit list
                cbUnit.Items.RemoveAt(indAbbrev);

                // add unit at the same place with new multiplier
                UnitConv newUnit = new UnitConv(unitAbbrev, newMultiplier);
                // dSIValue is not touched, so only the displayed number moves.
                cbUnit.Items.Insert(indAbbrev, newUnit);
                if (bSelected)
                    cbUnit.SelectedIndex = indAbbrev;
            }
        }

        //ClearUnits

        public void ClearUnits()
        {
            // Leaves no unit selected; code that reads SelectedItem needs a unit added and
            // selected again.
            cbUnit.Items.Clear();
        }

        public int UnitIndex(string u)
        {
            // Matches ToString, which is the abbreviation, exactly and case-sensitively, and
            // returns the first hit.
            for (int i = 0; i < cbUnit.Items.Count; i++)
            {
                if (cbUnit.Items[i].ToString() == u)
                {
                    return i;
                }
            }

            return -1;
        }

        #endregion


        // TryFormat(string format)
        // Try format string to check if exception is thrown

        public static bool TryFormat(string format)
        {
            // Only FormatException is caught; null or empty formats pass, because double.ToString
            // treats them as the general format.
            try
            {
                // The format is tried on a double, as the value is formatted with it.
                0.0.ToString(format);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }


        // ForceColorBackground(Color c)
        // Force color background to text box

        public void ForceColorBackground(System.Drawing.Color c)
        {
            // The color lasts until the next validation or read-only SIValue assignment repaints
            // the box.
            txtValue.BackColor = c;
        }

        #endregion

        #region Public events

        // Public events

        [Description("Fires when the unit is changed")]
        [Category("Behavior")]
        public event UnitChangedEventHandler UnitChanged;

        /// <summary>
        /// Each event below follows one pattern: a delegate type, the event, and a protected
        /// virtual On method that raises it with this as sender only when someone has subscribed.
        /// </summary>
        public delegate void UnitChangedEventHandler(object sender, System.EventArgs e);
        protected virtual void OnUnitChanged(EventArgs e)
        {
            if (UnitChanged != null)
                UnitChanged(this, e);
        }

        [Description("Fires when button is clicked")]
        [Category("Action")]
        public event ButtonClickedEventHandler ButtonClicked;

        public delegate void ButtonClickedEventHandler(object sender, System.EventArgs e);
        protected virtual void OnButtonClicked(EventArgs e)
        {
            if (ButtonClicked != null)
                ButtonClicked(this, e);
        }

        [Description("Fires when manually changed")]
        [Category("Focus")]
        public event TextManuallyChangedEventHandler TextManuallyChanged;

        public delegate void TextManuallyChangedEventHandler(object sender, System.EventArgs e);
        protected virtual void OnTextManuallyChanged(EventArgs e)
        {
            if (TextManuallyChanged != null)
                TextManuallyChanged(this, e);
        }

        [Description("Fires when value stored in SI is changed")]
        [Category("Behavior")]
        public event SIValueChangedEventHandler SIValueChanged;

        public delegate void SIValueChangedEventHandler(object sender, System.EventArgs e);
        /// <summary>
        /// Raised from validation with its CancelEventArgs, and from the SIValue setter with null.
        /// </summary>
        protected virtual void OnSIValueChanged(EventArgs e)
        {
            if (SIValueChanged != null)
                SIValueChanged(this, e);
        }

        [Description("Fires when label text is clicked")]
        [Category("Action")]
        public event LabelClickedEventHandler LabelClicked;

        public delegate void LabelClickedEventHandler(object sender, System.EventArgs e);
        protected virtual void OnLabelClicked(EventArgs e)
        {
            // With no subscriber the text is not validated either.
            if (LabelClicked != null)
            {
                // validate on focus exit
                CancelEventArgs vArgs = new CancelEventArgs();
                // Validation runs first, so a click can clamp the value and raise SIValueChanged
                // before LabelClicked; with text that does not parse, the box turns red and
                // LabelClicked is not raised.
                TxtValueValidating(this, vArgs);

                if (!vArgs.Cancel)
                    LabelClicked(this, e);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Digits and the minus sign start a superscript run in UnitToHtml; char.IsDigit also
        /// accepts Unicode decimal digits.
        /// </summary>
        private bool IsNumber(char s)
        {
            bool buf = false;

            if (char.IsDigit(s))
                buf = true;

            if (s == '-')
                buf = true;

            return buf;
        }

        /// <summary>
        /// Single source of the number format used for the text box and the SI tooltip.
        /// </summary>
        private string returnFormat()
        {
            if (sOverridePrecision == null)
                return Shared.TPrecision;
            else
                return sOverridePrecision;
        }
        #endregion

        #region Controls event handlers

        /// <summary>
        /// Runs on focus loss and from TextValue and OnLabelClicked. Read-only boxes skip it, so
        /// their value changes only through SIValue.
        /// </summary>
        private void TxtValueValidating(object sender, CancelEventArgs e)
        {
            if (ReadOnly)
                return;

            // Check value & update txtValue bg color

            bool parseFailed = false;

            // check if value is valid number (either int or double)
            int tmpi; double tmpd;
            if (RequestInt)
                parseFailed |= !int.TryParse(txtValue.Text, out tmpi);
            else
                parseFailed |= !double.TryParse(txtValue.Text, out tmpd);


            // Cancel keeps focus in the text box in WinForms, and the Validated step that raises
            // TextManuallyChanged does not run.
            if (parseFailed)
            {
                txtValue.BackColor = Color.Red;
                e.Cancel = true;
                return;
            }

            // double.Parse also covers integer mode, since any int text parses as a double.
            double tValue = double.Parse(txtValue.Text);

            UnitConv unit = (UnitConv)cbUnit.SelectedItem;
            // For example, text 2.5 with multiplier 1000 gives 2500 SI.
            dSIValue = tValue * unit.Multiplier;
            txtValue.BackColor = System.Drawing.SystemColors.Window;

            // For example, LowLimit 0 and typed -3 give 0 SI, a pink box and text rewritten to 0
            // in the current format.
            if (dSIValue < dLowLimit)
            {
                dSIValue = dLowLimit;
                txtValue.BackColor = Color.Pink;
                txtValue.Text = ((dSIValue / unit.Multiplier)).ToString(returnFormat());
            }


            // Checked after the low bound; aquamarine marks clamping to the upper limit.
            if (dSIValue > dUpLimit)
            {
                dSIValue = dUpLimit;
                txtValue.BackColor = Color.Aquamarine;
                txtValue.Text = ((dSIValue / unit.Multiplier)).ToString(returnFormat());
            }

            // update ttSIHover tooltip

            ttSIHover.SetToolTip(lblDescr, dSIValue.ToString(returnFormat()));

            // Update SIValueChanged event

            if (bTrigSIChanged)
                OnSIValueChanged(e);
        }

        private void TxtValueTextChanged(object sender, EventArgs e)
        {
        }

        private void UnitInputBoxValidating(object sender, CancelEventArgs e)
        {
        }

        private void CbUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            UnitConv unit = (UnitConv)cbUnit.SelectedItem;
            // ChangeUnitMultiplier leaves no unit selected while it replaces the selected one.
            if (unit == null)
                return;

            double tValue;
            // Non-numeric text is left alone. Otherwise the SI value stays fixed and the number
            // changes: 2500 SI shown as 2.5 with multiplier 1000 becomes 2500 with multiplier 1.
            if (Double.TryParse(txtValue.Text, out tValue))
                txtValue.Text = ((dSIValue / unit.Multiplier)).ToString(returnFormat());

            // Raised even when the text did not parse.
            OnUnitChanged(e);
        }

        private void BtnListClick(object sender, EventArgs e)
        {
            OnButtonClicked(e);
        }

        private void CbUnitEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// WinForms calls this only after validation was not cancelled, so TextManuallyChanged
        /// follows each valid focus exit, whether or not the value changed.
        /// </summary>
        private void TxtValueValidated(object sender, EventArgs e)
        {
            // OnTextManuallyChanged event, without OnValueChanged event

            OnTextManuallyChanged(e);
        }

        // Allow to increase and decrease value with mouse wheel
        private void TxtValueMouseWheel(object sender, MouseEventArgs e)
        {
            if (ReadOnly)
                return;

            // Step is 1% of the current SI value's size, e.g. 200 or -200 gives steps of 2. At zero
            // the step falls back to LowLimit, so with LowLimit 0 the wheel leaves a zero value
            // unchanged.
            double step = Math.Abs(dSIValue) / 100.0;

            if (step == 0) step = dLowLimit;

            // Steps go through the SIValue setter, so the text is reformatted and SIValueChanged
            // fires. A zero Delta does nothing.
            if (e.Delta > 0)
            {
                // Steps that would pass a limit land on it: at 200 with UpperLimit 201, the step
                // of 2 gives 201.
                if (dSIValue + step <= dUpLimit)
                    SIValue = dSIValue + step;
                else
                    SIValue = dUpLimit;
            }
            else
            {
                if (e.Delta < 0)
                {
                    if (dSIValue - step >= dLowLimit)
                        SIValue = dSIValue - step;
                    else
                        SIValue = dLowLimit;
                }
            }
        }

        private void BtnHintClick(object sender, EventArgs e)
        {
            // The dialog title comes from the "QuickHelp" resource string.
            MessageBox.Show(sHintMessage, Shared.rmSource.GetString("QuickHelp"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void LblDescrClick(object sender, EventArgs e)
        {
            // Label clicks are ignored unless ClickableLabel was set.
            if (bClickableLabel == true)
                OnLabelClicked(e);
        }

        private void txtValue_MouseHover(object sender, EventArgs e)
        {
        }

        private void txtValue_MouseEnter(object sender, EventArgs e)
        {
        }

        #endregion

        #region Unit conversion item

        // Unit abbreviation with number of SI units it contains

        private class UnitConv
        {
            /// <summary>
            /// One combo box entry: the abbreviation shown, and the SI base units per one of this
            /// unit. ToString is what the combo box displays and what UnitIndex, UnitText and
            /// HTMLFormattedValue match and print.
            /// </summary>
            public UnitConv(string sAbbrev, double dMult)
            {
                Abbreviation = sAbbrev;
                Multiplier = dMult;
            }

            public string Abbreviation { get; set; }

            public double Multiplier { get; set; }

            public override string ToString()
            {
                return Abbreviation;
            }
        }

        #endregion
    }
}
