/*
 * Checks how command lines split into path and arguments: a quoted path, an unquoted path with a
 * space before ".exe", a path with neither, and an empty line.
 */
using MireTix.Helpers;
using Xunit;

namespace Tests
{
    public class HelperFunctionsTests
    {
        /// <summary>
        /// Second case: ".exe" ends the path despite the space in "A B", and the double space
        /// before "/uninstall" is trimmed away.
        /// </summary>
        [Theory]
        [InlineData("\"C:\\Program Files\\OneDrive\\OneDriveSetup.exe\" /uninstall /peruser", "C:\\Program Files\\OneDrive\\OneDriveSetup.exe", "/uninstall /peruser")]
        [InlineData("C:\\Users\\A B\\OneDriveSetup.exe  /uninstall", "C:\\Users\\A B\\OneDriveSetup.exe", "/uninstall")]
        [InlineData("/opt/setup.sh", "/opt/setup.sh", "")]
        [InlineData("", "", "")]
        public void SplitsPathAndArguments(string commandLine, string path, string arguments) {
            Assert.Equal(path, HelperFunctions.ExtractPathFromCommandLine(commandLine));
            Assert.Equal(arguments, HelperFunctions.ExtractArgumentsFromCommandLine(commandLine, path));
        }
    }
}
