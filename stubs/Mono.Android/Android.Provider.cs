// Stand-in for Mono.Android's Android.Provider namespace (content provider contracts). BelmeMex
// only imports the namespace (VkSdk.cs).
using Android.Runtime;

namespace Android.Provider
{
    [Register("android/provider/Settings", DoNotGenerateAcw = true)]
    public sealed class Settings : Java.Lang.Object
    {
    }
}
