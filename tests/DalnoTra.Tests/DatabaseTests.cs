/*
 * Checks the list data behind the pickers. The tests cover a DensityWindow row selection, the
 * columns and numbers of the shipped XML lists, PropertySum's count-times-value sum and its
 * search, the UpdateDB merge of a DBUpdate folder into the local lists, and the zip backup. Each
 * test gets its own temporary XDG_DATA_HOME with an empty DalnoTra folder. Tests write the lists
 * they need with WriteList and read results with ReadList, while Shipped points at the lists under
 * src/Database. Dispose restores the culture as well as the variable, since two tests switch to
 * cs-CZ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using static DalnoTra.Tests.TestEnv;

namespace DalnoTra.Tests
{
    /// <summary>
    /// The local data folder is redirected to a temporary XDG_DATA_HOME for each test.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        readonly string oldXdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        readonly string xdg = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The DalnoTra folder under the temporary XDG_DATA_HOME, where the local lists are
        /// written.
        /// </summary>
        readonly string local;
        /// <summary>
        /// Captured so Dispose can undo the cs-CZ switch.
        /// </summary>
        readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;

        public DatabaseTests()
        {
            TestEnv.Init();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdg);
            local = Path.Combine(xdg, "DalnoTra");
            Directory.CreateDirectory(local);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = oldCulture;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldXdg);
            Directory.Delete(xdg, true);
        }

        /// <summary>
        /// Climbs from the test binary's folder to the first ancestor that has src/Database. A
        /// leading backslash is trimmed, because on Windows Path.Combine treats such a name as
        /// rooted and drops the folder.
        /// </summary>
        static string Shipped(string name)
        {
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "src", "Database"))) d = d.Parent;
            return Path.Combine(d.FullName, "src", "Database", name.TrimStart('\\'));
        }

        /// <summary>
        /// The first row gives the column names and the rest are data rows. The DataSet and table
        /// names give a List root with one Item element per row.
        /// </summary>
        static void WriteList(string path, params string[][] rows)
        {
            DataSet ds = new DataSet("List");
            DataTable t = ds.Tables.Add("Item");
            foreach (string c in rows[0]) t.Columns.Add(c);
            foreach (string[] r in rows.Skip(1)) t.Rows.Add(r);
            ds.WriteXml(path);
        }

        /// <summary>
        /// ReadXml infers the tables from the file, and the data rows are taken from the last one.
        /// </summary>
        static DataTable ReadList(string path)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            return ds.Tables[ds.Tables.Count - 1];
        }

        [Fact]
        public void DensityWindowSelectedRowReachesTempValues()
        {
            // cs-CZ uses a decimal comma, yet the picked row's values must still come through as
            // numbers.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            // Slot 5 is preset to 7 to show that selecting resets the slots a row does not fill;
            // this row has five values, so slot 5 becomes 0.
            Shared.TempDouble[5] = 7;
            DensityWindow dw = new DensityWindow(Shipped(Shared.Piping), Shared.PipingTitle);
            DataGridView dgv = F<DataGridView>(dw, "dgvList");
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "PE 100 SDR 11 d63").Cells[0];
            Call(dw, "BtnSelectClick", null, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, dw.DialogResult);
            Assert.Equal("PE 100 SDR 11 d63", Shared.TempString);
            // Assert.Equal on arrays compares every element, so TempDouble must hold exactly these
            // six slots.
            Assert.Equal(new double[] { 50, 63, 5.8, 51.4, 16, 0 }, Shared.TempDouble);
        }

        [Fact]
        public void ShippedListsHaveTheColumnsTheirCallersRead()
        {
            // The least column count each list must have, with the name column included.
            Dictionary<string, int> need = new Dictionary<string, int> {
                { Shared.LiquidDensities, 5 }, { Shared.ConstructMaterialsDensities, 3 }, { Shared.SandFilters, 4 },
                { Shared.SandFiltersFilling, 6 }, { Shared.SludgeCapacity, 2 }, { Shared.LocalHeadLoss, 3 },
                { Shared.Roughness, 2 }, { Shared.WeldingFactor, 2 }, { Shared.ChemicalCompatibility, 2 },
                { Shared.Piping, 5 }, { Shared.Profile, 4 },
                { Shared.PEEquivalentDatabase + ".en-GB.xml", 4 }, { Shared.PEEquivalentDatabase + ".cs-CZ.xml", 4 } };
            foreach (KeyValuePair<string, int> list in need)
            {
                DataTable t = ReadList(Shipped(list.Key));
                // A list may have at most one column more than TempDouble has slots: the name plus
                // one value per slot.
                Assert.InRange(t.Columns.Count, list.Value, Shared.TempDouble.Length + 1);
                Assert.True(t.Rows.Count >= 3, list.Key);
                foreach (DataRow r in t.Rows)
                    for (int j = 1; j < t.Columns.Count; j++)
                        Assert.True(double.TryParse((string)r[j], NumberStyles.Float, CultureInfo.InvariantCulture, out double x), list.Key + " " + r[0]);
            }
        }

        [Fact]
        public void PropertySumSumsCountTimesValueInACommaCulture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            string path = Path.Combine(local, "LocalHeadLoss.xml");
            // Valve's value is written with a comma. Under cs-CZ the sum still counts it: 2 · 0.3
            // + 1 · 0.5 + 0 · 1 = 1.1.
            WriteList(path, new[] { "Name", "Count", "Zeta" }, new[] { "Elbow", "2", "0.3" }, new[] { "Valve", "1", "0,5" }, new[] { "Tee", "0", "1" });
            PropertySum ps = new PropertySum(path, "T", 1, 2);
            Call(ps, "BtnSelectClick", null, EventArgs.Empty);

            Assert.Equal(1.1, Shared.TempDouble[0], 10);
            // Value is the caller's property column, Count its count column
            Assert.Contains("<tr><td>Elbow</td><td>0,3</td><td>2</td><td>0,60</td></tr>", Shared.TempString);
            // Rows with a zero count stay out of the HTML table.
            Assert.DoesNotContain("Tee", Shared.TempString);
        }

        [Fact]
        public void PropertySumSearchBringsTheFoundRowIntoView()
        {
            string path = Path.Combine(local, "LocalHeadLoss.xml");
            // A hundred rows, Item00 to Item99, so that finding one has to scroll the grid.
            WriteList(path, new[] { new[] { "Name", "Count", "Zeta" } }.Concat(Enumerable.Range(0, 100).Select(i => new[] { "Item" + i.ToString("00"), "0", "1" })).ToArray());
            PropertySum ps = new PropertySum(path, "T", 1, 2);
            // Shown so the grid lays out its rows; the scroll position only means something on a
            // visible grid.
            ps.Show();
            // Typing into the find box is enough: the match becomes the current cell and the first
            // displayed row.
            F<TextBox>(ps, "txtFind").Text = "Item30";
            DataGridView dgv = F<DataGridView>(ps, "dgvList");
            Assert.Equal(30, dgv.CurrentCell.RowIndex);
            Assert.Equal(30, dgv.FirstDisplayedScrollingRowIndex);
            ps.Close();
        }

        [Fact]
        public void UpdateDBMergesChangedRowAndCopiesNewList()
        {
            string update = Path.Combine(local, "DBUpdate");
            Directory.CreateDirectory(update);
            WriteList(Path.Combine(local, "LiqDens.xml"), new[] { "Name", "Density" }, new[] { "Water", "998" }, new[] { "Acid", "1100" });
            // In the update, water differs from the local Water only in case, and Brine is new.
            // Roughness has no local list yet.
            WriteList(Path.Combine(update, "LiqDens.xml"), new[] { "Name", "Density" }, new[] { "water", "998.2" }, new[] { "Brine", "1200" });
            WriteList(Path.Combine(update, "Roughness.xml"), new[] { "Name", "Roughness" }, new[] { "Steel", "0.000045" });

            // The dialog ends with a message box; the timer closes it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Closes every modal form every 100 ms, which also ends the second run below.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.Close(); };
            timer.Start();
            Call(new UpdateDB(), "BtnOkClick", null, EventArgs.Empty);

            DataTable t = ReadList(Path.Combine(local, "LiqDens.xml"));
            // The update's water row replaces the local Water in place, Acid stays and Brine is
            // appended. Roughness is copied over whole, and the update folder is removed.
            Assert.Equal(new[] { "water|998.2", "Acid|1100", "Brine|1200" }, t.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).ToArray());
            Assert.Equal("Steel", ReadList(Path.Combine(local, "Roughness.xml")).Rows[0][0]);
            Assert.False(Directory.Exists(update));

            // an update list that does not parse leaves the local list and the update folder
            Directory.CreateDirectory(update);
            // An unterminated document that cannot parse.
            File.WriteAllText(Path.Combine(update, "LiqDens.xml"), "<List><Item>");
            Call(new UpdateDB(), "BtnOkClick", null, EventArgs.Empty);
            timer.Stop();
            // The local list still holds the three merged rows, and the update folder is kept.
            Assert.Equal(3, ReadList(Path.Combine(local, "LiqDens.xml")).Rows.Count);
            Assert.True(Directory.Exists(update));
        }

        [Fact]
        public void BackUpXMLZipsEveryListOfTheLocalFolder()
        {
            File.Copy(Shipped(Shared.Piping), Path.Combine(local, "Piping.xml"));
            File.Copy(Shipped(Shared.Roughness), Path.Combine(local, "Roughness.xml"));
            // A file that is not XML, which the backup leaves out.
            File.WriteAllText(Path.Combine(local, "notes.txt"), "x");
            string zip = Path.Combine(xdg, "backup.zip");

            // BackUpXML returns the number of lists zipped: the two .xml files, stored by their
            // bare file names.
            Assert.Equal(2, ProjectIO.BackUpXML(zip));
            using (Ionic.Zip.ZipFile z = Ionic.Zip.ZipFile.Read(zip))
                Assert.Equal(new[] { "Piping.xml", "Roughness.xml" }, z.EntryFileNames.OrderBy(n => n).ToArray());
        }
    }
}
