/*
 * Reads the app's user-visible version name, not the numeric version code, from the Android
 * package manager.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using teldetor.Services;

namespace Lanvozo.Droid.Services.Version
{
    [ExcludeFromCodeCoverage]
    public class VersionService : IVersionService
    {
        public string GetCurrentVersion()
        {
            PackageInfo pInfo = global::Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0);
            return pInfo.VersionName;
        }
    }
}
