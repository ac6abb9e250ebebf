// Stands in for Microsoft.AppCenter.Crashes (package Microsoft.AppCenter.Crashes, not served here):
// a plain stand-in that sends nothing.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
        }
    }
}
