// Stands in for MvvmCross's ResxLocalization plugin (package MvvmCross.Plugin.ResxLocalization,
// not served here): looks texts up in a ResourceManager under "{namespaceKey}.{typeKey}.{name}",
// leaving out null or empty parts; null when the resource has no such name.
using System.Linq;
using System.Resources;
using MvvmCross.Localization;

namespace MvvmCross.Plugin.ResxLocalization
{
    public class MvxResxTextProvider : IMvxTextProvider
    {
        private readonly ResourceManager _resourceManager;

        public MvxResxTextProvider(ResourceManager resourceManager)
        {
            _resourceManager = resourceManager;
        }

        public string GetText(string namespaceKey, string typeKey, string name)
        {
            var key = string.Join(".", new[] { namespaceKey, typeKey, name }.Where(part => !string.IsNullOrEmpty(part)));
            return _resourceManager.GetString(key);
        }
    }
}
