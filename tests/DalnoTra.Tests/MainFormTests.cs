/*
 * Drives MainForm through reflection. Each test sets a ribbon field or Shared.ReportString, then
 * invokes the private handler that a click or event would reach. It then reads the report HTML
 * back from the form's HtmlPanel. The report is a head followed by records; each record ends in
 * Shared.EndOfPart and carries a remove link made of Shared.RemoveTag and a three-character
 * number. All tests share the static Shared, ProjectIO and settings state, so each starts from a
 * freshly built form with the English head and a saved project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;
using Xunit;

using static DalnoTra.Tests.TestEnv;

namespace DalnoTra.Tests
{
    public class MainFormTests
    {
        readonly MainForm form;

        public MainFormTests()
        {
            // Runs TestEnv's static constructor, which loads the English resources, the recent
            // list and the project data set before MainForm is built.
            TestEnv.Init();
            Properties.Settings.Default.UILanguage = "en-GB";
            ProjectIO.FileSaved = true;
            form = new MainForm();
        }

        /// <summary>
        /// Reads the panel's whole HTML, head and records, afresh on each use, so it reflects the
        /// last handler call.
        /// </summary>
        string Report { get { return F<HtmlPanel>(form, "htmlReportPanel").Text; } }

        static int Count(string s, string part)
        {
            // Counts non-overlapping occurrences: splitting "a<x>b<x>" by "<x>" gives three
            // pieces, so the result is 2.
            return s.Split(new[] { part }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void StartShowsTheHeadAndAHeadFieldRewritesIt()
        {
            Assert.Contains("Project title", Report);
            // The head starts with today's date in the current culture's short date format.
            Assert.Contains(DateTime.Today.ToString("d"), Report);
            RibbonTextBox title = F<RibbonTextBox>(form, "rtbProjectName");
            title.TextBoxText = "Town plant";
            Call(form, "RtbProjectNameTextBoxValidated", form, EventArgs.Empty);
            title.TextBoxText = "City plant";
            Call(form, "RtbProjectNameTextBoxValidated", form, EventArgs.Empty);
            Assert.Contains("<td>City plant</td>", Report);
            Assert.DoesNotContain("Town plant", Report);
            Assert.Equal(1, Count(Report, Shared.HeadTag));
            // The project title also becomes the base file name.
            Assert.Equal("City plant", Shared.BaseFileName);
        }

        [Fact]
        public void RecordsAreAppendedRemovedByTheirLinkAndCleared()
        {
            // Every record handed to the form ends in EndOfPart, which marks where one record
            // stops and the next begins.
            Shared.ReportString[0] = "<p>first</p>" + Shared.EndOfPart;
            Call(form, "ReportUpdateEvent", form, EventArgs.Empty);
            Shared.ReportString[0] = "<p>second</p>" + Shared.EndOfPart;
            Call(form, "ReportUpdateEvent", form, EventArgs.Empty);
            Assert.False(ProjectIO.FileSaved);
            // The export keeps the records but strips the remove links.
            string exported = (string)Call(form, "returnHtmlWithoutRemove");
            Assert.DoesNotContain(Shared.RemoveTag, exported);
            Assert.Contains("<p>second</p>", exported);

            // The first RemoveTag plus its three-character number is the first record's link;
            // clicking it must remove that record alone.
            string first = Report.Substring(Report.IndexOf(Shared.RemoveTag), Shared.RemoveTag.Length + 3);
            Call(form, "htmlLinkClicked", form, new TheArtOfDev.HtmlRenderer.Core.Entities.HtmlLinkClickedEventArgs(first));
            Assert.DoesNotContain("first", Report);
            Assert.Contains("second", Report);

            // Clearing drops all records and rebuilds the English head.
            Call(form, "RbClearClick", form, EventArgs.Empty);
            Assert.DoesNotContain("second", Report);
            Assert.Contains("Project title", Report);
        }

        [Fact]
        public void LanguageSwitchRebuildsTheHeadInCzechAndBack()
        {
            Shared.ReportString[0] = "<p>record</p>" + Shared.EndOfPart;
            Call(form, "ReportUpdateEvent", form, EventArgs.Empty);
            // Switching language rebuilds only the head; existing records stay as they were.
            Call(form, "RbCzechClick", form, EventArgs.Empty);
            Assert.Contains("Název projektu", Report);
            Assert.Contains("<p>record</p>", Report);
            Assert.Equal("Čeština", F<RibbonButton>(form, "rbCzech").Text);
            Call(form, "RbEnglishClick", form, EventArgs.Empty);
            Assert.Contains("Project title", Report);
            Assert.DoesNotContain("Název projektu", Report);
            Assert.Equal("en-GB", ProjectIO.UILanguage);
        }

        [Fact]
        public void ExitWritesTheHeadAndTheRecentListToTheSettings()
        {
            RibbonTextBox client = F<RibbonTextBox>(form, "rtbClient");
            client.TextBoxText = "Water board";
            Call(form, "RtbClientTextBoxValidated", form, EventArgs.Empty);
            Shared.RecentFiles.InsertItem("/p/exit.dalnomex");
            ProjectIO.FileSaved = true;
            // Exit copies head fields such as the client, and the top recent file, into
            // Properties.Settings.
            Call(form, "RbExitClick", form, EventArgs.Empty);
            Assert.Equal("Water board", Properties.Settings.Default.Client);
            Assert.Equal("/p/exit.dalnomex", Properties.Settings.Default.Recent0);
            // Resets to the default settings so the client and recent entry written here do not
            // reach later tests, which run one at a time against the same settings.
            Properties.Settings.Default.Reset();
        }

        [Fact]
        public void ARecentProjectBringsItsDateAndABrokenOneLeavesANewProject()
        {
            // A unique temp name keeps this file apart from any other.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dalnomex");
            ProjectIO.Date = "1.2.2020";
            ProjectIO.SaveData(path, Report);
            F<RibbonTextBox>(form, "rtbDate").TextBoxText = DateTime.Today.ToString("d");
            Shared.RecentFiles.InsertItem(path);
            // ORL_Click opens the file of the recent item it is sent; the entry just inserted is
            // at index 0.
            Call(form, "ORL_Click", F<List<RibbonOrbRecentItem>>(form, "_orlList")[0], EventArgs.Empty);
            Assert.Equal("1.2.2020", F<RibbonTextBox>(form, "rtbDate").TextBoxText);
            // a record added to the opened project gets a number of its own, and its link removes it
            string record = Shared.BeforeRT + Shared.RemoveTag + "000" + Shared.RemoveLink + Shared.AfterRT + "<p>old</p>" + Shared.EndOfPart;
            F<HtmlPanel>(form, "htmlReportPanel").Text += record;
            ProjectIO.SaveData(path, Report);
            Call(form, "ORL_Click", F<List<RibbonOrbRecentItem>>(form, "_orlList")[0], EventArgs.Empty);
            Shared.ReportString[0] = "<p>new</p>" + Shared.EndOfPart;
            Call(form, "ReportUpdateEvent", form, EventArgs.Empty);
            // The last remove link belongs to the record added after reopening. Removing it leaves
            // the stored record numbered 000 in place, which shows the new record got a different
            // number.
            string link = Report.Substring(Report.LastIndexOf(Shared.RemoveTag), Shared.RemoveTag.Length + 3);
            Call(form, "htmlLinkClicked", form, new TheArtOfDev.HtmlRenderer.Core.Entities.HtmlLinkClickedEventArgs(link));
            Assert.Contains("<p>old</p>", Report);
            Assert.DoesNotContain("<p>new</p>", Report);

            // A file holding only an empty Project element does not open as a project, and the
            // form falls back to a new, untitled project with the default head.
            File.WriteAllText(path, "<Project />");
            Shared.RecentFiles.InsertItem(path);
            Call(form, "ORL_Click", F<List<RibbonOrbRecentItem>>(form, "_orlList")[0], EventArgs.Empty);
            File.Delete(path);
            Assert.Contains("Project title", Report);
            Assert.Equal("DalnoTra   [Untitled]", form.Text);
        }

        [Fact]
        public void ThemeStepsAndAChangedCssRestylesTheReport()
        {
            // One step up moves the layout counter to 1 and changes the ribbon theme, whose name
            // ProjectIO.UITheme records. One step down returns it to Normal.
            Call(form, "RudLayoutUpButtonClicked", form, null);
            Assert.Equal("1", F<RibbonUpDown>(form, "rudLayout").Value);
            Assert.NotEqual(RibbonTheme.Normal, F<Ribbon>(form, "ribRibbon").ThemeColor);
            Assert.Equal(F<Ribbon>(form, "ribRibbon").ThemeColor.ToString(), ProjectIO.UITheme);
            Call(form, "RudLayoutDownButtonClicked", form, null);
            Assert.Equal(RibbonTheme.Normal, F<Ribbon>(form, "ribRibbon").ThemeColor);

            string old = Shared.CSSStyle;
            // ReportThemeEvent reads Shared.CSSStyle when called, so the old value can be put back
            // right after, keeping later tests on the original style.
            Shared.CSSStyle = "h2 { color: red; }";
            Call(form, "ReportThemeEvent", form, EventArgs.Empty);
            Shared.CSSStyle = old;
            Assert.Contains(Shared.CSSStyleBegin + "h2 { color: red; }" + Shared.CSSStyleEnd, Report);
            // The style block is replaced, not added, so exactly one begin marker remains.
            Assert.Equal(1, Count(Report, Shared.CSSStyleBegin));
        }
    }
}
