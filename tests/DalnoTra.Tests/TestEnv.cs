using System.Resources;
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
    }
}
