namespace DalnoTra.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProjectTitle
        {
            get { return ((string)(this["ProjectTitle"])); }
            set { this["ProjectTitle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProjectNumber
        {
            get { return ((string)(this["ProjectNumber"])); }
            set { this["ProjectNumber"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Client
        {
            get { return ((string)(this["Client"])); }
            set { this["Client"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Author
        {
            get { return ((string)(this["Author"])); }
            set { this["Author"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Company
        {
            get { return ((string)(this["Company"])); }
            set { this["Company"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-GB")]
        public string UILanguage
        {
            get { return ((string)(this["UILanguage"])); }
            set { this["UILanguage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public string UITheme
        {
            get { return ((string)(this["UITheme"])); }
            set { this["UITheme"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Recent0
        {
            get { return ((string)(this["Recent0"])); }
            set { this["Recent0"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Recent1
        {
            get { return ((string)(this["Recent1"])); }
            set { this["Recent1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Recent2
        {
            get { return ((string)(this["Recent2"])); }
            set { this["Recent2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Recent3
        {
            get { return ((string)(this["Recent3"])); }
            set { this["Recent3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Recent4
        {
            get { return ((string)(this["Recent4"])); }
            set { this["Recent4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Report_CSSStyle
        {
            get { return ((string)(this["Report_CSSStyle"])); }
            set { this["Report_CSSStyle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9.80665")]
        public double Global_g
        {
            get { return ((double)(this["Global_g"])); }
            set { this["Global_g"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100000")]
        public double Global_SP
        {
            get { return ((double)(this["Global_SP"])); }
            set { this["Global_SP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.225")]
        public double Global_AirDensity
        {
            get { return ((double)(this["Global_AirDensity"])); }
            set { this["Global_AirDensity"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.21")]
        public double Global_O2Content
        {
            get { return ((double)(this["Global_O2Content"])); }
            set { this["Global_O2Content"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.65")]
        public double Agitating_PitchedBlade_PumpNum
        {
            get { return ((double)(this["Agitating_PitchedBlade_PumpNum"])); }
            set { this["Agitating_PitchedBlade_PumpNum"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int Agitating_PitchedBlade_BladesCount
        {
            get { return ((int)(this["Agitating_PitchedBlade_BladesCount"])); }
            set { this["Agitating_PitchedBlade_BladesCount"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.25")]
        public double Agitating_DiameterRatio
        {
            get { return ((double)(this["Agitating_DiameterRatio"])); }
            set { this["Agitating_DiameterRatio"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double Agitating_AgitatorElevation
        {
            get { return ((double)(this["Agitating_AgitatorElevation"])); }
            set { this["Agitating_AgitatorElevation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public double Biology_ActivationSludge
        {
            get { return ((double)(this["Biology_ActivationSludge"])); }
            set { this["Biology_ActivationSludge"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public double Biology_ExcessSludgeConc
        {
            get { return ((double)(this["Biology_ExcessSludgeConc"])); }
            set { this["Biology_ExcessSludgeConc"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.05")]
        public double Biology_FineBubble
        {
            get { return ((double)(this["Biology_FineBubble"])); }
            set { this["Biology_FineBubble"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.03")]
        public double Biology_MediumBubble
        {
            get { return ((double)(this["Biology_MediumBubble"])); }
            set { this["Biology_MediumBubble"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.25")]
        public double Biology_NtoBOD
        {
            get { return ((double)(this["Biology_NtoBOD"])); }
            set { this["Biology_NtoBOD"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.01")]
        public double Biology_OutletSludge
        {
            get { return ((double)(this["Biology_OutletSludge"])); }
            set { this["Biology_OutletSludge"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.06")]
        public double Biology_PEBOD
        {
            get { return ((double)(this["Biology_PEBOD"])); }
            set { this["Biology_PEBOD"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.15")]
        public double Biology_PEWater
        {
            get { return ((double)(this["Biology_PEWater"])); }
            set { this["Biology_PEWater"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0002778")]
        public double Biology_SettlingRate
        {
            get { return ((double)(this["Biology_SettlingRate"])); }
            set { this["Biology_SettlingRate"] = value; }
        }
    }
}
