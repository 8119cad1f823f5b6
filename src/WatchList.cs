/*
 * Loads a watch list of callsign and description pairs from a text file into one shared static
 * list, then answers lookups against it. OpenWatchListFile derives the folder from
 * MainWorker.userPathSettings, empties the list and refills it line by line. SearchWatchList and
 * SearchWatchListBool scan that same list, so they only see what the last load left there.
 * DXSpotsListACLog holds a separate static list of the same record type.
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
            string Path = MainWorker.userPathSettings;

            // Points the settings path at the ACLog folder by substring replacement; a path
            // without that segment stays unchanged.
            Path = Path.Replace("LA-QSO-Party-OutOfState", "ACLog");
            if (ApplicationPath.DirectoryExists(Path) == true)
            {
                Path = Path + @"\WatchList.txt";
            }
            else
            {
                // Returning here leaves any previously loaded records in place, because the clear
                // below has not yet run.
                return;
            }

            try
            {
                // Cleared before the file check, so a missing file yields an empty list.
                WatchListRecords.WatchlistRecords.Clear(); 

                if (ApplicationPath.FileExists(Path) == true)
                {
                    List<string> Data = FileFunctions.ReadAsciiFile(Path, true);
                    foreach (string s in Data)
                    {
                        VariablesWatchListRecords Records = new VariablesWatchListRecords();
                        List<string> RecordData = StringFunctions.ParseCommaDelimitedData(s);
                        Records.Call = RecordData[0];
                        // A line with fewer than two fields throws here; the catch then shows the
                        // error and keeps the records added so far.
                        Records.Description = RecordData[1];
                        WatchListRecords.WatchlistRecords.Add(Records);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Exact, case-sensitive comparison; with duplicate calls the first loaded entry wins,
            // and no match returns an empty string.
            VariablesWatchListRecords WatchListMatch = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
            if (WatchListMatch != null)
            {
                return WatchListMatch.Description;
            }

            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            
            try
            {
                VariablesWatchListRecords WatchListMatch = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
                if (WatchListMatch != null)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }

    public class WatchListRecords
    {
        public WatchListRecords()
        {

        }

        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;

        public VariablesWatchListRecords()
        {

        }
    }

    public class DXSpotsListACLog
    {
        public DXSpotsListACLog()
        {

        }

        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }

}
