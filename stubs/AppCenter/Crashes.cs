// Stands in for Microsoft.AppCenter.Crashes (package Microsoft.AppCenter.Crashes, not served here):
// a plain stand-in that sends nothing and records each tracked exception in TrackedErrors.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static readonly List<Exception> TrackedErrors = new List<Exception>();

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            lock (TrackedErrors)
            {
                TrackedErrors.Add(exception);
            }
        }
    }
}
