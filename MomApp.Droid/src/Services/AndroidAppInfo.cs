/*
 * Reads the installed package's user-facing version name from the package manager.
 */
using Android.App;
using MomApp.Core.Services;

namespace MomApp.Droid.Services
{
    public class AndroidAppInfo : IAppInfo
    {
        public string GetAppVersion()
        {
            var context = Application.Context;
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
        }
    }
}
