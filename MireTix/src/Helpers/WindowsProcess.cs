using System.Diagnostics;

namespace MireTix.Helpers
{
    public static class WindowsProcess
    {
        ///<summary>Runs the program, not through the shell, waits for it to end and returns its exit code</summary>
        public static int ExecuteCommand(string command, string arguments) {
            var startInfo = new ProcessStartInfo(command, arguments) { UseShellExecute = false };
            using (var process = Process.Start(startInfo)) {
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
