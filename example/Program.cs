/*
 * Takes the settings folder from the first argument and loads the watch list, then prints each
 * remaining call with its watch-list results and LoTW status.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        // Arguments: the settings folder, then the calls to look up.
        public static void Main(string[] args)
        {
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            // Starts at 1 because args[0] holds the settings folder.
            for (int i = 1; i < args.Length; i++)
                Console.WriteLine("{0} {1} \"{2}\" LoTW={3}", args[i], WatchList.SearchWatchListBool(args[i]),
                    WatchList.SearchWatchList(args[i]), LoTWUsers.CheckIfInList(args[i]));
        }
    }
}
