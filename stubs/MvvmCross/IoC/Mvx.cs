// Stands in for MvvmCross's static Mvx class (package MvvmCross, not served here): the entry
// point to the app-wide IoC container.
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider => MvxIoCProvider.Instance ?? MvxIoCProvider.Initialize();
    }
}
