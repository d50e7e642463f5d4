namespace MireTix
{
    /// <summary>
    /// Paths here omit the hive; callers open them under a root key.
    /// </summary>
    public class Constants
    {
        ///<summary>Key to root of OneDrive Explorer in CLSID tree</summary>
        public const string OneDriveExplorerTree = @"CLSID\{018D5C66-4533-4307-9B53-224DE2ED1FE6}";

        ///<summary>Key of the current user's OneDrive uninstall entry</summary>
        public const string OneDriveUninstallUser = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\OneDriveSetup.exe";
    }
}
