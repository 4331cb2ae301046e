/*
 * Opens the Options dialog in code, sets values on its settings pages through their private
 * fields, and invokes the OK handler as a click would. OK copies page values into Shared and
 * Properties.Settings. It raises ThemeUpdated only when the CSS text differs from Shared.CSSStyle.
 * A dialog disposed without OK changes neither, and Dispose restores the Shared values captured
 * when each test instance is created.
 */
using System;
using System.Reflection;
using Xunit;

using static DalnoTra.Tests.TestEnv;

namespace DalnoTra.Tests
{
    public class OptionsTests : IDisposable
    {
        /// <summary>
        /// Captured when the test instance is built, before the test body changes them, so Dispose
        /// can restore them.
        /// </summary>
        readonly double settlingRate = Shared.biology_SettlingRate;
        readonly int blades = Shared.agitating_PBBladesCount, criticalRe = Shared.settling_CriticalRe;
        readonly string css = Shared.CSSStyle;

        public OptionsTests()
        {
            TestEnv.Init();
        }

        /// <summary>
        /// Puts back the Shared values these tests change and writes them to the settings again.
        /// </summary>
        public void Dispose()
        {
            Shared.biology_SettlingRate = settlingRate;
            Shared.agitating_PBBladesCount = blades;
            Shared.settling_CriticalRe = criticalRe;
            Shared.CSSStyle = css;
            // A fresh dialog's pages start from the restored Shared values, as the last test shows
            // for Gconst, so OK writes them back into the settings.
            using (Options o = new Options())
                Click(o, "BtnOKClick");
        }

        [Fact]
        public void OkCarriesPageValuesIntoSharedAndSettings()
        {
            using (Options o = new Options())
            {
                F<SettingsPages.Biology>(o, "pgBiology").SettlingRate = 0.0005;
                F<SettingsPages.Agitating>(o, "pgAgitating").PBNumOfBlades = 3;
                F<SettingsPages.Settling>(o, "pgSettling").CriticalReynolds = 2300;
                Click(o, "BtnOKClick");
            }
            Assert.Equal(0.0005, Shared.biology_SettlingRate);
            Assert.Equal(0.0005, Properties.Settings.Default.Biology_SettlingRate);
            // The blade count is checked only in the settings.
            Assert.Equal(3, Properties.Settings.Default.Agitating_PitchedBlade_BladesCount);
            Assert.Equal(2300, Shared.settling_CriticalRe);
        }

        [Fact]
        public void OnlyChangedCssRaisesThemeUpdated()
        {
            // Set before the dialog opens, so the report page shows this same text and OK finds
            // nothing changed.
            Shared.CSSStyle = "body { margin: 0 }";
            int raised = 0;
            using (Options o = new Options())
            {
                o.ThemeUpdated += (s, e) => raised++;
                Click(o, "BtnOKClick");
            }
            Assert.Equal(0, raised);

            using (Options o = new Options())
            {
                o.ThemeUpdated += (s, e) => raised++;
                F<SettingsPages.Report>(o, "pgReport").CSSText = "td { color: red }";
                Click(o, "BtnOKClick");
            }
            Assert.Equal(1, raised);
            Assert.Equal("td { color: red }", Shared.CSSStyle);
            Assert.Equal("td { color: red }", Properties.Settings.Default.Report_CSSStyle);
        }

        [Fact]
        public void CancelKeepsTheValuesInForce()
        {
            double g = Shared.global_g, saved = Properties.Settings.Default.Global_g;
            using (Options o = new Options())
                F<SettingsPages.General>(o, "pgGeneral").Gconst = 1.62;

            Assert.Equal(g, Shared.global_g);
            Assert.Equal(saved, Properties.Settings.Default.Global_g);
            using (Options o = new Options())
                Assert.Equal(g, F<SettingsPages.General>(o, "pgGeneral").Gconst);
        }
    }
}
