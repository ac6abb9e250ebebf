/*
 * Forwards the core's analytics events to App Center Analytics.
 */
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using MomApp.Core.Services;

namespace MomApp.Droid.Services
{
    public class AndroidAnalytics : IAnalytics
    {
        public void SendEvent(string eventName)
        {
            Analytics.TrackEvent(eventName);
        }

        public void SendEventWithParams(string eventName, Dictionary<string, string> parameters)
        {
            // The dictionary is passed on unchanged as the App Center event's properties.
            Analytics.TrackEvent(eventName, parameters);
        }
    }
}
