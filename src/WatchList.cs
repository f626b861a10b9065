/*
 * Loads a watch list of calls with descriptions into a shared static list and answers lookups
 * against it. OpenWatchListFile fills the list. Until it runs, the list starts empty, so lookups
 * return an empty string or false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string path = MainWorker.userPathSettings;
            // Swaps "OH-QSO-Party" for "ACLog" in the settings path, so the file is read from that
            // folder. If the folder is missing, the method returns before clearing, and the
            // previous list is kept.
            path = path.Replace("OH-QSO-Party", "ACLog");
            if (!ApplicationPath.DirectoryExists(path))
                return;

            path += @"\WatchList.txt";

            try
            {
                // Cleared before reading, so a reload replaces the list rather than appending to
                // it. A missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(path))
                {
                    foreach (var item in FileFunctions.ReadAsciiFile(path, true))
                    {
                        VariablesWatchListRecords newItem = new VariablesWatchListRecords();
                        List<string> fields = StringFunctions.ParseCommaDelimitedData(item);

                        newItem.Call = fields[0];
                        // A line with fewer than two fields throws here. The catch then shows a
                        // message, and records added before that line stay in the list.
                        newItem.Description = fields[1];

                        WatchListRecords.WatchlistRecords.Add(newItem);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords tempItem;
            // Find compares exactly and returns the first match, so any later duplicate call is
            // never reached.
            tempItem = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if (tempItem != null)
            {
                return tempItem.Description;
            }
            else
                return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords tempItem;
                // Same exact, first-match lookup as SearchWatchList, giving only whether a match
                // exists.
                tempItem = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (tempItem != null)
                    return true;
                else
                    return false;
            }
            // maybe the list hasn't been made yet.
            catch
            {
                return false;
            }
        }
    }


    public class WatchListRecords
    {
        /// <summary>
        /// Shared by the loader and both lookups.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
