using System;
using System.Reflection;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;
using Xunit;

namespace DalnoTra.Tests
{
    public class MainFormTests
    {
        readonly MainForm form;

        public MainFormTests()
        {
            TestEnv.Init();
            Properties.Settings.Default.UILanguage = "en-GB";
            ProjectIO.FileSaved = true;
            form = new MainForm();
        }

        T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        object Call(string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        string Report { get { return Field<HtmlPanel>("htmlReportPanel").Text; } }

        static int Count(string s, string part)
        {
            return s.Split(new[] { part }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void StartShowsTheHeadAndAHeadFieldRewritesIt()
        {
            Assert.Contains("Project title", Report);
            Assert.Contains(DateTime.Today.ToString("d"), Report);
            RibbonTextBox title = Field<RibbonTextBox>("rtbProjectName");
            title.TextBoxText = "Town plant";
            Call("RtbProjectNameTextBoxValidated", form, EventArgs.Empty);
            title.TextBoxText = "City plant";
            Call("RtbProjectNameTextBoxValidated", form, EventArgs.Empty);
            Assert.Contains("<td>City plant</td>", Report);
            Assert.DoesNotContain("Town plant", Report);
            Assert.Equal(1, Count(Report, Shared.HeadTag));
            Assert.Equal("City plant", Shared.BaseFileName);
        }

        [Fact]
        public void RecordsAreAppendedRemovedByTheirLinkAndCleared()
        {
            Shared.ReportString[0] = "<p>first</p>" + Shared.EndOfPart;
            Call("ReportUpdateEvent", form, EventArgs.Empty);
            Shared.ReportString[0] = "<p>second</p>" + Shared.EndOfPart;
            Call("ReportUpdateEvent", form, EventArgs.Empty);
            Assert.False(ProjectIO.FileSaved);
            string exported = (string)Call("returnHtmlWithoutRemove");
            Assert.DoesNotContain(Shared.RemoveTag, exported);
            Assert.Contains("<p>second</p>", exported);

            string first = Report.Substring(Report.IndexOf(Shared.RemoveTag), Shared.RemoveTag.Length + 3);
            Call("htmlLinkClicked", form, new TheArtOfDev.HtmlRenderer.Core.Entities.HtmlLinkClickedEventArgs(first));
            Assert.DoesNotContain("first", Report);
            Assert.Contains("second", Report);

            Call("RbClearClick", form, EventArgs.Empty);
            Assert.DoesNotContain("second", Report);
            Assert.Contains("Project title", Report);
        }

        [Fact]
        public void LanguageSwitchRebuildsTheHeadInCzechAndBack()
        {
            Shared.ReportString[0] = "<p>record</p>" + Shared.EndOfPart;
            Call("ReportUpdateEvent", form, EventArgs.Empty);
            Call("RbCzechClick", form, EventArgs.Empty);
            Assert.Contains("Název projektu", Report);
            Assert.Contains("<p>record</p>", Report);
            Assert.Equal("Čeština", Field<RibbonButton>("rbCzech").Text);
            Call("RbEnglishClick", form, EventArgs.Empty);
            Assert.Contains("Project title", Report);
            Assert.DoesNotContain("Název projektu", Report);
            Assert.Equal("en-GB", ProjectIO.UILanguage);
        }

        [Fact]
        public void ExitWritesTheHeadAndTheRecentListToTheSettings()
        {
            RibbonTextBox client = Field<RibbonTextBox>("rtbClient");
            client.TextBoxText = "Water board";
            Call("RtbClientTextBoxValidated", form, EventArgs.Empty);
            Shared.RecentFiles.InsertItem("/p/exit.dalnomex");
            ProjectIO.FileSaved = true;
            Call("RbExitClick", form, EventArgs.Empty);
            Assert.Equal("Water board", Properties.Settings.Default.Client);
            Assert.Equal("/p/exit.dalnomex", Properties.Settings.Default.Recent0);
            Properties.Settings.Default.Reset();
        }

        [Fact]
        public void ThemeStepsAndAChangedCssRestylesTheReport()
        {
            Call("RudLayoutUpButtonClicked", form, null);
            Assert.Equal("1", Field<RibbonUpDown>("rudLayout").Value);
            Assert.NotEqual(RibbonTheme.Normal, Field<Ribbon>("ribRibbon").ThemeColor);
            Call("RudLayoutDownButtonClicked", form, null);
            Assert.Equal(RibbonTheme.Normal, Field<Ribbon>("ribRibbon").ThemeColor);

            string old = Shared.CSSStyle;
            Shared.CSSStyle = "h2 { color: red; }";
            Call("ReportThemeEvent", form, EventArgs.Empty);
            Shared.CSSStyle = old;
            Assert.Contains(Shared.CSSStyleBegin + "h2 { color: red; }" + Shared.CSSStyleEnd, Report);
            Assert.Equal(1, Count(Report, Shared.CSSStyleBegin));
        }
    }
}
