// Stands in for Microsoft.AppCenter.Analytics (package Microsoft.AppCenter.Analytics, not served
// here): a plain stand-in that sends nothing and records each tracked event in TrackedEvents.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static readonly List<string> TrackedEvents = new List<string>();

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            lock (TrackedEvents)
            {
                TrackedEvents.Add(name);
            }
        }
    }
}
