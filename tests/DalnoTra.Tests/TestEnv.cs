using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

// The tests share ProjectIO and Shared, and Mono's forms are not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalnoTra.Tests
{
    /// <summary>
    /// What MainForm sets up before any other code runs: the English texts and the recent list.
    /// </summary>
    static class TestEnv
    {
        static TestEnv()
        {
            Shared.rmSource = new ResourceManager("DalnoTra.Resources.lang_en-GB", typeof(Shared).Assembly);
            Shared.RecentFiles.LoadRecentItemList();
            ProjectIO.InitializeDataSet();
        }

        public static void Init() { }

        public static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Runs an event handler of the form, as a click does.</summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs <paramref name="call"/>; the first modal T it opens gets <paramref name="act"/>,
        /// any other modal window (a message box) is closed.
        /// </summary>
        public static void OnDialog<T>(Action<T> act, Action call) where T : Form
        {
            bool done = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    if (f is T && !done) { done = true; act((T)f); }
                    else if (!(f is T)) f.Close();
            };
            timer.Start();
            call();
            timer.Stop();
            Assert.True(done);
        }

        /// <summary>Clicks the report button and returns the record the form handed to the main window.</summary>
        public static string Report(Form f, string handler)
        {
            bool raised = false;
            f.GetType().GetEvent("ReportUpdated").AddEventHandler(f, new EventHandler((s, e) => raised = true));
            Click(f, handler);
            Assert.True(raised);
            Assert.EndsWith(Shared.EndOfPart, Shared.ReportString[0]);
            return Shared.ReportString[0];
        }
    }
}
