/*
 * Designer class of MomAppResources.resx. Its file name matches the .resx, so the build names the embedded
 * resource after this class: MomApp.Core.Localization.MomAppResources.
 */
using System.Reflection;
using System.Resources;

namespace MomApp.Core.Localization
{
    public class MomAppResources
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("MomApp.Core.Localization.MomAppResources", typeof(MomAppResources).GetTypeInfo().Assembly));
    }
}
