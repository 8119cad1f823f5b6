/*
 * Reads a whole text file as ASCII and returns its lines in order, optionally dropping blank ones.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    /// Reads text files line by line.
    /// </summary>
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string Path, bool SkipBlankLines)
        {
            List<string> Lines = new List<string>();
            foreach (string Line in File.ReadAllLines(Path, Encoding.ASCII))
            {
                // With skipping on, whitespace-only lines such as "  " trim to empty and are
                // dropped.
                if (SkipBlankLines == false || Line.Trim() != "")
                {
                    Lines.Add(Line);
                }
            }
            return Lines;
        }
    }
}
