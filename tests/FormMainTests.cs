/*
 * Drives the main form end to end: each test puts one uninstall command in the current user's
 * registry key, or leaves it absent, then shows the form and pumps its messages. It then reads the
 * text box or clicks a button and checks job.json and the arguments the uninstaller received. The
 * registry key, job file and marker file are cleared before each test.
 */
using Microsoft.Win32;
using MireTix;
using PelbeRo;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    ///<summary>Each test shows a FormMain for one uninstall command in the registry (null: none) and clicks its buttons</summary>
    public class FormMainTests : IDisposable
    {
        private const string JobFile = @"C:\Milero\job.json";
        /// <summary>
        /// The test script writes its arguments here. The constructor deletes the empty file
        /// GetTempFileName creates, so reading it fails unless the script ran.
        /// </summary>
        private readonly string ranFile = Path.GetTempFileName();

        public FormMainTests() {
            // With false, an absent key throws nothing; xUnit builds a new instance for each test,
            // so this runs before every one.
            Registry.CurrentUser.DeleteSubKey(Constants.OneDriveUninstallUser, false);
            File.Delete(JobFile);
            File.Delete(this.ranFile);
        }

        public void Dispose() {
            Registry.CurrentUser.DeleteSubKey(Constants.OneDriveUninstallUser, false);
            File.Delete(this.ranFile);
            File.Delete(this.ranFile + ".sh");
        }

        private FormMain Show(string uninstallString) {
            if (uninstallString != null) {
                using (var key = Registry.CurrentUser.CreateSubKey(Constants.OneDriveUninstallUser)) {
                    key.SetValue("UninstallString", uninstallString);
                }
            }
            var form = new FormMain();
            form.Show();
            // Handles queued window messages so the form's start-up work, such as its Shown event,
            // has run before controls are read or clicked.
            Application.DoEvents();
            return form;
        }

        private static void Click(FormMain form, string button) {
            ((Button)form.Controls[button]).PerformClick();
        }

        private static string Text(FormMain form) {
            return form.Controls["txtUninstallString"].Text;
        }

        [Fact]
        public void ShownDisplaysTheUninstallCommand() {
            using (var form = this.Show("/opt/OneDriveSetup.sh /uninstall")) {
                Assert.Equal("/opt/OneDriveSetup.sh /uninstall", Text(form));
            }
        }

        [Fact]
        public void CreateJsonWritesPathAndArguments() {
            using (var form = this.Show("/opt/OneDriveSetup.sh /uninstall /peruser")) {
                Click(form, "btnCreateJson");
                // No quote and no ".exe", so the path ends at the first space (index 21), and the
                // trimmed rest becomes Arguments.
                Assert.Equal("{\"Command\":\"/opt/OneDriveSetup.sh\",\"Arguments\":\"/uninstall /peruser\"}", File.ReadAllText(JobFile));
            }
        }

        [Fact]
        public void UninstallWritesJobAndRunsTheUninstallerSilently() {
            var script = this.ranFile + ".sh";
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > " + this.ranFile + "\n");
            // The process starts without the shell, so the script must be executable.
            Process.Start("chmod", "+x " + script).WaitForExit();
            using (var form = this.Show(script + " /uninstall /peruser")) {
                Click(form, "btnUninstall");
                // echo joins its arguments with spaces: the registry arguments with /silent
                // appended.
                Assert.Equal("/uninstall /peruser /silent\n", File.ReadAllText(this.ranFile));
                Assert.Contains("/uninstall /peruser", File.ReadAllText(JobFile));
            }
        }

        [Fact]
        public void WithoutUninstallCommandNothingIsWritten() {
            // With null the key stays absent, so the registry lookup yields null.
            using (var form = this.Show(null)) {
                Assert.Equal("", Text(form));
                Click(form, "btnCreateJson");
                Click(form, "btnUninstall");
                Assert.False(File.Exists(JobFile));
            }
        }
    }
}
