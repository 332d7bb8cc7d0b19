/*
 * Returns the running app's version name from the Android package manager, looked up by the
 * application context's own package name with no extra flags; the factory only goes to
 * BaseService.
 */
using Android.App;
using Android.Content.PM;
using teldetor.Services;

namespace teldetor.Droid.Services
{
    public class VersionService : BaseService, IVersionService
    {
        public VersionService(IServiceFactory factory) : base(factory)
        {
        }

        public string GetCurrentVersion()
        {
            var context = Application.Context.ApplicationContext;
            var packageName = context.PackageName;
            PackageInfo pInfo = context.PackageManager.GetPackageInfo(packageName, 0);
            var version = pInfo.VersionName;

            return version;
        }
    }
}
