/*
 * Tells the core that it runs on Android.
 */
using MomApp.Core.Services;

namespace MomApp.Droid.Services
{
    public class AndroidPlatform : IPlatform
    {
        public OS OS => OS.Android;
    }
}
