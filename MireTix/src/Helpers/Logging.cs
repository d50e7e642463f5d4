using System;
using System.IO;

namespace MireTix.Helpers
{
    public static class Logging
    {
        ///<summary>Appends the message, after the date and time, as one line to log.txt in the program's folder</summary>
        public static void SendToLog(string message) {
            var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine;
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), line);
        }
    }
}
