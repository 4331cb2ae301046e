using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace DalnoTra
{
	partial class MainForm : Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private IContainer components;
		private System.Windows.Forms.Ribbon ribRibbon;
		private System.Windows.Forms.RibbonTab rtFile;
		private System.Windows.Forms.RibbonPanel rbConfig;
		private System.Windows.Forms.RibbonPanel rpExit;
		private System.Windows.Forms.RibbonButton rbExit;
		private RibbonTab rtVessels;
		private RibbonPanel rpVesselConstr;
		private RibbonButton rbVesDimens;
		private Panel pnlReport;
		private RibbonTab rtReport;
		private RibbonPanel rpEdit;
		private RibbonButton rbClear;
		private RibbonPanel rpExport;
		private RibbonButton rbHTML;
		private RibbonButton ribbonButton1;
		private RibbonButton rbPDF;
		private RibbonPanel rpSandFilter;
		private RibbonButton rbWashingSF;
		private RibbonCheckBox rcbOpenExport;
		private ContextMenuStrip cmsHTML;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem cutToolStripMenuItem;
		private ToolStripMenuItem copyHTMLToolStripMenuItem;
		private RibbonPanel rpPrint;
		private RibbonButton rbPrint;
		private RibbonButton ribbonButton2;
		private RibbonButton rbPrintPreview;
		private ToolStripMenuItem selectSectionToolStripMenuItem;
		private RibbonTab rtPiping;
		private RibbonPanel rpFriction;
		private RibbonButton rbHeadLoss;
		private RibbonOrbMenuItem orbSave;
		private RibbonOrbMenuItem orbSaveAs;
		private RibbonOrbMenuItem orbOpen;
		private RibbonOrbMenuItem orbNew;
		private RibbonSeparator ribbonSeparator1;
		private RibbonSeparator ribbonSeparator2;
		private RibbonOrbMenuItem orbExit;
		private RibbonTextBox rtbProjectName;
		private RibbonTextBox rtbProjectNumber;
		private RibbonTextBox rtbClient;
		private RibbonSeparator ribbonSeparator3;
		private RibbonTextBox rtbCalcAuthor;
		private RibbonTextBox rtbCompany;
		private RibbonDescriptionMenuItem ribbonDescriptionMenuItem1;
		private RibbonTextBox rtbDate;
		private RibbonPanel rpPorous;
		private RibbonButton rbSPFlow;
		private RibbonTab rtHelp;
		private RibbonPanel rpHelp;
		private RibbonButton rbTopics;
		private RibbonButton rbAbout;
		private RibbonPanel rpDatabase;
		private RibbonButton rbDbBackup;
		private RibbonPanel rpMixer;
		private RibbonButton rbStaticMixer;
		private RibbonPanel rpLanguage;
		private RibbonButton rbEnglish;
		private RibbonButton rbCzech;
		private RibbonPanel rpLayout;
		private RibbonComboBox rcbTheme;
		private RibbonUpDown rudLayout;
		private RibbonPanel rpAgitating;
		private RibbonButton rbVesselAgitate;
		private RibbonButton rbOptions;
		private RibbonLabel ribbonLabel1;
		private RibbonPanel rpSettling;
		private RibbonButton rbSimpleSettler;
		private RibbonButton rbParticleSettling;
		private RibbonTab rtBWWTP;
		private RibbonPanel rpBWWTP;
		private RibbonButton rbBWWTP;
		private RibbonButton rbRectVessel;
		private RibbonOrbRecentItem ribbonOrbRecentItem1;
		private RibbonOrbRecentItem ribbonOrbRecentItem2;
		private RibbonOrbRecentItem ribbonOrbRecentItem3;
		private RibbonOrbRecentItem ribbonOrbRecentItem4;
		private RibbonOrbRecentItem ribbonOrbRecentItem5;
		private RibbonPanel rpDosing;
		private RibbonButton rbDosing;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.ribRibbon = new System.Windows.Forms.Ribbon();
			this.orbNew = new System.Windows.Forms.RibbonOrbMenuItem();
			this.orbOpen = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
			this.orbSave = new System.Windows.Forms.RibbonOrbMenuItem();
			this.orbSaveAs = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
			this.orbExit = new System.Windows.Forms.RibbonOrbMenuItem();
			this.rtFile = new System.Windows.Forms.RibbonTab();
			this.rbConfig = new System.Windows.Forms.RibbonPanel();
			this.rtbProjectName = new System.Windows.Forms.RibbonTextBox();
			this.rtbProjectNumber = new System.Windows.Forms.RibbonTextBox();
			this.rtbClient = new System.Windows.Forms.RibbonTextBox();
			this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
			this.rtbCalcAuthor = new System.Windows.Forms.RibbonTextBox();
			this.rtbCompany = new System.Windows.Forms.RibbonTextBox();
			this.rtbDate = new System.Windows.Forms.RibbonTextBox();
			this.rpDatabase = new System.Windows.Forms.RibbonPanel();
			this.rbDbBackup = new System.Windows.Forms.RibbonButton();
			this.rpLanguage = new System.Windows.Forms.RibbonPanel();
			this.rbEnglish = new System.Windows.Forms.RibbonButton();
			this.rbCzech = new System.Windows.Forms.RibbonButton();
			this.rpLayout = new System.Windows.Forms.RibbonPanel();
			this.rcbTheme = new System.Windows.Forms.RibbonComboBox();
			this.rudLayout = new System.Windows.Forms.RibbonUpDown();
			this.rbOptions = new System.Windows.Forms.RibbonButton();
			this.ribbonLabel1 = new System.Windows.Forms.RibbonLabel();
			this.rpExit = new System.Windows.Forms.RibbonPanel();
			this.rbExit = new System.Windows.Forms.RibbonButton();
			this.rtVessels = new System.Windows.Forms.RibbonTab();
			this.rpVesselConstr = new System.Windows.Forms.RibbonPanel();
			this.rbVesDimens = new System.Windows.Forms.RibbonButton();
			this.rbRectVessel = new System.Windows.Forms.RibbonButton();
			this.rpSandFilter = new System.Windows.Forms.RibbonPanel();
			this.rbWashingSF = new System.Windows.Forms.RibbonButton();
			this.rpPorous = new System.Windows.Forms.RibbonPanel();
			this.rbSPFlow = new System.Windows.Forms.RibbonButton();
			this.rpAgitating = new System.Windows.Forms.RibbonPanel();
			this.rbVesselAgitate = new System.Windows.Forms.RibbonButton();
			this.rpSettling = new System.Windows.Forms.RibbonPanel();
			this.rbSimpleSettler = new System.Windows.Forms.RibbonButton();
			this.rbParticleSettling = new System.Windows.Forms.RibbonButton();
			this.rtPiping = new System.Windows.Forms.RibbonTab();
			this.rpFriction = new System.Windows.Forms.RibbonPanel();
			this.rbHeadLoss = new System.Windows.Forms.RibbonButton();
			this.rpMixer = new System.Windows.Forms.RibbonPanel();
			this.rbStaticMixer = new System.Windows.Forms.RibbonButton();
			this.rpDosing = new System.Windows.Forms.RibbonPanel();
			this.rbDosing = new System.Windows.Forms.RibbonButton();
			this.rtBWWTP = new System.Windows.Forms.RibbonTab();
			this.rpBWWTP = new System.Windows.Forms.RibbonPanel();
			this.rbBWWTP = new System.Windows.Forms.RibbonButton();
			this.rtReport = new System.Windows.Forms.RibbonTab();
			this.rpEdit = new System.Windows.Forms.RibbonPanel();
			this.rbClear = new System.Windows.Forms.RibbonButton();
			this.rpExport = new System.Windows.Forms.RibbonPanel();
			this.rbHTML = new System.Windows.Forms.RibbonButton();
			this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
			this.rbPDF = new System.Windows.Forms.RibbonButton();
			this.rcbOpenExport = new System.Windows.Forms.RibbonCheckBox();
			this.rpPrint = new System.Windows.Forms.RibbonPanel();
			this.rbPrint = new System.Windows.Forms.RibbonButton();
			this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
			this.rbPrintPreview = new System.Windows.Forms.RibbonButton();
			this.rtHelp = new System.Windows.Forms.RibbonTab();
			this.rpHelp = new System.Windows.Forms.RibbonPanel();
			this.rbTopics = new System.Windows.Forms.RibbonButton();
			this.rbAbout = new System.Windows.Forms.RibbonButton();
			this.pnlReport = new System.Windows.Forms.Panel();
			this.cmsHTML = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ribbonDescriptionMenuItem1 = new System.Windows.Forms.RibbonDescriptionMenuItem();
			this.cmsHTML.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribRibbon
			// 
			this.ribRibbon.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ribRibbon, "ribRibbon");
			this.ribRibbon.Minimized = false;
			this.ribRibbon.Name = "ribRibbon";
			// 
			// 
			// 
			this.ribRibbon.OrbDropDown.BorderRoundness = 8;
			this.ribRibbon.OrbDropDown.Location = ((System.Drawing.Point)(resources.GetObject("ribRibbon.OrbDropDown.Location")));
			this.ribRibbon.OrbDropDown.MenuItems.Add(this.orbNew);
			this.ribRibbon.OrbDropDown.MenuItems.Add(this.orbOpen);
			this.ribRibbon.OrbDropDown.MenuItems.Add(this.ribbonSeparator1);
			this.ribRibbon.OrbDropDown.MenuItems.Add(this.orbSave);
			this.ribRibbon.OrbDropDown.MenuItems.Add(this.orbSaveAs);
			this.ribRibbon.OrbDropDown.MenuItems.Add(this.ribbonSeparator2);
			this.ribRibbon.OrbDropDown.MenuItems.Add(this.orbExit);
			this.ribRibbon.OrbDropDown.Name = "";
			this.ribRibbon.OrbDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ribRibbon.OrbDropDown.Size")));
			this.ribRibbon.OrbDropDown.TabIndex = ((int)(resources.GetObject("ribRibbon.OrbDropDown.TabIndex")));
			this.ribRibbon.OrbImage = ((System.Drawing.Image)(resources.GetObject("ribRibbon.OrbImage")));
			this.ribRibbon.QuickAccessToolbar.Visible = false;
			this.ribRibbon.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
			this.ribRibbon.Tabs.Add(this.rtFile);
			this.ribRibbon.Tabs.Add(this.rtVessels);
			this.ribRibbon.Tabs.Add(this.rtPiping);
			this.ribRibbon.Tabs.Add(this.rtBWWTP);
			this.ribRibbon.Tabs.Add(this.rtReport);
			this.ribRibbon.Tabs.Add(this.rtHelp);
			this.ribRibbon.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
			// 
			// orbNew
			// 
			this.orbNew.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.orbNew.Image = ((System.Drawing.Image)(resources.GetObject("orbNew.Image")));
			this.orbNew.LargeImage = ((System.Drawing.Image)(resources.GetObject("orbNew.LargeImage")));
			this.orbNew.Name = "orbNew";
			this.orbNew.SmallImage = ((System.Drawing.Image)(resources.GetObject("orbNew.SmallImage")));
			resources.ApplyResources(this.orbNew, "orbNew");
			this.orbNew.Click += new EventHandler(OrbNewClick);
			// 
			// orbOpen
			// 
			this.orbOpen.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.orbOpen.Image = ((System.Drawing.Image)(resources.GetObject("orbOpen.Image")));
			this.orbOpen.LargeImage = ((System.Drawing.Image)(resources.GetObject("orbOpen.LargeImage")));
			this.orbOpen.Name = "orbOpen";
			this.orbOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("orbOpen.SmallImage")));
			resources.ApplyResources(this.orbOpen, "orbOpen");
			this.orbOpen.Click += new EventHandler(OrbOpenClick);
			// 
			// ribbonSeparator1
			// 
			this.ribbonSeparator1.Name = "ribbonSeparator1";
			// 
			// orbSave
			// 
			this.orbSave.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.orbSave.Image = ((System.Drawing.Image)(resources.GetObject("orbSave.Image")));
			this.orbSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("orbSave.LargeImage")));
			this.orbSave.Name = "orbSave";
			this.orbSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("orbSave.SmallImage")));
			resources.ApplyResources(this.orbSave, "orbSave");
			this.orbSave.Click += new EventHandler(OrbSaveClick);
			// 
			// orbSaveAs
			// 
			this.orbSaveAs.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.orbSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("orbSaveAs.Image")));
			this.orbSaveAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("orbSaveAs.LargeImage")));
			this.orbSaveAs.Name = "orbSaveAs";
			this.orbSaveAs.SmallImage = ((System.Drawing.Image)(resources.GetObject("orbSaveAs.SmallImage")));
			resources.ApplyResources(this.orbSaveAs, "orbSaveAs");
			this.orbSaveAs.Click += new EventHandler(OrbSaveAsClick);
			// 
			// ribbonSeparator2
			// 
			this.ribbonSeparator2.Name = "ribbonSeparator2";
			// 
			// orbExit
			// 
			this.orbExit.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.orbExit.Image = ((System.Drawing.Image)(resources.GetObject("orbExit.Image")));
			this.orbExit.LargeImage = ((System.Drawing.Image)(resources.GetObject("orbExit.LargeImage")));
			this.orbExit.Name = "orbExit";
			this.orbExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("orbExit.SmallImage")));
			resources.ApplyResources(this.orbExit, "orbExit");
			this.orbExit.Click += new EventHandler(OrbExitClick);
			// 
			// rtFile
			// 
			this.rtFile.Name = "rtFile";
			this.rtFile.Panels.Add(this.rbConfig);
			this.rtFile.Panels.Add(this.rpDatabase);
			this.rtFile.Panels.Add(this.rpLanguage);
			this.rtFile.Panels.Add(this.rpLayout);
			this.rtFile.Panels.Add(this.rpExit);
			resources.ApplyResources(this.rtFile, "rtFile");
			// 
			// rbConfig
			// 
			this.rbConfig.ButtonMoreEnabled = false;
			this.rbConfig.ButtonMoreVisible = false;
			this.rbConfig.Items.Add(this.rtbProjectName);
			this.rbConfig.Items.Add(this.rtbProjectNumber);
			this.rbConfig.Items.Add(this.rtbClient);
			this.rbConfig.Items.Add(this.ribbonSeparator3);
			this.rbConfig.Items.Add(this.rtbCalcAuthor);
			this.rbConfig.Items.Add(this.rtbCompany);
			this.rbConfig.Items.Add(this.rtbDate);
			this.rbConfig.Name = "rbConfig";
			resources.ApplyResources(this.rbConfig, "rbConfig");
			// 
			// rtbProjectName
			// 
			this.rtbProjectName.LabelWidth = 120;
			this.rtbProjectName.Name = "rtbProjectName";
			resources.ApplyResources(this.rtbProjectName, "rtbProjectName");
			this.rtbProjectName.TextBoxText = "";
			this.rtbProjectName.TextBoxWidth = 180;
            this.rtbProjectName.TextBoxValidated += new EventHandler(RtbProjectNameTextBoxValidated);
			// 
			// rtbProjectNumber
			// 
			this.rtbProjectNumber.LabelWidth = 120;
			this.rtbProjectNumber.Name = "rtbProjectNumber";
			resources.ApplyResources(this.rtbProjectNumber, "rtbProjectNumber");
			this.rtbProjectNumber.TextBoxText = "";
			this.rtbProjectNumber.TextBoxWidth = 180;
            this.rtbProjectNumber.TextBoxValidated += new EventHandler(RtbProjectNumberTextBoxValidated);
			// 
			// rtbClient
			// 
			this.rtbClient.LabelWidth = 120;
			this.rtbClient.Name = "rtbClient";
			resources.ApplyResources(this.rtbClient, "rtbClient");
			this.rtbClient.TextBoxText = "";
			this.rtbClient.TextBoxWidth = 180;
            this.rtbClient.TextBoxValidated += new EventHandler(RtbClientTextBoxValidated);
			// 
			// ribbonSeparator3
			// 
			this.ribbonSeparator3.Name = "ribbonSeparator3";
			// 
			// rtbCalcAuthor
			// 
			this.rtbCalcAuthor.LabelWidth = 120;
			this.rtbCalcAuthor.Name = "rtbCalcAuthor";
			resources.ApplyResources(this.rtbCalcAuthor, "rtbCalcAuthor");
			this.rtbCalcAuthor.TextBoxText = "";
			this.rtbCalcAuthor.TextBoxWidth = 180;
            this.rtbCalcAuthor.TextBoxValidated += new EventHandler(RtbCalcAuthorTextBoxValidated);
			// 
			// rtbCompany
			// 
			this.rtbCompany.LabelWidth = 120;
			this.rtbCompany.Name = "rtbCompany";
			resources.ApplyResources(this.rtbCompany, "rtbCompany");
			this.rtbCompany.TextBoxText = "";
			this.rtbCompany.TextBoxWidth = 180;
            this.rtbCompany.TextBoxValidated += new EventHandler(RtbCompanyTextBoxValidated);
			// 
			// rtbDate
			// 
			this.rtbDate.LabelWidth = 120;
			this.rtbDate.Name = "rtbDate";
			resources.ApplyResources(this.rtbDate, "rtbDate");
			this.rtbDate.TextBoxText = "";
			this.rtbDate.TextBoxWidth = 180;
            this.rtbDate.TextBoxValidated += new EventHandler(RtbDateTextBoxValidated);
			// 
			// rpDatabase
			// 
			this.rpDatabase.ButtonMoreEnabled = false;
			this.rpDatabase.ButtonMoreVisible = false;
			this.rpDatabase.Items.Add(this.rbDbBackup);
			this.rpDatabase.Name = "rpDatabase";
			resources.ApplyResources(this.rpDatabase, "rpDatabase");
			// 
			// rbDbBackup
			// 
			this.rbDbBackup.Image = ((System.Drawing.Image)(resources.GetObject("rbDbBackup.Image")));
			this.rbDbBackup.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbDbBackup.LargeImage")));
			this.rbDbBackup.Name = "rbDbBackup";
			this.rbDbBackup.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDbBackup.SmallImage")));
			resources.ApplyResources(this.rbDbBackup, "rbDbBackup");
			this.rbDbBackup.Click += new EventHandler(RbDbBackupClick);
			// 
			// rpLanguage
			// 
			this.rpLanguage.ButtonMoreEnabled = false;
			this.rpLanguage.ButtonMoreVisible = false;
			this.rpLanguage.Items.Add(this.rbEnglish);
			this.rpLanguage.Items.Add(this.rbCzech);
			this.rpLanguage.Name = "rpLanguage";
			resources.ApplyResources(this.rpLanguage, "rpLanguage");
			// 
			// rbEnglish
			// 
			this.rbEnglish.Image = ((System.Drawing.Image)(resources.GetObject("rbEnglish.Image")));
			this.rbEnglish.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbEnglish.LargeImage")));
			this.rbEnglish.Name = "rbEnglish";
			this.rbEnglish.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbEnglish.SmallImage")));
			resources.ApplyResources(this.rbEnglish, "rbEnglish");
			this.rbEnglish.Click += new EventHandler(RbEnglishClick);
			// 
			// rbCzech
			// 
			this.rbCzech.Image = ((System.Drawing.Image)(resources.GetObject("rbCzech.Image")));
			this.rbCzech.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbCzech.LargeImage")));
			this.rbCzech.Name = "rbCzech";
			this.rbCzech.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbCzech.SmallImage")));
			resources.ApplyResources(this.rbCzech, "rbCzech");
			this.rbCzech.Click += new EventHandler(RbCzechClick);
			// 
			// rpLayout
			// 
			this.rpLayout.ButtonMoreVisible = false;
			this.rpLayout.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Left;
			this.rpLayout.Items.Add(this.rcbTheme);
			this.rpLayout.Items.Add(this.rudLayout);
			this.rpLayout.Items.Add(this.rbOptions);
			this.rpLayout.Name = "rpLayout";
			resources.ApplyResources(this.rpLayout, "rpLayout");
			// 
			// rcbTheme
			// 
			this.rcbTheme.AllowTextEdit = false;
			this.rcbTheme.DrawIconsBar = false;
			this.rcbTheme.LabelWidth = 40;
			this.rcbTheme.Name = "rcbTheme";
			resources.ApplyResources(this.rcbTheme, "rcbTheme");
			this.rcbTheme.TextBoxText = "";
			this.rcbTheme.TextBoxWidth = 80;
			this.rcbTheme.DropDownItemClicked += new RibbonComboBox.RibbonItemEventHandler(RcbThemeDropDownItemClicked);
			// 
			// rudLayout
			// 
			this.rudLayout.AllowTextEdit = false;
			this.rudLayout.Name = "rudLayout";
			resources.ApplyResources(this.rudLayout, "rudLayout");
			this.rudLayout.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
			this.rudLayout.TextBoxText = "0";
			this.rudLayout.TextBoxWidth = 30;
			this.rudLayout.Value = "0";
			this.rudLayout.UpButtonClicked += new MouseEventHandler(RudLayoutUpButtonClicked);
			this.rudLayout.DownButtonClicked += new MouseEventHandler(RudLayoutDownButtonClicked);
			// 
			// rbOptions
			// 
			this.rbOptions.DropDownItems.Add(this.ribbonLabel1);
			this.rbOptions.Image = ((System.Drawing.Image)(resources.GetObject("rbOptions.Image")));
			this.rbOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbOptions.LargeImage")));
			this.rbOptions.Name = "rbOptions";
			this.rbOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbOptions.SmallImage")));
			resources.ApplyResources(this.rbOptions, "rbOptions");
			this.rbOptions.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
			this.rbOptions.Click += new EventHandler(RbOptionsClick);
			// 
			// ribbonLabel1
			// 
			this.ribbonLabel1.Name = "ribbonLabel1";
			resources.ApplyResources(this.ribbonLabel1, "ribbonLabel1");
			// 
			// rpExit
			// 
			this.rpExit.ButtonMoreEnabled = false;
			this.rpExit.ButtonMoreVisible = false;
			this.rpExit.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Left;
			this.rpExit.Items.Add(this.rbExit);
			this.rpExit.Name = "rpExit";
			resources.ApplyResources(this.rpExit, "rpExit");
			// 
			// rbExit
			// 
			this.rbExit.DrawDropDownIconsBar = false;
			this.rbExit.Image = ((System.Drawing.Image)(resources.GetObject("rbExit.Image")));
			this.rbExit.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbExit.LargeImage")));
			this.rbExit.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.rbExit.Name = "rbExit";
			this.rbExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbExit.SmallImage")));
			resources.ApplyResources(this.rbExit, "rbExit");
			this.rbExit.Click += new EventHandler(RbExitClick);
			// 
			// rtVessels
			// 
			this.rtVessels.Name = "rtVessels";
			this.rtVessels.Panels.Add(this.rpVesselConstr);
			this.rtVessels.Panels.Add(this.rpSandFilter);
			this.rtVessels.Panels.Add(this.rpPorous);
			this.rtVessels.Panels.Add(this.rpAgitating);
			this.rtVessels.Panels.Add(this.rpSettling);
			resources.ApplyResources(this.rtVessels, "rtVessels");
			// 
			// rpVesselConstr
			// 
			this.rpVesselConstr.ButtonMoreVisible = false;
			this.rpVesselConstr.Items.Add(this.rbVesDimens);
			this.rpVesselConstr.Items.Add(this.rbRectVessel);
			this.rpVesselConstr.Name = "rpVesselConstr";
			resources.ApplyResources(this.rpVesselConstr, "rpVesselConstr");
			// 
			// rbVesDimens
			// 
			this.rbVesDimens.Image = ((System.Drawing.Image)(resources.GetObject("rbVesDimens.Image")));
			this.rbVesDimens.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbVesDimens.LargeImage")));
			this.rbVesDimens.Name = "rbVesDimens";
			this.rbVesDimens.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbVesDimens.SmallImage")));
			resources.ApplyResources(this.rbVesDimens, "rbVesDimens");
			this.rbVesDimens.Click += new EventHandler(RbVesDimensClick);
			// 
			// rbRectVessel
			// 
			this.rbRectVessel.Image = ((System.Drawing.Image)(resources.GetObject("rbRectVessel.Image")));
			this.rbRectVessel.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbRectVessel.LargeImage")));
			this.rbRectVessel.Name = "rbRectVessel";
			this.rbRectVessel.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbRectVessel.SmallImage")));
			resources.ApplyResources(this.rbRectVessel, "rbRectVessel");
			this.rbRectVessel.Click += new EventHandler(RbRectVesselClick);
			// 
			// rpSandFilter
			// 
			this.rpSandFilter.ButtonMoreVisible = false;
			this.rpSandFilter.Items.Add(this.rbWashingSF);
			this.rpSandFilter.Name = "rpSandFilter";
			resources.ApplyResources(this.rpSandFilter, "rpSandFilter");
			// 
			// rbWashingSF
			// 
			this.rbWashingSF.Image = ((System.Drawing.Image)(resources.GetObject("rbWashingSF.Image")));
			this.rbWashingSF.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbWashingSF.LargeImage")));
			this.rbWashingSF.Name = "rbWashingSF";
			this.rbWashingSF.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbWashingSF.SmallImage")));
			resources.ApplyResources(this.rbWashingSF, "rbWashingSF");
			this.rbWashingSF.Click += new EventHandler(RbWashingSFClick);
			// 
			// rpPorous
			// 
			this.rpPorous.ButtonMoreEnabled = false;
			this.rpPorous.ButtonMoreVisible = false;
			this.rpPorous.Items.Add(this.rbSPFlow);
			this.rpPorous.Name = "rpPorous";
			resources.ApplyResources(this.rpPorous, "rpPorous");
			this.rpPorous.Click += new EventHandler(RpPorousClick);
			// 
			// rbSPFlow
			// 
			this.rbSPFlow.DrawDropDownIconsBar = false;
			this.rbSPFlow.Image = ((System.Drawing.Image)(resources.GetObject("rbSPFlow.Image")));
			this.rbSPFlow.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbSPFlow.LargeImage")));
			this.rbSPFlow.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.rbSPFlow.Name = "rbSPFlow";
			this.rbSPFlow.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbSPFlow.SmallImage")));
			resources.ApplyResources(this.rbSPFlow, "rbSPFlow");
			// 
			// rpAgitating
			// 
			this.rpAgitating.ButtonMoreEnabled = false;
			this.rpAgitating.ButtonMoreVisible = false;
			this.rpAgitating.Items.Add(this.rbVesselAgitate);
			this.rpAgitating.Name = "rpAgitating";
			resources.ApplyResources(this.rpAgitating, "rpAgitating");
			// 
			// rbVesselAgitate
			// 
			this.rbVesselAgitate.Image = ((System.Drawing.Image)(resources.GetObject("rbVesselAgitate.Image")));
			this.rbVesselAgitate.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbVesselAgitate.LargeImage")));
			this.rbVesselAgitate.Name = "rbVesselAgitate";
			this.rbVesselAgitate.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbVesselAgitate.SmallImage")));
			resources.ApplyResources(this.rbVesselAgitate, "rbVesselAgitate");
			this.rbVesselAgitate.Click += new EventHandler(RbVesselAgitateClick);
			// 
			// rpSettling
			// 
			this.rpSettling.ButtonMoreEnabled = false;
			this.rpSettling.ButtonMoreVisible = false;
			this.rpSettling.Items.Add(this.rbSimpleSettler);
			this.rpSettling.Items.Add(this.rbParticleSettling);
			this.rpSettling.Name = "rpSettling";
			resources.ApplyResources(this.rpSettling, "rpSettling");
			// 
			// rbSimpleSettler
			// 
			this.rbSimpleSettler.Image = ((System.Drawing.Image)(resources.GetObject("rbSimpleSettler.Image")));
			this.rbSimpleSettler.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbSimpleSettler.LargeImage")));
			this.rbSimpleSettler.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.rbSimpleSettler.Name = "rbSimpleSettler";
			this.rbSimpleSettler.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbSimpleSettler.SmallImage")));
			resources.ApplyResources(this.rbSimpleSettler, "rbSimpleSettler");
			this.rbSimpleSettler.Click += new EventHandler(RbSimpleSettlerClick);
			// 
			// rbParticleSettling
			// 
			this.rbParticleSettling.Image = ((System.Drawing.Image)(resources.GetObject("rbParticleSettling.Image")));
			this.rbParticleSettling.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbParticleSettling.LargeImage")));
			this.rbParticleSettling.Name = "rbParticleSettling";
			this.rbParticleSettling.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbParticleSettling.SmallImage")));
			resources.ApplyResources(this.rbParticleSettling, "rbParticleSettling");
			this.rbParticleSettling.Click += new EventHandler(RbParticleSettling_Click);
			// 
			// rtPiping
			// 
			this.rtPiping.Name = "rtPiping";
			this.rtPiping.Panels.Add(this.rpFriction);
			this.rtPiping.Panels.Add(this.rpMixer);
			this.rtPiping.Panels.Add(this.rpDosing);
			resources.ApplyResources(this.rtPiping, "rtPiping");
			// 
			// rpFriction
			// 
			this.rpFriction.ButtonMoreVisible = false;
			this.rpFriction.Items.Add(this.rbHeadLoss);
			this.rpFriction.Name = "rpFriction";
			resources.ApplyResources(this.rpFriction, "rpFriction");
			// 
			// rbHeadLoss
			// 
			this.rbHeadLoss.Image = ((System.Drawing.Image)(resources.GetObject("rbHeadLoss.Image")));
			this.rbHeadLoss.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbHeadLoss.LargeImage")));
			this.rbHeadLoss.Name = "rbHeadLoss";
			this.rbHeadLoss.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbHeadLoss.SmallImage")));
			resources.ApplyResources(this.rbHeadLoss, "rbHeadLoss");
			this.rbHeadLoss.Click += new EventHandler(RbHeadLossClick);
			// 
			// rpMixer
			// 
			this.rpMixer.ButtonMoreEnabled = false;
			this.rpMixer.ButtonMoreVisible = false;
			this.rpMixer.Items.Add(this.rbStaticMixer);
			this.rpMixer.Name = "rpMixer";
			resources.ApplyResources(this.rpMixer, "rpMixer");
			// 
			// rbStaticMixer
			// 
			this.rbStaticMixer.Image = ((System.Drawing.Image)(resources.GetObject("rbStaticMixer.Image")));
			this.rbStaticMixer.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbStaticMixer.LargeImage")));
			this.rbStaticMixer.Name = "rbStaticMixer";
			this.rbStaticMixer.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbStaticMixer.SmallImage")));
			resources.ApplyResources(this.rbStaticMixer, "rbStaticMixer");
			this.rbStaticMixer.Click += new EventHandler(RbStaticMixerClick);
			// 
			// rpDosing
			// 
			this.rpDosing.ButtonMoreEnabled = false;
			this.rpDosing.ButtonMoreVisible = false;
			this.rpDosing.Items.Add(this.rbDosing);
			this.rpDosing.Name = "rpDosing";
			resources.ApplyResources(this.rpDosing, "rpDosing");
			// 
			// rbDosing
			// 
			this.rbDosing.Image = ((System.Drawing.Image)(resources.GetObject("rbDosing.Image")));
			this.rbDosing.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbDosing.LargeImage")));
			this.rbDosing.Name = "rbDosing";
			this.rbDosing.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDosing.SmallImage")));
			resources.ApplyResources(this.rbDosing, "rbDosing");
			this.rbDosing.ToolTipTitle = "Dávkování činidel";
			this.rbDosing.Click += new System.EventHandler(this.rbDosing_Click);
			// 
			// rtBWWTP
			// 
			this.rtBWWTP.Name = "rtBWWTP";
			this.rtBWWTP.Panels.Add(this.rpBWWTP);
			resources.ApplyResources(this.rtBWWTP, "rtBWWTP");
			// 
			// rpBWWTP
			// 
			this.rpBWWTP.ButtonMoreEnabled = false;
			this.rpBWWTP.ButtonMoreVisible = false;
			this.rpBWWTP.Items.Add(this.rbBWWTP);
			this.rpBWWTP.Name = "rpBWWTP";
			resources.ApplyResources(this.rpBWWTP, "rpBWWTP");
			// 
			// rbBWWTP
			// 
			this.rbBWWTP.Image = ((System.Drawing.Image)(resources.GetObject("rbBWWTP.Image")));
			this.rbBWWTP.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbBWWTP.LargeImage")));
			this.rbBWWTP.Name = "rbBWWTP";
			this.rbBWWTP.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBWWTP.SmallImage")));
			resources.ApplyResources(this.rbBWWTP, "rbBWWTP");
			this.rbBWWTP.Click += new EventHandler(RbBWWTPClick);
			// 
			// rtReport
			// 
			this.rtReport.Name = "rtReport";
			this.rtReport.Panels.Add(this.rpEdit);
			this.rtReport.Panels.Add(this.rpExport);
			this.rtReport.Panels.Add(this.rpPrint);
			resources.ApplyResources(this.rtReport, "rtReport");
			// 
			// rpEdit
			// 
			this.rpEdit.ButtonMoreVisible = false;
			this.rpEdit.Items.Add(this.rbClear);
			this.rpEdit.Name = "rpEdit";
			resources.ApplyResources(this.rpEdit, "rpEdit");
			// 
			// rbClear
			// 
			this.rbClear.Image = ((System.Drawing.Image)(resources.GetObject("rbClear.Image")));
			this.rbClear.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbClear.LargeImage")));
			this.rbClear.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
			this.rbClear.Name = "rbClear";
			this.rbClear.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbClear.SmallImage")));
			resources.ApplyResources(this.rbClear, "rbClear");
			this.rbClear.Click += new EventHandler(RbClearClick);
			// 
			// rpExport
			// 
			this.rpExport.ButtonMoreVisible = false;
			this.rpExport.Items.Add(this.rbHTML);
			this.rpExport.Items.Add(this.rbPDF);
			this.rpExport.Items.Add(this.rcbOpenExport);
			this.rpExport.Name = "rpExport";
			resources.ApplyResources(this.rpExport, "rpExport");
			// 
			// rbHTML
			// 
			this.rbHTML.DropDownItems.Add(this.ribbonButton1);
			this.rbHTML.Image = ((System.Drawing.Image)(resources.GetObject("rbHTML.Image")));
			this.rbHTML.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbHTML.LargeImage")));
			this.rbHTML.Name = "rbHTML";
			this.rbHTML.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbHTML.SmallImage")));
			resources.ApplyResources(this.rbHTML, "rbHTML");
			this.rbHTML.Click += new EventHandler(RbHTMLClick);
			// 
			// ribbonButton1
			// 
			this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
			this.ribbonButton1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.LargeImage")));
			this.ribbonButton1.Name = "ribbonButton1";
			this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
			resources.ApplyResources(this.ribbonButton1, "ribbonButton1");
			// 
			// rbPDF
			// 
			this.rbPDF.Image = ((System.Drawing.Image)(resources.GetObject("rbPDF.Image")));
			this.rbPDF.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbPDF.LargeImage")));
			this.rbPDF.Name = "rbPDF";
			this.rbPDF.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPDF.SmallImage")));
			resources.ApplyResources(this.rbPDF, "rbPDF");
			this.rbPDF.Click += new EventHandler(RbPDFClick);
			// 
			// rcbOpenExport
			// 
			this.rcbOpenExport.Checked = true;
			this.rcbOpenExport.Name = "rcbOpenExport";
			resources.ApplyResources(this.rcbOpenExport, "rcbOpenExport");
			// 
			// rpPrint
			// 
			this.rpPrint.ButtonMoreVisible = false;
			this.rpPrint.Items.Add(this.rbPrint);
			this.rpPrint.Items.Add(this.rbPrintPreview);
			this.rpPrint.Name = "rpPrint";
			resources.ApplyResources(this.rpPrint, "rpPrint");
			// 
			// rbPrint
			// 
			this.rbPrint.DropDownItems.Add(this.ribbonButton2);
			this.rbPrint.Image = ((System.Drawing.Image)(resources.GetObject("rbPrint.Image")));
			this.rbPrint.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbPrint.LargeImage")));
			this.rbPrint.Name = "rbPrint";
			this.rbPrint.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPrint.SmallImage")));
			resources.ApplyResources(this.rbPrint, "rbPrint");
			this.rbPrint.Click += new EventHandler(RbPrintClick);
			// 
			// ribbonButton2
			// 
			this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
			this.ribbonButton2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.LargeImage")));
			this.ribbonButton2.Name = "ribbonButton2";
			this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
			resources.ApplyResources(this.ribbonButton2, "ribbonButton2");
			// 
			// rbPrintPreview
			// 
			this.rbPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("rbPrintPreview.Image")));
			this.rbPrintPreview.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbPrintPreview.LargeImage")));
			this.rbPrintPreview.Name = "rbPrintPreview";
			this.rbPrintPreview.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPrintPreview.SmallImage")));
			resources.ApplyResources(this.rbPrintPreview, "rbPrintPreview");
			this.rbPrintPreview.Click += new EventHandler(RbPrintPreviewClick);
			// 
			// rtHelp
			// 
			this.rtHelp.Name = "rtHelp";
			this.rtHelp.Panels.Add(this.rpHelp);
			resources.ApplyResources(this.rtHelp, "rtHelp");
			// 
			// rpHelp
			// 
			this.rpHelp.ButtonMoreVisible = false;
			this.rpHelp.Items.Add(this.rbTopics);
			this.rpHelp.Items.Add(this.rbAbout);
			this.rpHelp.Name = "rpHelp";
			resources.ApplyResources(this.rpHelp, "rpHelp");
			// 
			// rbTopics
			// 
			this.rbTopics.Image = ((System.Drawing.Image)(resources.GetObject("rbTopics.Image")));
			this.rbTopics.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbTopics.LargeImage")));
			this.rbTopics.Name = "rbTopics";
			this.rbTopics.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTopics.SmallImage")));
			resources.ApplyResources(this.rbTopics, "rbTopics");
			this.rbTopics.Click += new EventHandler(RbTopicsClick);
			// 
			// rbAbout
			// 
			this.rbAbout.Image = ((System.Drawing.Image)(resources.GetObject("rbAbout.Image")));
			this.rbAbout.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbAbout.LargeImage")));
			this.rbAbout.Name = "rbAbout";
			this.rbAbout.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbAbout.SmallImage")));
			resources.ApplyResources(this.rbAbout, "rbAbout");
			this.rbAbout.Click += new EventHandler(RbAboutClick);
			// 
			// pnlReport
			// 
			resources.ApplyResources(this.pnlReport, "pnlReport");
			this.pnlReport.Name = "pnlReport";
			// 
			// cmsHTML
			// 
			this.cmsHTML.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.cmsHTML.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.copyToolStripMenuItem,
			this.copyHTMLToolStripMenuItem,
			this.cutToolStripMenuItem,
			this.selectSectionToolStripMenuItem});
			this.cmsHTML.Name = "cmsHTML";
			resources.ApplyResources(this.cmsHTML, "cmsHTML");
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
			this.copyToolStripMenuItem.Click += new EventHandler(CopyToolStripMenuItemClick);
			// 
			// copyHTMLToolStripMenuItem
			// 
			this.copyHTMLToolStripMenuItem.Name = "copyHTMLToolStripMenuItem";
			resources.ApplyResources(this.copyHTMLToolStripMenuItem, "copyHTMLToolStripMenuItem");
			this.copyHTMLToolStripMenuItem.Click += new EventHandler(CopyHTMLToolStripMenuItemClick);
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
			// 
			// selectSectionToolStripMenuItem
			// 
			this.selectSectionToolStripMenuItem.Name = "selectSectionToolStripMenuItem";
			resources.ApplyResources(this.selectSectionToolStripMenuItem, "selectSectionToolStripMenuItem");
			this.selectSectionToolStripMenuItem.Click += new EventHandler(SelectSectionToolStripMenuItemClick);
			// 
			// ribbonDescriptionMenuItem1
			// 
			this.ribbonDescriptionMenuItem1.DescriptionBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.ribbonDescriptionMenuItem1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.ribbonDescriptionMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonDescriptionMenuItem1.Image")));
			this.ribbonDescriptionMenuItem1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonDescriptionMenuItem1.LargeImage")));
			this.ribbonDescriptionMenuItem1.Name = "ribbonDescriptionMenuItem1";
			this.ribbonDescriptionMenuItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonDescriptionMenuItem1.SmallImage")));
			resources.ApplyResources(this.ribbonDescriptionMenuItem1, "ribbonDescriptionMenuItem1");
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.pnlReport);
			this.Controls.Add(this.ribRibbon);
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(MainFormFormClosing);
			this.Load += new EventHandler(MainFormLoad);
			this.cmsHTML.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
