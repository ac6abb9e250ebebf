// Stands in for Microsoft.AppCenter.Analytics (package Microsoft.AppCenter.Analytics, not served
// here): a plain stand-in that sends nothing.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
        }
    }
}
