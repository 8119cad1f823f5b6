using System;

namespace ZalleDor
{
    /// <summary>
    /// Program settings; userPathSettings is the program's own settings folder.
    /// </summary>
    public static class MainWorker
    {
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\LA-QSO-Party-OutOfState";
    }
}
