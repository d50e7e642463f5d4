using Microsoft.Win32;

namespace MireTix.Helpers
{
    public static class WindowsRegistry
    {
        ///<summary>The current user's OneDrive uninstall command; null when the key or the value is absent</summary>
        public static string GetOneDriveUninstallStringUser() {
            using (var key = Registry.CurrentUser.OpenSubKey(Constants.OneDriveUninstallUser)) {
                return key?.GetValue("UninstallString") as string;
            }
        }
    }
}
