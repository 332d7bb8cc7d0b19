namespace Ixnemex.Best.Managers
{
    internal static class ApplicationResources
    {
        /// <summary>
        /// Prefix of the temp project folders; the application removes leftover folders with this
        /// prefix at start (App.CloseAllInstancesOfBEST).
        /// </summary>
        internal const string TempProjectDirName = "BEST.exe";
    }
}
