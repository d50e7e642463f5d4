using Newtonsoft.Json;
using MireTix.Entities;
using MireTix.Helpers;
using System;
using System.IO;
using System.Windows.Forms;
using static MireTix.Helpers.Logging;

namespace PelbeRo
{
    public partial class FormMain : Form
    {
        private TextBox textBox1;
        private Button btnUninstall;
        private Button btnCreateJson;

        public FormMain() {
            this.InitializeComponent();

            // Shown fires once, after the window is first displayed.
            Shown += this.FormMain_Shown;
        }

        private void FormMain_Shown(object sender, EventArgs e) {
            var UninstallString = WindowsRegistry.GetOneDriveUninstallStringUser();
            this.textBox1.Text = WindowsRegistry.GetOneDriveUninstallStringUser();

            SendToLog("Uninstall string: " + UninstallString);

            var exePath = HelperFunctions.ExtractPathFromCommandLine(this.textBox1.Text);
        }

        private void btnUninstall_Click(object sender, EventArgs e) {
            var UninstallString = WindowsRegistry.GetOneDriveUninstallStringUser();

            // A null or empty string is only logged; nothing is parsed, written or run.
            if (string.IsNullOrEmpty(UninstallString)) {
                SendToLog("OneDrive uninstall string: " + UninstallString);

                return;
            }

            SendToLog("OneDrive uninstall string: " + UninstallString);

            var command2 = HelperFunctions.ExtractPathFromCommandLine(UninstallString);

            SendToLog("Path: " + command2);

            // The arguments are split off using the path extracted just before, so these two calls
            // must stay in this order.
            var arguments2 = HelperFunctions.ExtractArgumentsFromCommandLine(UninstallString, command2);

            SendToLog("Args: " + arguments2);

            CustomCommand command = new CustomCommand() {
                Command = HelperFunctions.ExtractPathFromCommandLine(UninstallString),
                Arguments = HelperFunctions.ExtractArgumentsFromCommandLine(UninstallString, HelperFunctions.ExtractPathFromCommandLine(UninstallString)),
            };

            string json = JsonConvert.SerializeObject(command);

            try {
                // Windows paths are case-insensitive, so this check and the write below address
                // the same folder.
                if (!Directory.Exists(@"c:\Milero")) {
                    Directory.CreateDirectory(@"c:\Milero");
                }

                System.IO.File.WriteAllText(@"C:\Milero\job.json", json);

                // The command runs only after job.json is written, so a failed directory create or
                // file write skips the uninstall. The " /silent" switch is appended to whatever
                // arguments the registry string already carried.
                var exitCode = WindowsProcess.ExecuteCommand(command2, arguments2 + " /silent");

                SendToLog(string.Format("UninstallOneDrive: {0}", exitCode));

                return;
            } catch (Exception ex) {
                SendToLog("An error occurred while trying to uninstall OneDrive: " + ex.Message);
            }
        }

        private void btnCreateJson_Click(object sender, EventArgs e) {
            var UninstallString = WindowsRegistry.GetOneDriveUninstallStringUser();

            if (string.IsNullOrEmpty(UninstallString)) {
                SendToLog("OneDrive uninstall string: " + UninstallString);

                return;
            }

            SendToLog("OneDrive uninstall string: " + UninstallString);

            var command2 = HelperFunctions.ExtractPathFromCommandLine(UninstallString);

            SendToLog("Path: " + command2);

            var arguments2 = HelperFunctions.ExtractArgumentsFromCommandLine(UninstallString, command2);

            SendToLog("Args: " + arguments2);

            CustomCommand command = new CustomCommand() {
                Command = command2,
                Arguments = arguments2,
            };

            string json = JsonConvert.SerializeObject(command);

            try {
                if (!Directory.Exists(@"c:\Milero")) {
                    Directory.CreateDirectory(@"c:\Milero");
                }

                // WriteAllText replaces any existing job.json, so the file only ever holds the
                // most recently saved command.
                System.IO.File.WriteAllText(@"C:\Milero\job.json", json);

            } catch (Exception ex) {
                SendToLog("An error occurred while trying to create job.json: " + ex.Message);
            }
        }
    }
}
