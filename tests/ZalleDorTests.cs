/*
 * Each test writes one file into a fresh temp folder and points MainWorker.userPathSettings at it.
 * It then loads and queries the static WatchList or LoTWUsers lookups, so the folder must be set
 * before any load.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    // One class: the lists are static.
    public class ZalleDorTests
    {
        /// <summary>
        /// A random folder name keeps the tests from sharing files, and passing no lines writes an
        /// empty file.
        /// </summary>
        static string Settings(string file, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            File.WriteAllLines(Path.Combine(path, file), lines);
            MainWorker.userPathSettings = path;
            return path;
        }

        [Fact]
        public void LoadsAndSearchesTheWatchList()
        {
            // The blank line is expected to be skipped, and the quoted comma is expected to be
            // kept.
            Settings("WatchList.txt", "W1AW, \"Newington, CT\"", "", "K8ABC,Ohio");
            WatchList.OpenWatchListFile();

            Assert.Equal("Newington, CT", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Ohio", WatchList.SearchWatchList("K8ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
        }

        [Fact]
        public void ReloadMissingFolderAndMissingFile()
        {
            string path = Settings("WatchList.txt", "W1AW,Old");
            WatchList.OpenWatchListFile();
            File.WriteAllText(Path.Combine(path, "WatchList.txt"), "K8ABC,New");
            // A reload is expected to replace the list and so drop W1AW.
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
            Assert.Equal("New", WatchList.SearchWatchList("K8ABC"));

            // When the folder is missing, the loaded list is expected to stay.
            MainWorker.userPathSettings = path + "-none";
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K8ABC"));

            // When the folder exists but has no WatchList.txt, the list is expected to become
            // empty.
            Settings("other.txt");
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("K8ABC"));
        }

        [Fact]
        public void ChecksTheLoTWUserList()
        {
            Settings("lotw-user-activity.csv", "W1AW,2026-12-01,10:00:00", "K8ABC,2026-11-30,08:15:00");

            // No load call comes first, so the check must read the CSV itself.
            Assert.True(LoTWUsers.CheckIfInList("K8ABC"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}
