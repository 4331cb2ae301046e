/*
 * Unit input boxes register unit labels with factors relative to their first unit, which has
 * factor 1. ProjectIO keeps the open project in one static DataSet: a fixed project-information
 * table, a fixed report table, and one table per calculation named tag@CalcType. Every ProjectIO
 * table method reads dsProject, so InitializeDataSet, ClearProject or LoadData must run first,
 * because the field stays null until then. The static fields fileName and bFileSaved track the
 * current file and whether it has unsaved changes, and they drive the title shown by FileName.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Text;
using System.Data.OleDb;
using Ionic.Zip;


namespace DalnoTra
{
    #region Units

    /// <summary>
    /// Converts between mass fraction and mass concentration, so the g/l and mg/l factors depend on
    /// the fluid density.
    /// </summary>
    public class MassConcInputBox : UnitInputBox
    {
        /// <summary>
        /// Density in g/l (numerically kg/m3), so with the default 1000 one g/l is a mass fraction
        /// of 0.001.
        /// </summary>
        double density = 1000;

        public double SIDensity
        {
            get { return density; }
            set
            {
                // Values outside the open range 0 to 30000 are ignored without notice, and the old
                // density and unit list stay.
                if ((value > 0) && (value < 30000))
                {
                    // The index is read before the list is cleared so the same position can be
                    // selected again once the factors are rebuilt.
                    int selectedIndex = base.UnitSelectedIndex;
                    density = value;
                    base.ClearUnits();
                    addUnits();
                    base.UnitSelectedIndex = selectedIndex;
                }
            }
        }

        public MassConcInputBox()
        {
            InitializeComponent();

            addUnits();
        }

        /// <summary>
        /// Factors are relative to "-" (mass fraction). With a density of 1000, g/l gets 1/1000 =
        /// 0.001 and mg/l gets 1/(1000*1000) = 1e-6.
        /// </summary>
        private void addUnits()
        {
            AddUnit("-", 1);
            AddUnit("%", 0.01);
            // Selects "-". When SIDensity rebuilds the list, the index it saved replaces this
            // choice.
            base.UnitSelectedIndex = 0;
            AddUnit("g/l", 1 / density);
            AddUnit("mg/l", 1 / (1000 * density));
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MassConcInputBox";
        }

        #endregion

    }

    /// <summary>
    /// Factors are relative to m4. For example, mm4 is 1e-12 because one millimetre to the fourth
    /// power is (1e-3)^4 m4.
    /// </summary>
    public class MomInertiaInputBox : UnitInputBox
    {
        public MomInertiaInputBox()
        : base()
        {
            AddUnit("m4", 1);
            base.UnitSelectedIndex = 0;
            AddUnit("mm4", 0.000000000001);
            AddUnit("in4", 4.16E-07);
            AddUnit("ft4", 0.0086);
        }
    }

    /// <summary>
    /// Factors are relative to Pa. For example, bar is 100000 and N/mm2 shares the MPa factor of
    /// 1e6.
    /// </summary>
    public class PressureInputBox : UnitInputBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PressureInputBox()
        : base()
        {
            InitializeComponent();
            AddUnit("Pa", 1);
            base.UnitSelectedIndex = 0;
            AddUnit("kPa", 1000);
            AddUnit("MPa", 1000000);
            AddUnit("bar", 100000);
            AddUnit("kg.m-2", 9.80665);
            AddUnit("psi", 6894.75729);
            AddUnit("N/mm2", 1000000);
            AddUnit("mbar", 100);
            AddUnit("GPa", 1000000000);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PressureInputBox";
        }
        #endregion
    }


    #endregion

    public static class ProjectIO
    {
        /// <summary>
        /// Member names are written into table names through ToString, so renaming a member makes
        /// tables saved under the old name come back as NotDefined from GetCalcType.
        /// </summary>
        public enum CalcType
        {
            VesselDesign
            ,
            SandFilterWash
            ,
            PipeHeadLoss
            ,
            SPFPressure
            ,
            StaticMixer
            ,
            VesselAgitating
            ,
            SimpleSettling
            ,
            SingleParticleSettling
            ,
            SimpleBWWTP
            ,
            RectangleVessel
            ,
            ChemicalDosing
            ,

            NotDefined
        }

        public struct FieldData
        {
            public string FieldName;
            public string FieldValue;
            public string FieldUnit;
        }
        
        /// <summary>
        /// Null until InitializeDataSet or LoadData assigns it. Each of those calls replaces the
        /// whole set, including every calculation table.
        /// </summary>
        private static DataSet dsProject;

        /// <summary>
        /// An empty string means the project has never been saved to or loaded from a file.
        /// </summary>
        static string fileName = "";
        static bool bFileSaved = true;
        static string commandLineFileName = "";

        static CalcType ctCurrent = CalcType.VesselDesign;

        public const string _Equi = "Equipment Tag";
        public const string _Mater = "Material";
        public const string _Subst = "Substance";
        public const string _Note = "Note";
        public const string _Delimiter = "@";

        private const string _PInfo = "ProjectInformation";
        private const string _HTM = "Report";

        private const string _PTitle = "ProjectTitle";
        private const string _PNum = "ProjectNumber";
        private const string _PClient = "Client";
        private const string _PAuth = "Author";
        private const string _PComp = "Company";
        private const string _PDate = "Date";
        private const string _PReport = "HTMLText";

        private const string _PLabel = "Label";
        private const string _PValue = "Value";

        public static string SelectedETag = "";

        public static bool NewCalculation = true;

        /// <summary>
        /// The result is appended after the file name, so an unsaved project shows as "Plant*".
        /// </summary>
        static string leadStar()
        {
            if (bFileSaved) return ""; else return "*";
        }

        /// <summary>
        /// Reads by row position rather than by label, so it depends on the six-row order
        /// InitializeDataSet creates: title, number, client, author, company, date. Column 1 holds
        /// the value.
        /// </summary>
        static void ReadProjectIdentifiers()
        {
            if (TableExists(_PInfo))
            {
                ProjectTitle = dsProject.Tables[_PInfo].Rows[0].Field<string>(1);
                ProjectNumber = dsProject.Tables[_PInfo].Rows[1].Field<string>(1);
                Client = dsProject.Tables[_PInfo].Rows[2].Field<string>(1);
                Author = dsProject.Tables[_PInfo].Rows[3].Field<string>(1);
                Company = dsProject.Tables[_PInfo].Rows[4].Field<string>(1);
                Date = dsProject.Tables[_PInfo].Rows[5].Field<string>(1);
            }
        }

        public static string FileName
        {
            get
            {
                // For "C:\p\Plant.dalnomex" with unsaved changes, this returns "Plant*". A project
                // that has no file yet returns "[Untitled]" or "[Untitled]*".
                if (fileName == "")
                    return "[Untitled]" + leadStar(); //Default value;
                else
                    return Path.GetFileNameWithoutExtension(fileName) + leadStar();
            }
            set
            {
                // A null assignment is ignored, so the previous name stays.
                if (value != null)
                    fileName = value;
            }
        }
        public static string CommandLineFileName
        {
            get
            {
                return commandLineFileName;
            }
            set
            {
                // Strips double quotes, so "\"my plant.dalnomex\"" becomes my plant.dalnomex.
                commandLineFileName = value.Replace("\"", "");
            }
        }

        public static bool FileSaved
        {
            get { return bFileSaved; }
            set { bFileSaved = value; }
        }

        public static DataSet ProjectData
        {
            get
            {
                return dsProject;
            }
        }

        public static CalcType CurrentCalculation
        {
            get
            {
                return ctCurrent;
            }
            set
            {
                ctCurrent = value;
            }
        }

        public static string ProjectTitle { get; set; }
        public static string ProjectNumber { get; set; }
        public static string Client { get; set; }
        public static string Author { get; set; }
        public static string Company { get; set; }
        public static string Date { get; set; }
        public static string UILanguage { get; set; }
        public static string UITheme { get; set; }

        /// <summary>
        /// Creates the two fixed tables. ProjectInformation has Label and Value columns in the row
        /// order that ReadProjectIdentifiers and SaveData address by index. Report has one row
        /// whose column 1 holds the HTML report.
        /// </summary>
        public static void InitializeDataSet()
        {
            //Initialize project when loading a new file
            dsProject = new DataSet();

            DataTable dtPDetails = new DataTable(_PInfo);
            dtPDetails.Columns.Add(_PLabel);
            dtPDetails.Columns.Add(_PValue);
            DataRow r = dtPDetails.NewRow();
            // The title row gets no value, so its Value stays DBNull until SaveData fills it in.
            r[0] = _PTitle;
            dtPDetails.Rows.Add(r);
            r = dtPDetails.NewRow();
            r[0] = _PNum;
            r[1] = "";
            dtPDetails.Rows.Add(r);
            r = dtPDetails.NewRow();
            r[0] = _PClient;
            r[1] = "";
            dtPDetails.Rows.Add(r);
            r = dtPDetails.NewRow();
            r[0] = _PAuth;
            r[1] = "";
            dtPDetails.Rows.Add(r);
            r = dtPDetails.NewRow();
            r[0] = _PComp;
            r[1] = "";
            dtPDetails.Rows.Add(r);
            r = dtPDetails.NewRow();
            r[0] = _PDate;
            r[1] = "";
            dtPDetails.Rows.Add(r);
            dsProject.Tables.Add(dtPDetails);

            DataTable dtCommon = new DataTable(_HTM);
            dtCommon.Columns.Add("Code");
            dtCommon.Columns.Add(_PReport);
            r = dtCommon.NewRow();
            r[0] = _HTM;
            r[1] = "";
            dtCommon.Rows.Add(r);
            dsProject.Tables.Add(dtCommon);
        }


        /// <summary>
        /// A table with the same name is dropped first, so each tag and calculation pair has at
        /// most one table. A DataTable that already belongs to another DataSet cannot be added.
        /// </summary>
        public static void AddCalculation(DataTable dt)
        {
            if (ProjectIO.TableExists(dt.TableName))
            {
                ProjectIO.DeleteTable(dt.TableName);
            }
            dsProject.Tables.Add(dt);
            // Flags unsaved changes, which adds the star to FileName.
            bFileSaved = false;
        }
        
        /// <summary>
        /// Tag "V-101" with VesselDesign gives "V-101@VesselDesign".
        /// </summary>
        public static string CreateTableName(string tag, CalcType c)
        {
            return tag + _Delimiter + c.ToString();
        }

        /// <summary>
        /// Collects characters up to the first "@", so "V-101@VesselDesign" gives "V-101". The name
        /// must contain the delimiter, or the loop indexes past the end of the string.
        /// </summary>
        public static string GetTag(string tableName)
        {
            string s = "";
            int i = 0;
            while (tableName[i].ToString() != _Delimiter)
            {
                s += tableName[i].ToString();
                i++;
            }
            return s;
        }

        public static CalcType GetCalcType(string tableName)
        {
            // The fixed tables, such as ProjectInformation and Report, have no delimiter and land
            // here.
            if (tableName.IndexOf(_Delimiter) == -1)
                return CalcType.NotDefined;

            foreach (ProjectIO.CalcType c in Enum.GetValues(typeof(ProjectIO.CalcType)))
            {
                // Only the part after the delimiter names the calculation, so a tag such as
                // "StaticMixer1" with calc "VesselDesign" returns VesselDesign.
                if (tableName.Substring(tableName.IndexOf(_Delimiter) + 1) == c.ToString())
                    return c;
            }
            return CalcType.NotDefined;
        }

        /// <summary>
        /// Names are compared with ==, which is exact and case-sensitive.
        /// </summary>
        public static bool TableExists(string table)
        {
            //Indicate if the given table exists            
            for (int i = 0; i < dsProject.Tables.Count; i++)
            {
                if (dsProject.Tables[i].TableName == table)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes only the first table with a matching name. A name that matches no table leaves
        /// the set unchanged.
        /// </summary>
        public static void DeleteTable(string table)
        {
            //Deletes the given table
            for (int i = 0; i < dsProject.Tables.Count; i++)
            {
                if (dsProject.Tables[i].TableName == table)
                {
                    dsProject.Tables.RemoveAt(i);
                    return;
                }
            }
        }

        public static string DP(string input)
        {
            // Both "." and "," become the current culture's decimal separator. With "," as the
            // separator, "1.5" becomes "1,5", and any thousands separators also become decimal
            // separators. Convert.ToChar needs the separator to be exactly one character.
            return input.Replace('.', Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)).Replace(',', Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
        }

        public static bool SaveData(string sPath, string HTMLText)
        {
            // Copies the static identifier properties back into the information rows by position
            // before writing, so edits made through the properties reach the file.
            if (TableExists(_PInfo))
            {
                dsProject.Tables[_PInfo].Rows[0][_PValue] = ProjectTitle;
                dsProject.Tables[_PInfo].Rows[1][_PValue] = ProjectNumber;
                dsProject.Tables[_PInfo].Rows[2][_PValue] = Client;
                dsProject.Tables[_PInfo].Rows[3][_PValue] = Author;
                dsProject.Tables[_PInfo].Rows[4][_PValue] = Company;
                dsProject.Tables[_PInfo].Rows[5][_PValue] = Date;
            }
            if (TableExists(_HTM))
            {
                // Stores the report in the single row of the Report table, column 1.
                dsProject.Tables[_HTM].Rows[0][1] = HTMLText;
            }
            try
            {
                // Without a schema, ReadXml infers the columns as strings when the file is loaded
                // again, which the Field<string> reads rely on.
                dsProject.WriteXml(sPath, XmlWriteMode.IgnoreSchema);
                // Only set after the write succeeds. On the caught errors the unsaved flag stays
                // as it was.
                bFileSaved = true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Only IO and access errors are caught here. Any other exception reaches the
                // caller.
                MessageBox.Show(Shared.rmSource.GetString("FailedToSave") + ex.Message, Shared.rmSource.GetString("ErrorWritingFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public static bool SaveDataDlg(string HTMLText)
        {
            //Get filename to save the current project
            SaveFileDialog SaveProjectDialog = new SaveFileDialog()
            {
                Filter = "DalnoTra files (*.dalnomex)|*.dalnomex"
                ,
                DefaultExt = "dalnomex"
                ,
                FileName = Shared.BaseFileName
                ,
                CheckPathExists = true
            };
            if (SaveProjectDialog.ShowDialog() == DialogResult.OK)
            {
                // A failed write keeps the file name and the recent list as they were.
                if (!SaveData(SaveProjectDialog.FileName, HTMLText))
                    return false;
                // Remembering the path lets later SaveProject calls write straight to this file
                // without asking again.
                ProjectIO.fileName = SaveProjectDialog.FileName;
                Shared.RecentFiles.InsertItem(fileName);
                return true;
            }
            else
            {
                // Cancelling the dialog changes nothing and returns false.
                return false;
            }
        }

        public static void SaveProject(string HTMLText)
        {
            if (fileName == "")
            {
                // The result is discarded, so a cancelled dialog leaves the project untitled and
                // unsaved.
                SaveDataDlg(HTMLText);
                return;
            }
            // SaveData tells the user when the write fails.
            SaveData(fileName, HTMLText);
        }

        public static string LoadData(string sPath)
        {
            //Load ALL Projectdata from the specified file
            try
            {
                // The old dataset is replaced before reading. If the read fails, the earlier
                // project is gone and the set may hold only what was read before the error.
                dsProject = new DataSet();
                dsProject.ReadXml(sPath);
                ReadProjectIdentifiers();

                // The file goes into the recent list only when it contains a Report table. A file
                // without one still loads but returns an empty report.
                if (TableExists(_HTM))
                {
                    Shared.RecentFiles.InsertItem(sPath);
                    return dsProject.Tables[_HTM].Rows[0].Field<string>(1);
                }
                else
                    return "";
            }
            catch (Exception ex) when (ex is IOException || ex is System.Xml.XmlException)
            {
                MessageBox.Show(Shared.rmSource.GetString("FailedToLoad") + sPath + " " + ex.Message, "Loading error", MessageBoxButtons.OK);
                // Returns the same empty string as a file without a report, so callers cannot tell
                // a failure from an empty report by the result alone.
                return "";                    
            }
        }

        /// <summary>
        /// The report of the chosen project, or null when the dialog is cancelled.
        /// </summary>
        public static string LoadDataDlg()
        {
            OpenFileDialog LoadProjectDialog = new OpenFileDialog() { Filter = "DalnoTra files (*.dalnomex)|*.dalnomex" };
            if (LoadProjectDialog.ShowDialog() == DialogResult.OK)
            {
                // The name and saved flag are set before loading, so they point to the chosen file
                // even when LoadData fails.
                fileName = LoadProjectDialog.FileName;
                bFileSaved = true;
                return LoadData(LoadProjectDialog.FileName);
            }
            else
                return null;
        }

        /// <summary>
        /// Resets to an untitled project with only the two fixed tables. It is marked saved because
        /// nothing has been entered yet.
        /// </summary>
        public static void ClearProject()
        {
            fileName = "";
            ProjectIO.InitializeDataSet();
            ProjectIO.bFileSaved = true;
        }

        /// <summary>
        /// Returns true for "" or a string of only the space character. A tab or any other
        /// whitespace counts as content.
        /// </summary>
        public static bool IsStringEmpty(string s)
        {
            if (s == "") return true;
            for (int i = 0; i < s.Length; i++)
                if (s[i].ToString() != " ") return false;
            return true;
        }

        /// <summary>
        /// Zips every .xml file in the user's local application data folder plus Shared.LocalFolder
        /// into the given archive. It returns the number of files added, possibly 0, or -1 if
        /// deleting or saving failed.
        /// </summary>
        public static int BackUpXML(string filename)
        {
            //Copy all the XML files to a new ZIP file
            DirectoryInfo userDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder);
            // This lookup is outside the try block, so a missing folder raises an exception to the
            // caller instead of returning -1.
            FileInfo[] xmlFiles = userDir.GetFiles("*.xml");
            ZipFile zipFile = new ZipFile();

            foreach (FileInfo fileToZip in xmlFiles)
            {
                // The empty directory path puts each file at the archive root with no folders.
                zipFile.AddFile(fileToZip.FullName, "");
            }

            try
            {
                // An existing archive at the target path is deleted first, so the backup replaces
                // it rather than adding to it.
                if (File.Exists(filename)) File.Delete(filename);
                zipFile.Save(filename);
                return xmlFiles.Length;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Runs on both success and failure, so the zip object is released either way.
                zipFile.Dispose();
            }
        }
    }
}
