using System;

namespace ZalleDor
{
    /// <summary>
    /// Example start: loads the watch list and prints the look-ups of each call given.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] Calls)
        {
            WatchList.OpenWatchListFile();
            foreach (string Call in Calls)
            {
                Console.WriteLine(Call + " listed: " + WatchList.SearchWatchListBool(Call) + ", description: " + WatchList.SearchWatchList(Call) + ", LoTW: " + LoTWUsers.CheckIfInList(Call));
            }
        }
    }
}
