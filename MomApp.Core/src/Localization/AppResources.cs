/*
 * Designer class of AppResources.resx. Its file name matches the .resx, so the build names the embedded
 * resource after this class: MomApp.Core.Localization.AppResources.
 */
using System.Reflection;
using System.Resources;

namespace MomApp.Core.Localization
{
    public class AppResources
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("MomApp.Core.Localization.AppResources", typeof(AppResources).GetTypeInfo().Assembly));
    }
}
