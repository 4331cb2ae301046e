/*
 * Covers the core outside the calculator forms. It checks that a project saved to a .dalnomex file
 * loads back, that project file errors end in a dialog, and how the recent-file list behaves. It
 * also covers unit conversion and clamping in an input box, the sketch encoded for the report, and
 * Solver branches. ProjectIO is used as static state that outlives a test, so the project tests
 * clear it themselves.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using Xunit;

namespace DalnoTra.Tests
{
    public class CoreTests
    {
        public CoreTests()
        {
            TestEnv.Init();
        }

        [Fact]
        public void SavedProjectLoadsBackWithHeadAndReport()
        {
            // A unique temp name keeps repeated runs from reading each other's file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dalnomex");
            ProjectIO.ClearProject();
            ProjectIO.ProjectTitle = "Plant"; ProjectIO.ProjectNumber = "42"; ProjectIO.Client = "Town";
            ProjectIO.Author = "Me"; ProjectIO.Company = "Co"; ProjectIO.Date = "1.1.2026";
            // Table names are built as tag@type, and the loaded project is later asked for
            // T-1@StaticMixer.
            DataTable calc = new DataTable(ProjectIO.CreateTableName("T-1", ProjectIO.CalcType.StaticMixer));
            calc.Columns.Add("Name"); calc.Rows.Add("x");
            ProjectIO.AddCalculation(calc);
            // Adding a calculation marks the project unsaved.
            Assert.False(ProjectIO.FileSaved);
            Assert.True(ProjectIO.SaveData(path, "<p>report</p>"));
            // Clearing the project and nulling the title mean the values checked next can only
            // have come from the file.
            ProjectIO.ClearProject();
            ProjectIO.ProjectTitle = null;

            // LoadData returns the report HTML saved with the project, and it restores the header
            // fields and the calculation tables.
            Assert.Equal("<p>report</p>", ProjectIO.LoadData(path));
            Assert.Equal("Plant", ProjectIO.ProjectTitle);
            Assert.Equal("Co", ProjectIO.Company);
            Assert.Equal("1.1.2026", ProjectIO.Date);
            Assert.True(ProjectIO.TableExists("T-1@StaticMixer"));
            // The type and the tag are split back out of the table name.
            Assert.Equal(ProjectIO.CalcType.StaticMixer, ProjectIO.GetCalcType("T-1@StaticMixer"));
            Assert.Equal("T-1", ProjectIO.GetTag("T-1@StaticMixer"));
            File.Delete(path);
        }

        [Fact]
        public void ProjectFileErrorsAreToldAndReturnNoReport()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            File.WriteAllText(path + ".dalnomex", "not a project");
            string report = null;
            // A file that is not a project makes LoadData show a window, closed here, and return
            // an empty report rather than throw.
            TestEnv.OnDialog<System.Windows.Forms.Form>(f => f.Close(), () => report = ProjectIO.LoadData(path + ".dalnomex"));
            Assert.Equal("", report);
            File.Delete(path + ".dalnomex");
            // a folder that does not exist cannot be written
            ProjectIO.FileName = Path.Combine(path, "p.dalnomex");
            // Saving into a missing folder must also end in a window rather than an exception.
            TestEnv.OnDialog<System.Windows.Forms.Form>(f => f.Close(), () => ProjectIO.SaveProject("<p>report</p>"));
            ProjectIO.ClearProject();
        }

        [Fact]
        public void RecentListKeepsFiveNewestFirstWithoutDuplicates()
        {
            RecentManager rm = new RecentManager();
            // Loads whatever recent list is stored. The seven inserts below push all of it out,
            // since only five entries are kept.
            rm.LoadRecentItemList();
            for (int i = 0; i < 7; i++)
                rm.InsertItem("/p/f" + i + ".dalnomex");
            // Inserting f5 again neither adds a second entry nor moves it, so f6 stays first.
            // FileName holds the name without folder or extension.
            rm.InsertItem("/p/f5.dalnomex");
            Assert.Equal(5, rm.RecentItems.Count);
            Assert.Equal(new[] { "f6", "f5", "f4", "f3", "f2" }, rm.RecentItems.ConvertAll(r => r.FileName).ToArray());
        }

        [Fact]
        public void UnitBoxConvertsTypedTextThroughItsUnitAndClamps()
        {
            FlowInputBox flo = new FlowInputBox() { UpperLimit = 1, LowLimit = 0.0001 };
            // 36 m3/h = 0.01 m3/s, inside the 0.0001–1 m3/s limits.
            flo.UnitSelectedIndex = flo.UnitIndex("m3/h");
            flo.TextValue = "36";
            Assert.Equal(0.01, flo.SIValue, 10);
            Assert.Equal("m3", flo.AdequateVolumeUnit());
            // Changing the unit keeps the SI value and rewrites the text: 0.01 m3/s is 10 l/s. The
            // adequate volume unit follows the flow unit.
            flo.UnitSelectedIndex = flo.UnitIndex("l/s");
            Assert.Equal("10", flo.TextValue);
            Assert.Equal("l", flo.AdequateVolumeUnit());
            // 5000 l/s is 5 m3/s, above the limit, so the SI value clamps to 1 and the text shows
            // 1000. The 0 below clamps up to 0.0001 m3/s, which is 0.1 l/s.
            flo.TextValue = "5000";
            Assert.Equal(1, flo.SIValue);
            Assert.Equal("1000", flo.TextValue);
            flo.TextValue = "0";
            Assert.Equal(0.0001, flo.SIValue);
            Assert.EndsWith(":</b> 0.1 l/s", flo.HTMLFormattedValue);
            // a new multiplier for the selected unit keeps it selected and shows the value in it
            flo.ChangeUnitMultiplier("l/s", 0.002);
            // With 0.002 per l/s, the kept 0.0001 m3/s reads 0.0001 / 0.002 = 0.05.
            Assert.Equal("l/s", flo.UnitText);
            Assert.Equal("0.05", flo.TextValue);
        }

        [Fact]
        public void SketchGoesToTheReportAsAPngOfItsSize()
        {
            ImagePopUp sketch = new ImagePopUp() { Image = new System.Drawing.Bitmap(30, 20) };
            // The base64 string decodes to bytes that start with the PNG signature, and the image
            // read back keeps the 30 × 20 size.
            byte[] png = Convert.FromBase64String(sketch.ImageToBase64());
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new[] { png[0], png[1], png[2], png[3] });
            using (System.Drawing.Image back = System.Drawing.Image.FromStream(new MemoryStream(png)))
                Assert.Equal(new System.Drawing.Size(30, 20), back.Size);
        }

        [Fact]
        public void SolverBranches()
        {
            // The drag coefficient is 1.0 at Re 0 and 0.4 at Re 300000, and it is above 24 at Re
            // 1.
            Assert.Equal(1.0, Solver.SettlingStokesAndTurtonCD(0));
            Assert.Equal(0.4, Solver.SettlingStokesAndTurtonCD(300000));
            Assert.True(Solver.SettlingStokesAndTurtonCD(1) > 24);
            // 40 °C and above have A1 = 1; 20 °C has A1 = 1.312 and 25 °C is read as the 20 °C row
            double life = 10 * 365.25 * 86400;
            double s40 = 16.716 * Math.Pow(life / 3600, -0.063);
            // At 40 °C the result is s40 scaled by the first argument and divided by the fourth:
            // s40 · 0.6 / 2.
            Assert.Equal(s40 * 0.6 / 2, Solver.AllowableStress(0.6, 40, 1, 2, life), 9);
            // At 25 °C the 20 °C coefficients are used, divided by −0.0161 · 25 + 1.6342 = 1.2317.
            Assert.Equal(21.153 * Math.Pow(life / 3600, -0.055) / (-0.0161 * 25 + 1.6342), Solver.AllowableStress(1, 25, 1, 1, life), 9);
            // plate cases by aspect ratio X/Height: < 0.5, > 2, and between with Beta3
            Assert.Equal(0.001 * Math.Sqrt(0.01 * 400 * 400 / (3 * 5.0)), Solver.MinimalRectWallThickness(1, 5e6, 1e4, 0.4, 0.3), 12);
            Assert.Equal(0.001 * Math.Sqrt(0.01 * 1000 * 1000 / (2 * 5.0)), Solver.MinimalRectWallThickness(1, 5e6, 1e4, 3, 0.3), 12);
            Assert.Equal(0.001 * Math.Sqrt(0.3 * 0.01 * 1000 * 1000 / 5.0), Solver.MinimalRectWallThickness(1, 5e6, 1e4, 1, 0.3), 12);
            // Colebrook in a smooth pipe at Re 1e7, where one step of f moves the residual past the root
            double f = 0;
            // Runs on a background thread with a 20 s join, so an iteration that never settles
            // fails the test instead of hanging the run. Being a background thread, a stuck one
            // does not keep the process alive.
            System.Threading.Thread march = new System.Threading.Thread(() => f = Solver.ColebrookWhite(0.1, 0, 1e7)) { IsBackground = true };
            march.Start();
            Assert.True(march.Join(20000));
            // Compared with the explicit Goudar–Sonnad value to 4 decimals.
            Assert.Equal(Solver.GoudarSonnad(0.1, 0, 1e7), f, 4);
            // 10 kg at 5 split into 4 kg at 8 leaves 6 kg at 3
            Assert.Equal(3, Solver.SplitNodeConcInletChanged(10, 5, 4, 8, 3), 12);
        }
    }
}
