/*
 * Keeps the calculation report as one HTML string in an HtmlPanel and builds the main ribbon
 * window around it. Calculation dialogs fill Shared.ReportString and raise ReportUpdated, and
 * actualizeReport then appends each entry behind a numbered remove marker. The header table
 * between Shared.HeadTag and Shared.HeadClose, and the style block between CSSStyleBegin and
 * CSSStyleEnd, are rewritten in place by FindReplaceHTML whenever a header field, the theme or the
 * style changes. Saving, HTML and PDF export and printing all read the panel text, and the export
 * and print paths strip the markers first. Settings are read in the constructor and written back
 * on exit and on closing.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using Ionic.Zip;
using OpenHtmlToPdf;
using System.Diagnostics;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace DalnoTra
{
	public partial class MainForm : Form
	{
		private string[] reportStrings;
		/// <summary>
		/// report counter
		/// </summary>
		int iRecords;
		/// <summary>
		/// Recent files
		/// </summary>
		private RecentManager _rm;
		/// <summary>
		/// One ribbon recent item per entry of Shared.RecentFiles.RecentItems, built once in the
		/// constructor and matched to that list by index; ChangeLanguage re-adds these same objects
		/// to the rebuilt ribbon.
		/// </summary>
		private List <RibbonOrbRecentItem> _orlList;
		/// <summary>
		/// List of ribbon themes
		/// </summary>
		List<string> lThemes;
		public HtmlPanel TestPanel;
		/// <summary>
		/// Created in the constructor rather than by InitializeComponent, so it outlives
		/// ChangeLanguage, which clears the controls and reruns InitializeComponent; its Text is
		/// the document that saving, export and printing use.
		/// </summary>
		HtmlPanel htmlReportPanel;

		/// <summary>
		/// Wraps the header in HeadTag and HeadClose so that FindReplaceHTML can later find and
		/// replace the whole block. Labels come from the current resource manager and values come
		/// from ProjectIO as they stand.
		/// </summary>
		private string createHeaderTable()
		{
			return Shared.HeadTag
				+ Shared.rmSource.GetString("_repHead")
				+ "<table width=\"80%\" class=\"stamp\">"
				+ "<tr>"
				+ "<td>" + Shared.rmSource.GetString("_repTitle") + "</td>" + "<td>" + ProjectIO.ProjectTitle + "</td>"
				+ "<td>" + Shared.rmSource.GetString("_repAuthor") + "</td>" + "<td>" + ProjectIO.Author + "</td>"
				+ "</tr>"
				+ "<tr>"
				+ "<td>" + Shared.rmSource.GetString("_repNumber") + "</td>" + "<td>" + ProjectIO.ProjectNumber + "</td>"
				+ "<td>" + Shared.rmSource.GetString("_repCompany") + "</td>" + "<td>" + ProjectIO.Company + "</td>"
				+ "</tr>"
				+ "<tr>"
				+ "<td>" + Shared.rmSource.GetString("_repClient") + "</td>" + "<td>" + ProjectIO.Client + "</td>"
				+ "<td>" + Shared.rmSource.GetString("_repDate") + "</td>" + "<td>" + ProjectIO.Date + "</td>"
				+ "</tr>"
				+ "</table>"
				+ Shared.HeadClose;
		}

		/// <summary>
		/// Run after a language switch. It keeps everything from the first record marker to the end
		/// of the text and regenerates the document head, style block and header table with the new
		/// resource strings, so the records themselves stay in the old language.
		/// </summary>
		void translateReport()
		{
			//finds start of project
			int iStartOfRecords = htmlReportPanel.Text.IndexOf(Shared.BeforeRT + Shared.RemoveTag);
			// If no marker is found the rebuilt report has no records at all.
			string sRecords = "";
			//if found - extracts it
			if (iStartOfRecords != -1)
			{
				// With text length 1000 and the first marker at 600, this takes the last 400
				// characters.
				int iLength = htmlReportPanel.Text.Length - iStartOfRecords;
				sRecords = htmlReportPanel.Text.Substring(iStartOfRecords, iLength);
			}
			//creates report
			htmlReportPanel.Text = Shared.HTMLDocHeader
				+ Shared.CSSStyleBegin + Shared.CSSStyle + Shared.CSSStyleEnd
				+ Shared.DALNOMEX
				+ createHeaderTable()
				+ "<hr>"
				//add records
				+ sRecords;
		}

		/// <summary>
		/// Appends every non-empty entry of Shared.ReportString to the panel, each behind a
		/// remove-link marker numbered with iRecords. The counter also advances for empty entries,
		/// so numbers can skip: entries {"", "a"} with iRecords at 4 give one record numbered
		/// "005". Numbers already in the panel, such as those of an opened project, are skipped.
		/// </summary>
		private void actualizeReport()
		{
			for (int i = 0; i < Shared.ReportString.Length; i++)
			{
				string sTmp;
				if (Shared.ReportString[i] != "")
				{					
					// The closing quote bounds the number, so a search for "012\"" does not match
					// a record numbered "0123". Numbers above 999 get four digits from the "000"
					// format.
					while (htmlReportPanel.Text.Contains(Shared.RemoveTag + iRecords.ToString("000") + "\""))
						iRecords++;
					// htmlLinkClicked later finds this marker by BeforeRT plus the link and
					// deletes up to the next Shared.EndOfPart.
					sTmp = Shared.BeforeRT + Shared.RemoveTag + iRecords.ToString("000") + Shared.RemoveLink + Shared.AfterRT;
					htmlReportPanel.Text += sTmp + Shared.ReportString[i];
				}
				iRecords++;
			}
			Array.Resize(ref Shared.ReportString, 1);
			// Scrolls to the end so the newly appended records are visible.
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			// Marks the project as unsaved, so New and Exit will ask whether to save it.
			ProjectIO.FileSaved = false;
			Refresh();
		}

		/// <summary>
		/// Copies the selection as plain text. Nothing is copied when the selection is empty.
		/// </summary>
		private void copySelection()
		{
			if (htmlReportPanel.SelectedText.Length > 0)
				Clipboard.SetText(htmlReportPanel.SelectedText); 
		}

		/// <summary>
		/// Copies the selection's HTML markup, using the plain text length only to test whether
		/// anything is selected.
		/// </summary>
		private void copyHTMLSelection()
		{
			if (htmlReportPanel.SelectedText.Length > 0)
				Clipboard.SetText(htmlReportPanel.SelectedHtml); 
		}

		/// <summary>
		/// Works on a copy of the panel text and leaves the panel itself unchanged. Each remove
		/// marker is cut out by a fixed length, and then the inline frame style of the divider
		/// boxes is deleted.
		/// </summary>
		private string returnHtmlWithoutRemove()
		{
			// shorten the source
			int length = (Shared.BeforeRT + Shared.RemoveTag + "000" + Shared.RemoveLink + Shared.AfterRT).Length;
			int start;
			string source = htmlReportPanel.Text;

			while ((start = source.IndexOf(Shared.BeforeRT + Shared.RemoveTag)) > 0)
			{
				source = source.Remove(start, length);
			}

			// remove the divider box visual object
			source = source.Replace("border-left-color: #666666; border-top-color: #666666; border-right-color: #666666; border-bottom-color: #666666; border-left-width: 1px; border-top-width: 1px; border-right-width: 1px; border-bottom-width: 1px; padding-left: 8px; padding-top: 8px; padding-right: 8px; padding-bottom: 8px; border-left-style: solid; border-top-style: solid; border-right-style: solid; border-bottom-style: solid; background-color: #ffffff;", "");

			return source;
		}

		/// <summary>
		/// Mono on Linux does not open a document through Process.Start, so there the file is
		/// handed to the desktop's opener, xdg-open.
		/// </summary>
		static void openExported(string file)
		{
			// Type.GetType returns null unless the program runs on Mono, whose runtime defines
			// Mono.Runtime.
			if (Type.GetType("Mono.Runtime") == null)
				Process.Start(file);
			else
				Process.Start(new ProcessStartInfo("xdg-open", "\"" + file + "\"") { UseShellExecute = false }).Dispose();
		}

		/// <summary>
		/// The title is the product name, three spaces and ProjectIO.FileName.
		/// </summary>
		void actualizeWindowTitle()
		{
			this.Text = Application.ProductName + "   " + ProjectIO.FileName;
		}

		/// <summary>
		/// Reached through ReportThemeEvent when the Options dialog raises ThemeUpdated. It swaps
		/// the panel's style block for the current Shared.CSSStyle and keeps both markers.
		/// </summary>
		void applyNewTheme()
		{
			FindReplaceHTML(Shared.CSSStyleBegin, Shared.CSSStyleEnd, Shared.CSSStyleBegin + Shared.CSSStyle + Shared.CSSStyleEnd);
		}

		/// <summary>
		/// Subscribed to the ReportUpdated event of each calculation dialog, so records are
		/// appended while that dialog is still open.
		/// </summary>
		void ReportUpdateEvent(object sender, EventArgs e)
		{
			actualizeReport();
		}

		void ReportThemeEvent(object sender, EventArgs e)
		{
			applyNewTheme();
		}

		/// <summary>
		/// Copies the stored header values and UI choices into ProjectIO and the header text boxes,
		/// then loads the calculation constants. The date box is not filled here; OrbNewClick or a
		/// loaded project sets it.
		/// </summary>
		void getSettings()
		{
			ProjectIO.ProjectTitle = Properties.Settings.Default.ProjectTitle;
			ProjectIO.ProjectNumber = Properties.Settings.Default.ProjectNumber;
			ProjectIO.Client = Properties.Settings.Default.Client;
			ProjectIO.Author = Properties.Settings.Default.Author;
			ProjectIO.Company = Properties.Settings.Default.Company;
			ProjectIO.UILanguage = Properties.Settings.Default.UILanguage;
			ProjectIO.UITheme = Properties.Settings.Default.UITheme;
			rtbProjectName.TextBoxText = ProjectIO.ProjectTitle;
			rtbProjectNumber.TextBoxText = ProjectIO.ProjectNumber;
			rtbClient.TextBoxText = ProjectIO.Client;
			rtbCalcAuthor.TextBoxText = ProjectIO.Author;
			rtbCompany.TextBoxText = ProjectIO.Company;
			getGlobalSettings();
		}

		/// <summary>
		/// Persists the header values, language and theme. The global calculation constants read by
		/// getGlobalSettings are not written back here.
		/// </summary>
		void writeSettings()
		{
			Properties.Settings.Default.ProjectTitle = ProjectIO.ProjectTitle;
			Properties.Settings.Default.ProjectNumber = ProjectIO.ProjectNumber;
			Properties.Settings.Default.Client = ProjectIO.Client;
			Properties.Settings.Default.Author = ProjectIO.Author;
			Properties.Settings.Default.Company = ProjectIO.Company;
			Properties.Settings.Default.UILanguage = ProjectIO.UILanguage;
			Properties.Settings.Default.UITheme = ProjectIO.UITheme;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Besides the calculation constants, this sets Shared.CSSStyle, so the report style comes
		/// from the stored settings.
		/// </summary>
		void getGlobalSettings()
		{
			Shared.global_g = Properties.Settings.Default.Global_g;
			Shared.global_stdPressure = Properties.Settings.Default.Global_SP;
			Shared.global_AirDensity = Properties.Settings.Default.Global_AirDensity;
			Shared.global_O2Content = Properties.Settings.Default.Global_O2Content;
			Shared.agitating_PBPumpingNumber = Properties.Settings.Default.Agitating_PitchedBlade_PumpNum;
			Shared.agitating_PBBladesCount = Properties.Settings.Default.Agitating_PitchedBlade_BladesCount;
			Shared.agitating_AgitatorRatio = Properties.Settings.Default.Agitating_DiameterRatio;
			Shared.agitating_AgitatorAB = Properties.Settings.Default.Agitating_AgitatorElevation;
			Shared.biology_ActivatedSludgeConc = Properties.Settings.Default.Biology_ActivationSludge;
			Shared.biology_ExcessSludgeConc = Properties.Settings.Default.Biology_ExcessSludgeConc;
			Shared.biology_FineBubble = Properties.Settings.Default.Biology_FineBubble;
			Shared.biology_MediumBubble = Properties.Settings.Default.Biology_MediumBubble;
			Shared.biology_NtoBODRatio = Properties.Settings.Default.Biology_NtoBOD;
			Shared.biology_OutletSludge = Properties.Settings.Default.Biology_OutletSludge;
			Shared.biology_PEBODProduction = Properties.Settings.Default.Biology_PEBOD;
			Shared.biology_PEWaterProduction = Properties.Settings.Default.Biology_PEWater;
			Shared.biology_SettlingRate = Properties.Settings.Default.Biology_SettlingRate;
			Shared.CSSStyle = Properties.Settings.Default.Report_CSSStyle;
		}

		/// <summary>
		/// Replaces only the text between the two markers and keeps the markers. For source
		/// "a[x]b", start "[", end "]" and newText "y": p1 is 1, contentStart is 2, p2 is 3,
		/// Remove(2,1) gives "a[]b" and Insert gives "a[y]b". It returns "" when either marker is
		/// missing.
		/// </summary>
		string findAndReplace(string source, string start, string end, string newText)
		{
			int p1 = source.IndexOf(start);
			int p2 = source.IndexOf(end);
			if (p1 != -1 && p2 != -1)
			{
				int contentStart = p1 + start.Length;
				return source.Remove(contentStart, p2 - contentStart).Insert(contentStart, newText);
			}
			else
				return "";
		}

		/// <summary>
		/// Replaces the panel text from start to the end of end, both markers included, with
		/// newText, which carries the markers again. Both must be present, with end after start:
		/// with p1 at -1 the IndexOf call below throws ArgumentOutOfRangeException, and with p2 at
		/// -1 the count passed to Remove is negative.
		/// </summary>
		void FindReplaceHTML(string start, string end, string newText)
		{
			int p1 = htmlReportPanel.Text.IndexOf(start);
			// The search for end starts at p1, so the first end after start closes the block even
			// if an earlier end exists.
			int p2 = htmlReportPanel.Text.IndexOf(end, p1);
			htmlReportPanel.Text = htmlReportPanel.Text.Remove(p1, p2 + end.Length - p1);
			htmlReportPanel.Text = htmlReportPanel.Text.Insert(p1, newText);
		}

		/// <summary>
		/// Adds one label per RibbonTheme value to the combo and the same name to lThemes in the
		/// same order, so a combo index and a list index name the same theme.
		/// </summary>
		void fillThemeCombo()
		{
			lThemes = new List<string>();
			foreach (RibbonTheme rt in Enum.GetValues(typeof(RibbonTheme)))
			{
				RibbonItem themeItem = new RibbonLabel() { Text = rt.ToString() };
				rcbTheme.DropDownItems.Add(themeItem);
				lThemes.Add(rt.ToString());
			}
		}

		/// <summary>
		/// Unknown names fall back to RibbonTheme.Normal. rudLayout holds the index of the theme,
		/// which matches lThemes because fillThemeCombo adds both in enum order. The theme set is
		/// kept in ProjectIO.UITheme, which writeSettings persists.
		/// </summary>
		void setTheme(string themeName)
		{
			RibbonTheme selectedTheme = RibbonTheme.Normal;
			foreach (RibbonTheme rt in Enum.GetValues(typeof(RibbonTheme)))
			{
				if (rt.ToString() == themeName)
				{
					selectedTheme = rt;
					break;
				}
			}				
			for (int i = 0; i < rcbTheme.DropDownItems.Count; i++)
			{
				if (rcbTheme.DropDownItems[i].Text == themeName)
				{
					rcbTheme.SelectedItem = rcbTheme.DropDownItems[i];
					rudLayout.TextBoxText = i.ToString();
				}					
			}
			ribRibbon.ThemeColor = selectedTheme;
			ProjectIO.UITheme = selectedTheme.ToString();
		}
		
		/// <summary>
		/// Reads the dialog window titles and the remove-link text from the current resources. Any
		/// exception is swallowed, which leaves the earlier values in place. RemoveLink must be set
		/// before actualizeReport builds markers, because it is part of each marker.
		/// </summary>
		void propertyWindowTitles()
		{
			try
			{
				Shared.LiquidDensityWindowTitle = Shared.rmSource.GetString("_LDS");
				Shared.ConstrMatDensWindowTitle = Shared.rmSource.GetString("_MDS");
				Shared.SandFiltersTitle = Shared.rmSource.GetString("_SFT");
				Shared.SandFiltersFillingTtitle = Shared.rmSource.GetString("_SFM");
				Shared.SludgeCapacityTitle = Shared.rmSource.GetString("_SCT");
				Shared.LocalHeadLossTitle = Shared.rmSource.GetString("_LHL");
				Shared.RoughnessTitle = Shared.rmSource.GetString("_PRN");
				Shared.WeldingFactorTitle = Shared.rmSource.GetString("_WF");
				Shared.ChemicalCompatibilityTitle = Shared.rmSource.GetString("_CC");
				Shared.PipingTitle = Shared.rmSource.GetString("_PPT");
				Shared.RemoveLink = Shared.rmSource.GetString("_RMLINK");
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The order matters here. The culture is set first so that InitializeComponent's
		/// ApplyResources picks the new language, the old controls are removed, and the designer
		/// controls are rebuilt. Then the report panel, theme combo, header boxes and recent items
		/// are attached again to the new ribbon. Any exception is swallowed.
		/// </summary>
		void ChangeLanguage()
		{  
			try
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(ProjectIO.UILanguage);
				this.Controls.Clear();
				Shared.rmSource = new ResourceManager("DalnoTra.Resources.lang_" + ProjectIO.UILanguage, Assembly.GetExecutingAssembly());
				InitializeComponent();
				// Overrides the Maximized state that InitializeComponent has just set.
				this.WindowState = FormWindowState.Normal;
				// now load DALNOMEX into new html panel
				htmlReportPanel.Dock = DockStyle.Fill;
				// Re-adds the existing report panel, with its text, to the newly created
				// pnlReport.
				pnlReport.Controls.Add(htmlReportPanel);
				propertyWindowTitles();
				if (rcbTheme.DropDownItems.Count == 0)
				{
					fillThemeCombo();
				}
				setTheme(ProjectIO.UITheme);
				fillProjectHeader();
				ribRibbon.OrbDropDown.RecentItems.AddRange(_orlList);
				actualizeWindowTitle();
			}
			catch (Exception)
			{
			}

			// This only finds null if no manager was ever set. An exception before the assignment,
			// such as an unknown culture name, leaves the previous manager in place.
			if (Shared.rmSource == null)
				Shared.rmSource = new ResourceManager("DalnoTra.Resources.lang_en-GB", Assembly.GetExecutingAssembly());
		}

		/// <summary>
		/// Loads a project from a known path, as the command line or a recent item supplies.
		/// Because FileSaved is set to true first, the fallback to OrbNewClick below opens a new
		/// project without asking to save.
		/// </summary>
		void directLoad(string fileName)
		{
			htmlReportPanel.Text = ProjectIO.LoadData(fileName);
			actualizeRecentFiles();
			ProjectIO.FileSaved = true;
			ProjectIO.FileName = fileName;
			fillProjectHeader();
			actualizeWindowTitle();
			// A project that fails to load leaves a new one, as New does.
			if (htmlReportPanel.Text == "")
				OrbNewClick(this, EventArgs.Empty);
		}

		/// <summary>
		/// The language is set before InitializeComponent so the designer resources load localized.
		/// The report panel is created after it, because pnlReport comes from the designer. The
		/// order below is settings, database update check, recent files, then either the
		/// command-line project or a new one, and the theme last.
		/// </summary>
		public MainForm()
		{
			ProjectIO.UILanguage = Properties.Settings.Default.UILanguage;
			try
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(ProjectIO.UILanguage);
				Shared.rmSource = new ResourceManager("DalnoTra.Resources.lang_" + ProjectIO.UILanguage, Assembly.GetExecutingAssembly());
				propertyWindowTitles();
			}
			catch (Exception)
			{
			}

			if (Shared.rmSource == null)
				Shared.rmSource = new ResourceManager("DalnoTra.Resources.lang_en-GB", Assembly.GetExecutingAssembly());
			InitializeComponent();
			htmlReportPanel = new HtmlPanel() { Dock = DockStyle.Fill };
			pnlReport.Controls.Add(htmlReportPanel);
			reportStrings = new string[0];
			htmlReportPanel.ContextMenuStrip = cmsHTML;
			htmlReportPanel.LinkClicked += new EventHandler<TheArtOfDev.HtmlRenderer.Core.Entities.HtmlLinkClickedEventArgs>(htmlLinkClicked);
			// Record numbering starts at 0 for each run; actualizeReport skips numbers already
			// present in loaded text.
			iRecords = 0;
			getSettings();
			// The update dialog is offered only when the update folder exists under the local
			// application data path.
			if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.DBUpdateFolder))
			{
				UpdateDB UD = new UpdateDB();
				// An empty folder is reported by the constructor, which answers the dialog.
				if (UD.DialogResult == DialogResult.None)
					UD.ShowDialog();
			}

			// Recent files
			Shared.RecentFiles.LoadRecentItemList();
			// ORL_Click acts only on the first five items, whatever count this list reaches.
			this._orlList = new List<RibbonOrbRecentItem>(5);
			for (int i=0; i < Shared.RecentFiles.RecentItems.Count; i++)
			{
				this._orlList.Add(new RibbonOrbRecentItem (Shared.RecentFiles.RecentItems[i].FileName));
				this._orlList[i].Click += new System.EventHandler(this.ORL_Click);
			}
			this.ribRibbon.OrbDropDown.RecentItems.AddRange(_orlList);
			actualizeRecentFiles();
			if (!string.IsNullOrEmpty(ProjectIO.CommandLineFileName))
			{				
				directLoad(ProjectIO.CommandLineFileName);
			}
			else
			{
				OrbNewClick(this, new System.EventArgs());
			}
			fillThemeCombo();
			setTheme(ProjectIO.UITheme);
		}

		/// <summary>
		/// Labels each item "n name" with the full path as tooltip. It reads RecentItems at each
		/// index of _orlList, so it expects RecentItems to have at least as many entries as
		/// _orlList.
		/// </summary>
		void actualizeRecentFiles()
		{
			// Recent files
			for (int i = 0; i < _orlList.Count; i++)
			{
				this._orlList[i].Text = (i + 1).ToString() + " " + Shared.RecentFiles.RecentItems[i].FileName;
				this._orlList[i].ToolTip = Shared.RecentFiles.RecentItems[i].FullPath;
			}
		}

		/// <summary>
		/// Loads the file at the clicked item's index. If that file no longer exists, its entry is
		/// dropped from the recent list and the labels are refreshed.
		/// </summary>
		void ORL_Click(object sender, EventArgs e)
		{
			int i = this._orlList.IndexOf((RibbonOrbRecentItem)sender);
			if (i >= 0 && i < 5)
			{
				if (File.Exists(Shared.RecentFiles.RecentItems[i].FullPath))
				{
					directLoad(Shared.RecentFiles.RecentItems[i].FullPath);
				}
				else
				{
					Shared.RecentFiles.RemoveItem(i);
					actualizeRecentFiles();
				}
			}
		}

		/// <summary>
		/// Copies all six ProjectIO header fields, including the date, into the ribbon text boxes.
		/// The report's header block itself comes from the text that was loaded.
		/// </summary>
		void fillProjectHeader()
		{
			rtbProjectName.TextBoxText = ProjectIO.ProjectTitle;
			rtbProjectNumber.TextBoxText = ProjectIO.ProjectNumber;
			rtbClient.TextBoxText = ProjectIO.Client;
			rtbCalcAuthor.TextBoxText = ProjectIO.Author;
			rtbCompany.TextBoxText = ProjectIO.Company;
			rtbDate.TextBoxText = ProjectIO.Date;
		}

		void DimensionsToolStripMenuItemClick(object sender, EventArgs e)
		{
			// VESSEL DIMENSIONS
			VesselDesign VD = new VesselDesign();
			VD.ShowDialog();
			actualizeReport();
		}

		void MainFormLoad(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Saving is offered only for an unsaved project, and answering No still exits. Close
		/// raises FormClosing, which writes the settings and the recent list a second time.
		/// </summary>
		void RbExitClick(object sender, EventArgs e)
		{
			if (!ProjectIO.FileSaved)
			{
				if (MessageBox.Show(
					Shared.rmSource.GetString("ProjNotSaved"),
					Shared.rmSource.GetString("ProjNotSavedTitle"),
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					ProjectIO.SaveProject(htmlReportPanel.Text);
				}
			}
			writeSettings();
			Shared.RecentFiles.SaveRecentItemList();
			Close();
		}

		/// <summary>
		/// Scrolls to the end, subscribes to the dialog's ReportUpdated so records are appended
		/// while it is open, shows it modally, and then refreshes the title. Most calculation
		/// buttons below follow this same pattern.
		/// </summary>
		void RbVesDimensClick(object sender, EventArgs e)
		{
			// VESSEL DIMENSIONS
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			VesselDesign VD = new VesselDesign();
			VD.ReportUpdated += ReportUpdateEvent;
			VD.ShowDialog();
			actualizeWindowTitle();
		}

		/// <summary>
		/// Resets the report array to a single empty entry and rebuilds the document with its
		/// header and no records. iRecords is not reset, so later records keep counting up.
		/// </summary>
		void RbClearClick(object sender, EventArgs e)
		{
			Array.Resize(ref Shared.ReportString, 1);
			Shared.ReportString[0] = "";
			htmlReportPanel.Text = Shared.HTMLDocHeader
				+ Shared.CSSStyleBegin + Shared.CSSStyle + Shared.CSSStyleEnd
				+ Shared.DALNOMEX 
				+ createHeaderTable()
				+ "<hr>";
		}

		void RbHTMLClick(object sender, EventArgs e)
		{
			// The default file name is Shared.BaseFileName, which the project name box sets when
			// it is validated.
			SaveFileDialog SFD = new SaveFileDialog() { DefaultExt = "html", Filter = "HTML files (.html)|*.html|HTM files (.htm)|*.htm", FileName = Shared.BaseFileName, ValidateNames = true };
			if (SFD.ShowDialog() == DialogResult.OK)
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					// Only the HTML export appends Shared.HTMLDocFooter; the PDF and print paths
					// use the stripped text as it is.
					string s = returnHtmlWithoutRemove() + Shared.HTMLDocFooter;
					File.WriteAllText(SFD.FileName, s);
					if (rcbOpenExport.Checked)
						openExported(SFD.FileName);
					else
						MessageBox.Show(Shared.rmSource.GetString("RepCreatedAt") + SFD.FileName, Shared.rmSource.GetString("RepTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message, Shared.rmSource.GetString("ErrorWritingFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				Cursor.Current = Cursors.Default;
			}
		}

		void RbPDFClick(object sender, EventArgs e)
		{
			SaveFileDialog SFD = new SaveFileDialog() { DefaultExt = "pdf", Filter = "Pdf files (.pdf)|*.pdf", FileName = Shared.BaseFileName, ValidateNames = true };
			if (SFD.ShowDialog() == DialogResult.OK)
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					// OpenHtmlToPdf renders the stripped report to A4 portrait pages with 1.25 cm
					// margins and no outline, and Content returns the PDF bytes.
					var pdf = Pdf
					.From(returnHtmlWithoutRemove())
					.OfSize(PaperSize.A4)
					.WithoutOutline()
					.Portrait()
					.WithMargins((1.25).Centimeters())
					.Content();

					File.WriteAllBytes(SFD.FileName, pdf);
					if (rcbOpenExport.Checked)
						openExported(SFD.FileName);
					else
						MessageBox.Show(Shared.rmSource.GetString("RepCreatedAt") + SFD.FileName, Shared.rmSource.GetString("RepTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message, Shared.rmSource.GetString("ErrorWritingFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				Cursor.Current = Cursors.Default;
			}
		}

		void RbWashingSFClick(object sender, EventArgs e)
		{
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			SandFilterWash VD = new SandFilterWash();
			VD.ReportUpdated += ReportUpdateEvent;
			VD.ShowDialog();
			actualizeWindowTitle();
		}

		void CopyToolStripMenuItemClick(object sender, EventArgs e)
		{
			copySelection();
		}

		void CopyHTMLToolStripMenuItemClick(object sender, EventArgs e)
		{
			copyHTMLSelection();
		}

		void RbPrintClick(object sender, EventArgs e)
		{
			// The browser is never shown. Setting DocumentText loads the page asynchronously, so
			// the handler attached on the next line still receives DocumentCompleted, which then
			// opens the print dialog.
			WebBrowser wb = new WebBrowser();
			wb.DocumentText = returnHtmlWithoutRemove();
			wb.DocumentCompleted += wbDocumentCompleted;
		}

		void wbDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			((WebBrowser)sender).ShowPrintDialog();
		}

		void RbPrintPreviewClick(object sender, EventArgs e)
		{
			WebBrowser wb = new WebBrowser();
			wb.DocumentText = returnHtmlWithoutRemove(); 
			wb.DocumentCompleted += wbPDocumentCompleted;
		}

		void wbPDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			((WebBrowser)sender).ShowPrintPreviewDialog();
		}

		/// <summary>
		/// Handles only links that contain RemoveTag. It deletes from BeforeRT plus the link
		/// through the end of the next EndOfPart. With the marker at 500, EndOfPart at 900 and an
		/// EndOfPart length of 6, Remove(500, 406) drops that one record.
		/// </summary>
		void htmlLinkClicked(object sender, TheArtOfDev.HtmlRenderer.Core.Entities.HtmlLinkClickedEventArgs e)
		{
			if (e.Link.Contains(Shared.RemoveTag))
			{
				// find and delete calc part
				int p1 = htmlReportPanel.Text.IndexOf(Shared.BeforeRT + e.Link);
				int p2 = htmlReportPanel.Text.IndexOf(Shared.EndOfPart, p1);
				htmlReportPanel.Text = htmlReportPanel.Text.Remove(p1, p2 - p1 + Shared.EndOfPart.Length);
			}
		}

		void SelectSectionToolStripMenuItemClick(object sender, EventArgs e)
		{
			if (htmlReportPanel.SelectedText.Length > 0)
			{
			}
		}

		void RbHeadLossClick(object sender, EventArgs e)
		{
			// HEAD LOSS
			HeadLoss HL = new HeadLoss();
			HL.ReportUpdated += ReportUpdateEvent;
			HL.ShowDialog();
			actualizeWindowTitle();
		}

		void OrbSaveAsClick(object sender, EventArgs e)
		{
			ProjectIO.SaveDataDlg(htmlReportPanel.Text);
			actualizeRecentFiles();
			actualizeWindowTitle();
		}

		/// <summary>
		/// Unlike directLoad, this method does not set FileSaved or FileName itself.
		/// </summary>
		void OrbOpenClick(object sender, EventArgs e)
		{
			string report = ProjectIO.LoadDataDlg();
			// Cancel leaves the open project as it is.
			if (report == null)
				return;
			htmlReportPanel.Text = report;
			fillProjectHeader();
			actualizeWindowTitle();
			actualizeRecentFiles();
			// A project that fails to load leaves a new one, as New does.
			if (report == "")
				OrbNewClick(this, e);
		}

		void OrbSaveClick(object sender, EventArgs e)
		{
			ProjectIO.SaveProject(htmlReportPanel.Text);
			actualizeRecentFiles();
			actualizeWindowTitle();
		}

		/// <summary>
		/// An unsaved project is offered for saving first. ClearProject then resets the data before
		/// RbClearClick builds the empty report from it. The date is set to today's date in the
		/// current culture's short format and passed through the date validator, so ProjectIO.Date
		/// and the header pick it up.
		/// </summary>
		void OrbNewClick(object sender, EventArgs e)
		{
			if (!ProjectIO.FileSaved)
			{
				if (MessageBox.Show(
					Shared.rmSource.GetString("ProjNotSaved"),
					Shared.rmSource.GetString("ProjNotSavedTitle"),
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					ProjectIO.SaveProject(htmlReportPanel.Text);
					actualizeRecentFiles();
				}
			}
			ProjectIO.ClearProject();
			RbClearClick(this, e);
			actualizeWindowTitle();
			rtbDate.TextBoxText = DateTime.Today.ToString("d");
			RtbDateTextBoxValidated(this, e);
		}

		void OrbExitClick(object sender, EventArgs e)
		{
			RbExitClick(this, e);
		}

		/// <summary>
		/// Each header box stores its value in ProjectIO and rebuilds the header block.
		/// FindReplaceHTML needs HeadTag and HeadClose in the panel, which every report built
		/// through createHeaderTable contains. The project name also becomes the default export
		/// file name.
		/// </summary>
		void RtbProjectNameTextBoxValidated(object sender, EventArgs e)
		{
			ProjectIO.ProjectTitle = rtbProjectName.TextBoxText;
			FindReplaceHTML(Shared.HeadTag, Shared.HeadClose, createHeaderTable());
			Shared.BaseFileName = rtbProjectName.TextBoxText;
		}

		void RtbProjectNumberTextBoxValidated(object sender, EventArgs e)
		{
			ProjectIO.ProjectNumber = rtbProjectNumber.TextBoxText;
			FindReplaceHTML(Shared.HeadTag, Shared.HeadClose, createHeaderTable());
		}

		void RtbClientTextBoxValidated(object sender, EventArgs e)
		{
			ProjectIO.Client = rtbClient.TextBoxText;
			FindReplaceHTML(Shared.HeadTag, Shared.HeadClose, createHeaderTable());
		}

		void RtbCalcAuthorTextBoxValidated(object sender, EventArgs e)
		{
			ProjectIO.Author = rtbCalcAuthor.TextBoxText;
			FindReplaceHTML(Shared.HeadTag, Shared.HeadClose, createHeaderTable());
		}

		void RtbCompanyTextBoxValidated(object sender, EventArgs e)
		{
			ProjectIO.Company = rtbCompany.TextBoxText;
			FindReplaceHTML(Shared.HeadTag, Shared.HeadClose, createHeaderTable());
		}

		void RtbDateTextBoxValidated(object sender, EventArgs e)
		{
			ProjectIO.Date = rtbDate.TextBoxText;
			FindReplaceHTML(Shared.HeadTag, Shared.HeadClose, createHeaderTable());
		}

		/// <summary>
		/// This also runs when the window is closed by other means than the Exit buttons, so the
		/// settings and recent list are saved either way.
		/// </summary>
		void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			writeSettings();
			Shared.RecentFiles.SaveRecentItemList();
		}

		void RpPorousClick(object sender, EventArgs e)
		{
			// SPF Pressure drop
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			SPFPressureDrop VD = new SPFPressureDrop();
			VD.ReportUpdated += ReportUpdateEvent;
			VD.ShowDialog();
			actualizeWindowTitle();
		}

		void RbTopicsClick(object sender, EventArgs e)
		{
			try
			{
				// The help file is given by a relative name, so it is looked up relative to the
				// process's working directory.
				Help.ShowHelp(this, "DalnoTra.chm");
			}
			catch (Exception ee)
			{
				MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + ee.Message, Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
			}
		}

		void RbAboutClick(object sender, EventArgs e)
		{
			// ABOUT
			AboutWindow AW = new AboutWindow();
			AW.ShowDialog();
		}

		void RbDbBackupClick(object sender, EventArgs e)
		{
			SaveFileDialog SFD = new SaveFileDialog { Filter = "ZIP files|*.zip" };
			SFD.Title = "Select archive filename";
			SFD.FileName = "iprdbarchive";
			if (SFD.ShowDialog() == DialogResult.OK)
			{
				// A return value of -1 or less is reported as an error; otherwise the value is
				// shown as a count together with the DBExport text.
				int i = ProjectIO.BackUpXML(SFD.FileName);
				if (i > -1)
					MessageBox.Show(i.ToString()+Shared.rmSource.GetString("DBExport"), "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
					else
						MessageBox.Show(Shared.rmSource.GetString("DBError"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		void RbStaticMixerClick(object sender, EventArgs e)
		{
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			StaticMixer SM = new StaticMixer();
			SM.ReportUpdated += ReportUpdateEvent;
			SM.ShowDialog();
			actualizeWindowTitle();
		}

		void RbCzechClick(object sender, EventArgs e)
		{
			ProjectIO.UILanguage = "cs-CZ";
			// translateReport must come after ChangeLanguage, because createHeaderTable reads
			// labels from the newly set Shared.rmSource.
			ChangeLanguage();
			translateReport();
		}

		void RbEnglishClick(object sender, EventArgs e)
		{
			ProjectIO.UILanguage = "en-GB";
			ChangeLanguage();
			translateReport();
		}

		void RcbThemeDropDownItemClicked(object sender, RibbonItemEventArgs e)
		{
			ProjectIO.UITheme = rcbTheme.SelectedItem.Text;
			setTheme(ProjectIO.UITheme);
		}

		/// <summary>
		/// A Value that is not a number is read as 0. The index stops at the last theme, so with
		/// three themes a Value of "2" stays at 2.
		/// </summary>
		void RudLayoutUpButtonClicked(object sender, MouseEventArgs e)
		{
			int i = 0;
			int.TryParse(rudLayout.Value, out i);
			if (i < lThemes.Count - 1)
			{
				i++;
				rudLayout.Value = i.ToString();
			}
			setTheme(lThemes[i]);

		}

		/// <summary>
		/// The index stops at 0, and a Value that is not a number is also read as 0.
		/// </summary>
		void RudLayoutDownButtonClicked(object sender, MouseEventArgs e)
		{
			int i = lThemes.Count - 1;
			int.TryParse(rudLayout.Value, out i);
			if (i > 0)
			{
				i--;
				rudLayout.Value = i.ToString();
			}
			setTheme(lThemes[i]);
		}

		void RbVesselAgitateClick(object sender, EventArgs e)
		{
			// AGITATED VESSEL
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			Agitating PB = new Agitating();
			PB.ReportUpdated += ReportUpdateEvent;
			PB.ShowDialog();
			actualizeWindowTitle();
		}

		/// <summary>
		/// ThemeUpdated from the Options dialog rewrites the report's style block through
		/// applyNewTheme.
		/// </summary>
		void RbOptionsClick(object sender, EventArgs e)
		{
			Options O = new Options();
			O.ThemeUpdated += ReportThemeEvent;
			O.ShowDialog();
		}
		
		void RbSimpleSettlerClick(object sender, EventArgs e)
		{
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			SimpleSettler SS = new SimpleSettler();
			SS.ReportUpdated += ReportUpdateEvent;
			SS.ShowDialog();
			actualizeWindowTitle();
		}

		void RbParticleSettling_Click(object sender, EventArgs e)
		{
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			SingleParticleSettling SS = new SingleParticleSettling();
			SS.ReportUpdated += ReportUpdateEvent;
			SS.ShowDialog();
			actualizeWindowTitle();
		}

		void RbBWWTPClick(object sender, EventArgs e)
		{
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			BWWTP BW = new BWWTP();
			BW.ReportUpdated += ReportUpdateEvent;
			BW.ShowDialog();
			actualizeWindowTitle();
		}

		void RbRectVesselClick(object sender, EventArgs e)
		{
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			RectangleVessel BW = new RectangleVessel();
			BW.ReportUpdated += ReportUpdateEvent;
			BW.ShowDialog();
			actualizeWindowTitle();
		}

		/// <summary>
		/// The Disinfection dialog follows the same scroll, subscribe, show and retitle sequence as
		/// the other calculation buttons.
		/// </summary>
		void rbDosing_Click(object sender, EventArgs e)
		{
			htmlReportPanel.VerticalScroll.Value = htmlReportPanel.VerticalScroll.Maximum - 1;
			Disinfection ds = new Disinfection();
			ds.ReportUpdated += ReportUpdateEvent;
			ds.ShowDialog();
			actualizeWindowTitle();
		}
	}
}
