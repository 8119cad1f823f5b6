/*
 * Answers every membership query with false, whatever the callsign.
 */
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers 
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
