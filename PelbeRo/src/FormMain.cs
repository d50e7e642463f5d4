/*
 * Reads the current user's OneDrive uninstall command from the registry and shows it in the text
 * box once the form is displayed. Each button handler re-reads the registry rather than the text
 * box, so edits to the box have no effect. The handler splits the command into an executable path
 * and arguments, serializes them as a CustomCommand to C:\Milero\job.json, and the Uninstall
 * handler then also runs the command and logs its exit code.
 */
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
        private TextBox txtUninstallString;
        private Button btnUninstall;
        private Button btnCreateJson;

        public FormMain() {
            this.InitializeComponent();

            // Handling Shown runs the registry lookup after InitializeComponent has created the
            // text box and the form is on screen.
            Shown += this.FormMain_Shown;
        }

        private void FormMain_Shown(object sender, EventArgs e) {
            var uninstallString = WindowsRegistry.GetOneDriveUninstallStringUser();
            this.txtUninstallString.Text = uninstallString;

            SendToLog("Uninstall string: " + uninstallString);
        }

        private void btnUninstall_Click(object sender, EventArgs e) {
            var uninstallString = WindowsRegistry.GetOneDriveUninstallStringUser();

            // On a null or empty string, the handler logs it and returns before any directory,
            // file or process work.
            if (string.IsNullOrEmpty(uninstallString)) {
                SendToLog("OneDrive uninstall string: " + uninstallString);

                return;
            }

            SendToLog("OneDrive uninstall string: " + uninstallString);

            var path = HelperFunctions.ExtractPathFromCommandLine(uninstallString);

            SendToLog("Path: " + path);

            var arguments = HelperFunctions.ExtractArgumentsFromCommandLine(uninstallString, path);

            SendToLog("Args: " + arguments);

            CustomCommand command = new CustomCommand() {
                Command = path,
                Arguments = arguments,
            };

            string json = JsonConvert.SerializeObject(command);

            try {
                // File.WriteAllText throws if the folder is missing, so it is created first;
                // Windows paths ignore case, so both spellings name one folder.
                if (!Directory.Exists(@"c:\Milero")) {
                    Directory.CreateDirectory(@"c:\Milero");
                }

                File.WriteAllText(@"C:\Milero\job.json", json);

                // " /silent" is added only to the executed arguments, not to the stored JSON;
                // job.json already exists if this call throws.
                var exitCode = WindowsProcess.ExecuteCommand(path, arguments + " /silent");

                SendToLog(string.Format("UninstallOneDrive: {0}", exitCode));

                return;
            } catch (Exception ex) {
                SendToLog("An error occurred while trying to uninstall OneDrive: " + ex.Message);
            }
        }

        /// <summary>
        /// Repeats btnUninstall_Click's steps up to the job.json write, but runs nothing.
        /// </summary>
        private void btnCreateJson_Click(object sender, EventArgs e) {
            var uninstallString = WindowsRegistry.GetOneDriveUninstallStringUser();

            if (string.IsNullOrEmpty(uninstallString)) {
                SendToLog("OneDrive uninstall string: " + uninstallString);

                return;
            }

            SendToLog("OneDrive uninstall string: " + uninstallString);

            var path = HelperFunctions.ExtractPathFromCommandLine(uninstallString);

            SendToLog("Path: " + path);

            var arguments = HelperFunctions.ExtractArgumentsFromCommandLine(uninstallString, path);

            SendToLog("Args: " + arguments);

            CustomCommand command = new CustomCommand() {
                Command = path,
                Arguments = arguments,
            };

            string json = JsonConvert.SerializeObject(command);

            try {
                if (!Directory.Exists(@"c:\Milero")) {
                    Directory.CreateDirectory(@"c:\Milero");
                }

                File.WriteAllText(@"C:\Milero\job.json", json);

            } catch (Exception ex) {
                SendToLog("An error occurred while trying to create job.json: " + ex.Message);
            }
        }
    }
}
