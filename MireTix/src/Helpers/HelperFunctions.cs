using System;

namespace MireTix.Helpers
{
    public static class HelperFunctions
    {
        ///<summary>The executable's path in a command line: the quoted text, else up to and including ".exe", else up to the first space</summary>
        public static string ExtractPathFromCommandLine(string commandLine) {
            if (string.IsNullOrEmpty(commandLine)) {
                return "";
            }
            if (commandLine[0] == '"') {
                var close = commandLine.IndexOf('"', 1);
                return close < 0 ? commandLine.Substring(1) : commandLine.Substring(1, close - 1);
            }
            var exe = commandLine.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
            if (exe >= 0) {
                return commandLine.Substring(0, exe + 4);
            }
            var space = commandLine.IndexOf(' ');
            return space < 0 ? commandLine : commandLine.Substring(0, space);
        }

        ///<summary>What follows the path (and its closing quote) in a command line, trimmed</summary>
        public static string ExtractArgumentsFromCommandLine(string commandLine, string path) {
            var start = commandLine.IndexOf(path) + path.Length;
            if (start < commandLine.Length && commandLine[start] == '"') {
                start++;
            }
            return commandLine.Substring(start).Trim();
        }
    }
}
