/*
 * Merges XML data files from an update folder under the local application data folder into the
 * same-named local files, and copies in update files that have no local counterpart. The
 * constructor lists both folders once and stops early when the update folder is empty. Otherwise
 * it works out which files need copying and builds the labels that show the rows being compared.
 * Pressing OK checks that every local file is writable, then runs updateFile for each matched
 * pair, then copies the missing files. The update folder is deleted only if the shared
 * bDeleteFolder flag was not cleared by any load, save or copy failure.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;
using Settings = DalnoTra.Properties.Settings;

#endregion
namespace DalnoTra
{
    public class UpdateDB : Form
    {
        private DirectoryInfo diLocal; //local data path
        private DirectoryInfo diNew; //containing new database
        private FileInfo[] fiToCopy; //Database files that are not local

        #region public

        public UpdateDB()
        {
            // Paths are joined by plain concatenation with no separator added here, so the Shared
            // folder strings supply their own.
            sUpdateDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.DBUpdateFolder;
            diLocal = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder);
            diNew = new DirectoryInfo(sUpdateDirectory);
            // Both file lists are snapshots taken once; files that appear or vanish after
            // construction are not seen by the OK handler.
            fiLocal = diLocal.GetFiles();
            fiNew = diNew.GetFiles();
            // An empty update folder ends construction here, before InitializeComponent, so no
            // controls or labels are created; the dialog is answered and is not shown.
            if (fiNew.Length == 0)
            {
                MessageBox.Show(Shared.rmSource.GetString("DBUEmpty"), Shared.rmSource.GetString("Information"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
                return;
            }

            // prepareLabels must run after InitializeComponent because it adds its labels to
            // grpOld and grpNew.
            InitializeComponent();
            // Worked out here from the two snapshots. The OK handler copies exactly these files
            // after merging.
            fiToCopy = filesToCopy();
            lblFilesFound.Text = fiNew.Length.ToString();
            prepareLabels();
        }

        #endregion

        #region local stuff

        /// <summary>
        /// Compared only by file name, case-insensitively, against the update folder's files.
        /// </summary>
        private FileInfo[] fiLocal;
        private FileInfo[] fiNew;
        /// <summary>
        /// Reused by every updateFile call. loadXMLData replaces or nulls them on each load, so
        /// they never carry data from one file into the next.
        /// </summary>
        private DataSet dsLocal;
        private DataSet dsNew;
        private string sUpdateDirectory;
        /// <summary>
        /// Index of the last table in each data set. loadXMLData sets it, and it is the table that
        /// is merged.
        /// </summary>
        private int iTableNew;
        private int iTableLocal;
        /// <summary>
        /// One label per column plus one, showing the cells of the update row and the local row
        /// being compared.
        /// </summary>
        private Label[] lblNew;
        private Label[] lblLocal;
        /// <summary>
        /// Set true at the start of OK. Any failure clears it, which keeps the update folder and
        /// suppresses the success message.
        /// </summary>
        private bool bDeleteFolder;

        /// <summary>
        /// fileName is the full path of a local file; its counterpart is the file of the same name
        /// in the update folder. Rows are matched on the first column. Differing rows are
        /// overwritten, unmatched update rows are appended, and the local file is rewritten.
        /// </summary>
        private void updateFile(string fileName)
        {
            //load file from update dir
            string sFullFileName = getUpdateFullFileName(fileName);
            //load file from local dir
            loadXMLData(fileName, ref dsLocal, ref iTableLocal);
            // The local file is loaded first. If either load fails, loadXMLData sets that data set
            // to null, so the guard below catches a failure from either file.
            loadXMLData(sFullFileName, ref dsNew, ref iTableNew);
            // A file that failed to load is left as it is.
            if (dsLocal == null || dsNew == null)
                return;
            //update local
            int iColNew = dsNew.Tables[iTableNew].Columns.Count;
            // Read before any columns are added, so the local label loop below still uses the
            // original count.
            int iColLocal = dsLocal.Tables[iTableLocal].Columns.Count;
            //add columns
            if (iColNew > iColLocal)
            {
                // Columns are assumed to line up by position. Example: with 3 local columns and 5
                // update columns, update columns 3 and 4 are appended by name only.
                for (int iAdded = iColLocal; iAdded < iColNew; iAdded++)
                {
                    dsLocal.Tables[iTableLocal].Columns.Add(dsNew.Tables[iTableNew].Columns[iAdded].ColumnName);
                }
            }
            bool bNew = true;
            //check columns (values) for every new row
            foreach (DataRow drNew in dsNew.Tables[iTableNew].Rows)
            {
                for (int j = 0; j < iColNew; j++)
                {
                    lblNew[j].Text = drNew[j].ToString();
                }
                bNew = true;
                var i = 0;
                //local rows
                foreach (DataRow drLocal in dsLocal.Tables[iTableLocal].Rows)
                {
                    for (int j = 0; j < iColLocal; j++)
                    {
                        lblLocal[j].Text = drLocal[j].ToString();
                    }
                    // Keys are compared as lower-cased strings, and the inner loop does not stop
                    // at a match, so every local row with the same key is checked and may be
                    // overwritten.
                    if (drLocal[0].ToString().ToLower() == drNew[0].ToString().ToLower())
                    {
                        //row present
                        bNew = false;
                        //check data
                        if (haveRowsEqualData(drLocal, drNew) == false)
                        {
                            // With the box unchecked, differing rows are overwritten without
                            // asking; with it checked, only a Yes answer overwrites.
                            if ((cbPrompt.Checked &&
                                 MessageBox.Show(
                                     Shared.rmSource.GetString("DBUNewValue1") +
                                     drLocal[0] + Shared.rmSource.GetString("DBUNewValue2"),
                                     Shared.rmSource.GetString("NewValue"),
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question) ==
                                 DialogResult.Yes) || (!cbPrompt.Checked))
                            {
                                // i counts the local rows already visited, so Rows[i] is the same
                                // row as drLocal. Only values are changed, which keeps the
                                // enumeration valid.
                                DataRow drCurLocal = dsLocal.Tables[iTableLocal].Rows[i];
                                //add new values and save
                                for (int j = 0; j < iColNew; j++)
                                {
                                    // After the column step, the local table has at least iColNew
                                    // columns, so positional copying stays in range.
                                    drCurLocal[j] = drNew[j];
                                }
                            } //cbPrompt
                        } //have rows equal
                    } //if
                    i++;
                } //foreach data row
                if (bNew)
                {
                    // A DataRow belongs to one table, so only its values are added to the local
                    // table.
                    dsLocal.Tables[iTableLocal].Rows.Add(drNew.ItemArray);
                }
            }
            // A failed write keeps the update folder so the merge can be repeated.
            if (saveXML(fileName, dsLocal, iTableLocal) == -1)
            {
                MessageBox.Show(Shared.rmSource.GetString("DBUUpdate1") +
                                fileName + Shared.rmSource.GetString("DBUUpdate2"),
                    Shared.rmSource.GetString("Error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                bDeleteFolder = false;
            }
        }

        /// <summary>
        /// Both arguments are ref because the method replaces the data set and reports which table
        /// holds the rows.
        /// </summary>
        private void loadXMLData(string fileName, ref DataSet ds, ref int iTable)
        {
            try
            {
                using (XmlReader xrNew = XmlReader.Create(fileName, new XmlReaderSettings()))
                {
                    ds = new DataSet();
                    ds.ReadXml(xrNew);
                }
                //this table just contains the data
                iTable = ds.Tables.Count - 1;

                // Each string cell is passed through Shared.HandleDecimalPoint and stored back;
                // other cell types are left alone. The normalised values are what later get
                // compared and saved.
                foreach (DataRow dr in ds.Tables[iTable].Rows)
                {
                    for (var j = 0; j < ds.Tables[iTable].Columns.Count; j++)
                    {
                        if (dr[j] is String)
                        {
                            dr[j] = Shared.HandleDecimalPoint(dr[j].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A load failure keeps the update folder, and no data set is handed back.
                ds = null;
                // The dialog shows the exception text, and the null data set makes updateFile skip
                // this file.
                MessageBox.Show(ex.Message, Shared.rmSource.GetString("ErrorLoadingTable"), MessageBoxButtons.OK);
                bDeleteFolder = false;
            }
        }

        /// <summary>
        /// Labels are stacked 25 pixels apart inside each group, starting 25 pixels down; for
        /// example, label 2 sits at y = 75.
        /// </summary>
        private void prepareLabels()
        {
            lblLocal = new Label[Shared.TempDouble.Length + 1];
            for (var i = 0; i < lblLocal.Length; i++)
            {
                lblLocal[i] = new Label();
                grpOld.Controls.Add(lblLocal[i]);
                lblLocal[i].Text = "";
                lblLocal[i].Location = new System.Drawing.Point(5, 25 + i * 25);
            }
            lblNew = new Label[Shared.TempDouble.Length + 1];
            for (var i = 0; i < lblLocal.Length; i++)
            {
                lblNew[i] = new Label();
                grpNew.Controls.Add(lblNew[i]);
                lblNew[i].Text = "";
                lblNew[i].Location = new System.Drawing.Point(5, 25 + i * 25);
            }
        }

        /// <summary>
        /// Called between files so values from one file are not shown while the next is processed.
        /// </summary>
        private void clearLabels()
        {
            for (var i = 0; i < lblLocal.Length; i++)
            {
                lblLocal[i].Text = "";
            }
            for (var i = 0; i < lblNew.Length; i++)
            {
                lblNew[i].Text = "";
            }
        }

        /// <summary>
        /// Only the file name part is kept, so a full local path like a\b\c.xml maps to
        /// sUpdateDirectory\c.xml.
        /// </summary>
        private string getUpdateFullFileName(string localFileName)
        {
            return sUpdateDirectory + "\\" + Path.GetFileName(localFileName);
        }

        /// <summary>
        /// Rows are equal when they have the same number of values and each pair matches as
        /// lower-cased strings. If the local table has more columns than the update table, every
        /// matched row counts as changed.
        /// </summary>
        private bool haveRowsEqualData(DataRow dr1, DataRow dr2)
        {
            int iLen1 = dr1.ItemArray.Length;
            int iLen2 = dr2.ItemArray.Length;
            //maybe problems if different table version
            if (iLen1 != iLen2)
                return false;
            for (var i = 0; i < iLen1; i++)
                if (dr1[i].ToString().ToLower() != dr2[i].ToString().ToLower())
                    return false;
            return true;
        }

        /// <summary>
        /// Pending row changes are accepted, then the whole data set is written to path. The method
        /// returns 0 on success and -1 on any write exception.
        /// </summary>
        private int saveXML(string path, DataSet ds, int iTable)
        {
            ds.AcceptChanges();
            try
            {
                ds.WriteXml(path);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        } //SaveXML

        private IContainer components = null;

        /// <summary>
        /// Checks whether a write FileIOPermission for the path is inside the current AppDomain's
        /// permission set; the file itself is not opened.
        /// </summary>
        private bool isFileWriteAble(string fileName)
        {
            var ps = new PermissionSet(PermissionState.None);
            var fp = new FileIOPermission(FileIOPermissionAccess.Write, fileName);
            ps.AddPermission(fp);
            return ps.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        } // function IsWriteAble

        /// <summary>
        /// Returns true at the first Allow rule, in listed order, whose identity is one of the
        /// current user's groups and whose rights include every requested bit. An empty path or any
        /// exception yields false.
        /// </summary>
        public static bool directoryHasPermission(string DirectoryPath, FileSystemRights AccessRight)
        {
            if (string.IsNullOrEmpty(DirectoryPath))
                return false;

            try
            {
                AuthorizationRuleCollection rules = System.IO.Directory.GetAccessControl(DirectoryPath).GetAccessRules(true, true, typeof(SecurityIdentifier));
                WindowsIdentity identity = WindowsIdentity.GetCurrent();

                foreach (FileSystemAccessRule rule in rules)
                {
                    if (identity.Groups.Contains(rule.IdentityReference))
                    {
                        if ((AccessRight & rule.FileSystemRights) == AccessRight)
                        {
                            if (rule.AccessControlType == AccessControlType.Allow)
                                return true;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// File names are compared case-insensitively, ignoring the folders.
        /// </summary>
        private bool isInLocalFiles(FileInfo newFile)
        {
            var newFileName = Path.GetFileName(newFile.FullName);
            for (var i = 0; i < fiLocal.Length; i++)
            {
                if (Path.GetFileName(fiLocal[i].FullName).ToLower() == newFileName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps update files whose names are absent from the local snapshot, in the update
        /// folder's order.
        /// </summary>
        private FileInfo[] filesToCopy()
        {
            var lst = new List<FileInfo>();
            for (var i = 0; i < fiNew.Length; i++)
            {
                if (isInLocalFiles(fiNew[i]) == false)
                {
                    lst.Add(fiNew[i]);
                }
            }
            return lst.ToArray();
        }

        #endregion

        #region GUI part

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

        #region Windows Form Designer generated code

        private Label lblFilesFoundLabel;
        private Label lblFilesFound;
        private GroupBox grpOld;
        private GroupBox grpNew;
        private CheckBox cbPrompt;
        private ProgressBar pbProgress;
        private Button btnOk;
        private Button btnCancel;
        private Label lblFileName;
        private Button btnHelp;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateDB));
            this.lblFilesFoundLabel = new System.Windows.Forms.Label();
            this.lblFilesFound = new System.Windows.Forms.Label();
            this.grpOld = new System.Windows.Forms.GroupBox();
            this.grpNew = new System.Windows.Forms.GroupBox();
            this.cbPrompt = new System.Windows.Forms.CheckBox();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFilesFoundLabel
            // 
            resources.ApplyResources(this.lblFilesFoundLabel, "lblFilesFoundLabel");
            this.lblFilesFoundLabel.Name = "lblFilesFoundLabel";
            // 
            // lblFilesFound
            // 
            resources.ApplyResources(this.lblFilesFound, "lblFilesFound");
            this.lblFilesFound.Name = "lblFilesFound";
            // 
            // grpOld
            // 
            resources.ApplyResources(this.grpOld, "grpOld");
            this.grpOld.Name = "grpOld";
            this.grpOld.TabStop = false;
            // 
            // grpNew
            // 
            resources.ApplyResources(this.grpNew, "grpNew");
            this.grpNew.Name = "grpNew";
            this.grpNew.TabStop = false;
            // 
            // cbPrompt
            // 
            resources.ApplyResources(this.cbPrompt, "cbPrompt");
            this.cbPrompt.Name = "cbPrompt";
            this.cbPrompt.UseVisualStyleBackColor = true;
            // 
            // pbProgress
            // 
            resources.ApplyResources(this.pbProgress, "pbProgress");
            this.pbProgress.Name = "pbProgress";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // lblFileName
            // 
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Name = "lblFileName";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
            // 
            // UpdateDB
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.cbPrompt);
            this.Controls.Add(this.grpNew);
            this.Controls.Add(this.grpOld);
            this.Controls.Add(this.lblFilesFound);
            this.Controls.Add(this.lblFilesFoundLabel);
            this.Name = "UpdateDB";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);

        }

        #endregion
        #region MyEvents

        /// <summary>
        /// Runs in four stages: a writability check, merging matched files, copying missing files,
        /// and then deleting the update folder if no step failed.
        /// </summary>
        private void BtnOkClick(object sender, EventArgs e)
        {
            // Each merged file and each copied file advances the bar by one, and together they
            // are the files of the update folder.
            pbProgress.Maximum = fiNew.Length;
            pbProgress.Value = pbProgress.Minimum = 0;
            // Every failure branch below clears this flag.
            bDeleteFolder = true;
            //check
            for (var i = 0; i < fiLocal.Length; i++)
            {
                // The first unwritable local file aborts before any file is changed.
                if (isFileWriteAble(fiLocal[i].FullName) == false)
                {
                    MessageBox.Show(Shared.rmSource.GetString("DBURunning"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bDeleteFolder = false;
                    BtnCancelClick(sender, e);
                    return;
                }
            }
            //copy all
            for (var i = 0; i < fiLocal.Length; i++)
            {
                // Only local files with a same-named update file are merged; other local files are
                // left untouched.
                if (File.Exists(getUpdateFullFileName(fiLocal[i].FullName)))
                {
                    lblFileName.Text = Path.GetFileName(fiLocal[i].FullName);
                    updateFile(fiLocal[i].FullName);
                    clearLabels();
                    pbProgress.Value++;
                }
            }
            //now copy missing files
            try
            {
                for (var i = 0; i < fiToCopy.Length; i++)
                {
                    // Existing files are overwritten. The destination is built the same way as
                    // diLocal's path.
                    File.Copy(fiToCopy[i].FullName, Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Shared.LocalFolder + "\\" + Path.GetFileName(fiToCopy[i].FullName), true);
                    pbProgress.Value++;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Shared.rmSource.GetString("DBUGeneralError"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                bDeleteFolder = false;
                // Execution continues after the catch. Because the flag is now false, the folder
                // is kept and no success message appears before Close runs again.
                BtnCancelClick(sender, e);
            } //catch

            //nearly done
            //delete Update folder together with all files
            if (bDeleteFolder)
            {
                try
                {
                    // Recursive delete, which also removes the files that were just merged or
                    // copied.
                    Directory.Delete(sUpdateDirectory, true);
                }
                catch (Exception)
                {
                    MessageBox.Show(Shared.rmSource.GetString("DBUDirDelError1") + sUpdateDirectory + Shared.rmSource.GetString("DBUDirDelError2"), Shared.rmSource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Failures were reported above, so success is shown only when there were none.
            if (bDeleteFolder)
                MessageBox.Show(Shared.rmSource.GetString("DBUSuccess"), Shared.rmSource.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        } // BtnOkClick(object sender, EventArgs e)

        private void BtnCancelClick(object sender, EventArgs e)
        {
            Close();
        } //BtnCancelClick Method

        private void BtnHelpClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the help topic for this dialog; any failure to open it is reported with
                // the exception text.
                Help.ShowHelp(this, "DalnoTra.chm", HelpNavigator.Topic, "updatedb.html");
            }
            catch (Exception ex)
            {
                MessageBox.Show(Shared.rmSource.GetString("ErrorOpeningHelp") + ex.Message, Shared.rmSource.GetString("Error"), MessageBoxButtons.OK);
            }
        }

        //BtnHelpClick Method
        #endregion

        #endregion
    }
}
