/*
 * Splits text on every comma and trims each field, keeping empty fields.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    /// <summary>
    /// Splits delimited text into fields.
    /// </summary>
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string Data)
        {
            List<string> Fields = new List<string>();
            // "a,,b" yields "a", "", "b"; text without commas yields one field.
            foreach (string Field in Data.Split(','))
            {
                Fields.Add(Field.Trim());
            }
            return Fields;
        }
    }
}
