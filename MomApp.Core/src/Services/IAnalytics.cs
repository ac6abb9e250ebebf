/*
 * Declares sending an analytics event by name, either alone or with string key-value parameters.
 */
using System.Collections.Generic;

namespace MomApp.Core.Services
{
    public interface IAnalytics
    {
        void SendEvent(string eventName);

        void SendEventWithParams(string eventName, Dictionary<string, string> parameters);
    }
}
