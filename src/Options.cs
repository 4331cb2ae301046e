using System;
using System.Windows.Forms;

namespace DalnoTra
{
    public partial class Options : Form
    {
        public event EventHandler ThemeUpdated;

        protected virtual void OnThemeUpdated(EventArgs e)
        {
            ThemeUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// The pages open with the values in force, taken from Shared.
        /// </summary>
        public Options()
        {
            InitializeComponent();

            pgGeneral.Gconst = Shared.global_g;
            pgGeneral.STP = Shared.global_stdPressure;
            pgGeneral.O2Content = Shared.global_O2Content;
            pgGeneral.StdAirDensity = Shared.global_AirDensity;

            pgBiology.PEWaterProduction = Shared.biology_PEWaterProduction;
            pgBiology.PEBODProduction = Shared.biology_PEBODProduction;
            pgBiology.FineBubbleOxygen = Shared.biology_FineBubble;
            pgBiology.MediumBubbleOxygen = Shared.biology_MediumBubble;
            pgBiology.NitrogenBODRatio = Shared.biology_NtoBODRatio;
            pgBiology.SettlingRate = Shared.biology_SettlingRate;
            pgBiology.ExcessSludgeConc = Shared.biology_ExcessSludgeConc;
            pgBiology.ActivationSludgeConc = Shared.biology_ActivatedSludgeConc;
            pgBiology.OutletSludgeConc = Shared.biology_OutletSludge;

            pgAgitating.PBPumpingNumber = Shared.agitating_PBPumpingNumber;
            pgAgitating.PBNumOfBlades = Shared.agitating_PBBladesCount;
            pgAgitating.PBDiameterRatio = Shared.agitating_AgitatorRatio;
            pgAgitating.PBElevation = Shared.agitating_AgitatorAB;

            pgSettling.CriticalReynolds = Shared.settling_CriticalRe;

            pgReport.CSSText = Shared.CSSStyle;

            lbPages.SelectedIndex = 0;
        }

        void LbPagesSelectedIndexChanged(object sender, EventArgs e)
        {
            // pnlPages holds the pages in the order of the lbPages items.
            for (int i = 0; i < pnlPages.Controls.Count; i++)
                pnlPages.Controls[i].Visible = i == lbPages.SelectedIndex;
        }

        /// <summary>
        /// Writes every page value to the settings under the names MainForm.getGlobalSettings reads
        /// and to Shared, then saves the settings. The critical Reynolds number has no setting and
        /// lives in Shared only. Setting the CSS text on opening marks the page changed, so the
        /// text is compared too before the report is restyled.
        /// </summary>
        void BtnOKClick(object sender, EventArgs e)
        {
            Properties.Settings s = Properties.Settings.Default;

            s.Global_g = Shared.global_g = pgGeneral.Gconst;
            s.Global_SP = Shared.global_stdPressure = pgGeneral.STP;
            s.Global_O2Content = Shared.global_O2Content = pgGeneral.O2Content;
            s.Global_AirDensity = Shared.global_AirDensity = pgGeneral.StdAirDensity;

            s.Biology_PEWater = Shared.biology_PEWaterProduction = pgBiology.PEWaterProduction;
            s.Biology_PEBOD = Shared.biology_PEBODProduction = pgBiology.PEBODProduction;
            s.Biology_FineBubble = Shared.biology_FineBubble = pgBiology.FineBubbleOxygen;
            s.Biology_MediumBubble = Shared.biology_MediumBubble = pgBiology.MediumBubbleOxygen;
            s.Biology_NtoBOD = Shared.biology_NtoBODRatio = pgBiology.NitrogenBODRatio;
            s.Biology_SettlingRate = Shared.biology_SettlingRate = pgBiology.SettlingRate;
            s.Biology_ExcessSludgeConc = Shared.biology_ExcessSludgeConc = pgBiology.ExcessSludgeConc;
            s.Biology_ActivationSludge = Shared.biology_ActivatedSludgeConc = pgBiology.ActivationSludgeConc;
            s.Biology_OutletSludge = Shared.biology_OutletSludge = pgBiology.OutletSludgeConc;

            s.Agitating_PitchedBlade_PumpNum = Shared.agitating_PBPumpingNumber = pgAgitating.PBPumpingNumber;
            s.Agitating_PitchedBlade_BladesCount = Shared.agitating_PBBladesCount = pgAgitating.PBNumOfBlades;
            s.Agitating_DiameterRatio = Shared.agitating_AgitatorRatio = pgAgitating.PBDiameterRatio;
            s.Agitating_AgitatorElevation = Shared.agitating_AgitatorAB = pgAgitating.PBElevation;

            Shared.settling_CriticalRe = pgSettling.CriticalReynolds;

            bool restyle = pgReport.CSSChanged && pgReport.CSSText != Shared.CSSStyle;
            s.Report_CSSStyle = Shared.CSSStyle = pgReport.CSSText;
            s.Save();

            if (restyle)
                OnThemeUpdated(new EventArgs());
        }
    }
}
