using System;
using System.Reflection;
using Xunit;

namespace DalnoTra.Tests
{
    public class OptionsTests
    {
        public OptionsTests()
        {
            TestEnv.Init();
        }

        static T Page<T>(Options o, string name)
        {
            return (T)typeof(Options).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void ClickOk(Options o)
        {
            typeof(Options).GetMethod("BtnOKClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void OkCarriesPageValuesIntoSharedAndSettings()
        {
            using (Options o = new Options())
            {
                Page<SettingsPages.Biology>(o, "pgBiology").SettlingRate = 0.0005;
                Page<SettingsPages.Agitating>(o, "pgAgitating").PBNumOfBlades = 3;
                Page<SettingsPages.Settling>(o, "pgSettling").CriticalReynolds = 2300;
                ClickOk(o);
            }
            Assert.Equal(0.0005, Shared.biology_SettlingRate);
            Assert.Equal(0.0005, Properties.Settings.Default.Biology_SettlingRate);
            Assert.Equal(3, Properties.Settings.Default.Agitating_PitchedBlade_BladesCount);
            Assert.Equal(2300, Shared.settling_CriticalRe);
        }

        [Fact]
        public void OnlyChangedCssRaisesThemeUpdated()
        {
            Shared.CSSStyle = "body { margin: 0 }";
            int raised = 0;
            using (Options o = new Options())
            {
                o.ThemeUpdated += (s, e) => raised++;
                ClickOk(o);
            }
            Assert.Equal(0, raised);

            using (Options o = new Options())
            {
                o.ThemeUpdated += (s, e) => raised++;
                Page<SettingsPages.Report>(o, "pgReport").CSSText = "td { color: red }";
                ClickOk(o);
            }
            Assert.Equal(1, raised);
            Assert.Equal("td { color: red }", Shared.CSSStyle);
            Assert.Equal("td { color: red }", Properties.Settings.Default.Report_CSSStyle);
        }

        [Fact]
        public void CancelKeepsTheValuesInForce()
        {
            Shared.global_g = 9.81;
            double saved = Properties.Settings.Default.Global_g;
            using (Options o = new Options())
                Page<SettingsPages.General>(o, "pgGeneral").Gconst = 1.62;

            Assert.Equal(9.81, Shared.global_g);
            Assert.Equal(saved, Properties.Settings.Default.Global_g);
            using (Options o = new Options())
                Assert.Equal(9.81, Page<SettingsPages.General>(o, "pgGeneral").Gconst);
        }
    }
}
