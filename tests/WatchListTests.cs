/*
 * Tests the watch list loader and its two look-ups by writing list files into a temporary folder,
 * pointing the static settings path at it and reloading, so each test sets that shared state
 * before asserting.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    /// <summary>
    /// Tests of the watch list's load and look-ups, on files written into a temporary folder.
    /// </summary>
    public class WatchListTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own GUID-named folder.
        /// </summary>
        private readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        private void Load(string Text)
        {
            Directory.CreateDirectory(Path.Combine(Folder, "ACLog"));
            File.WriteAllText(Path.Combine(Folder, "ACLog", "WatchList.txt"), Text);
            // The settings path names a folder under Folder that is never created, while the list
            // file lives in Folder\ACLog.
            MainWorker.userPathSettings = Folder + @"\LA-QSO-Party-OutOfState";
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadsListAndLooksUpCalls()
        {
            Load("K1ABC,Friend\nW5XYZ,Club\n");
            Assert.Equal("Club", WatchList.SearchWatchList("W5XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.False(WatchList.SearchWatchListBool("N0NE"));
        }

        [Fact]
        public void ReloadReplacesEntriesSkipsBlankLinesAndTrimsFields()
        {
            Load("K1ABC,Friend\n");
            // The second load must drop K1ABC, skip the blank lines and trim the padded call and
            // description.
            Load("\n N0CALL ,  Padded \n\n");
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("Padded", WatchList.SearchWatchList("N0CALL"));
        }

        [Fact]
        public void MissingFolderKeepsListAndMissingFileEmptiesIt()
        {
            Load("K1ABC,Friend\n");
            // A nonexistent parent folder must leave the previous entries loaded, unlike the
            // missing file below.
            MainWorker.userPathSettings = Folder + @"\Missing\LA-QSO-Party-OutOfState";
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            File.Delete(Path.Combine(Folder, "ACLog", "WatchList.txt"));
            MainWorker.userPathSettings = Folder + @"\LA-QSO-Party-OutOfState";
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
