/*
 * Posts free-text log messages to a remote logs endpoint, tagged with a fixed log id, the local
 * time and a per-device id. The constructor must run first: it sets the bearer token on the web
 * request and makes sure a device GUID is stored in user settings.
 */
using System;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;
using Newtonsoft.Json;

namespace MomApp.Core.Services
{
    public class LoggerService : ILoggerService
    {
        private const string Host = "https://api.example/";
        private const string LogId = "YOUR_LOG_ID";

        private readonly IWebRequest _webRequest;
        private readonly ILogger _logger;
        private readonly string _deviceId;

        public LoggerService(IWebRequest webRequest, IUserSettings userSettings, ILogger logger)
        {
            _webRequest = webRequest;
            _logger = logger;
            // Uses the internal token as it stands when this service is constructed.
            _webRequest.SetAuthorizationHeader("bearer", userSettings.InternalToken);

            if (string.IsNullOrEmpty(userSettings.UserDeviceGuid))
            {
                // The GUID is written back to user settings, so the device id is created only when
                // none is stored.
                userSettings.UserDeviceGuid = Guid.NewGuid().ToString();
            }

            _deviceId = userSettings.UserDeviceGuid;
        }

        /// <summary>
        /// This is async void, so callers cannot await it or see a failure; an exception from the
        /// post is caught and logged instead.
        /// </summary>
        public async void SendMessage(string message)
        {
            string resource = $"{Host}api/logs";
            // Only the message goes through JsonConvert.ToString, which quotes and escapes it. The
            // other values are inserted as they are, and the date uses the current culture's
            // default format.
            string json = "{\"text\":" +
                          JsonConvert.ToString(message) + ", " +
                          " \"logId\":\"" + LogId + "\", " +
                          "\"datePosted\":\"" + DateTime.Now.ToString() + "\", " +
                          "\"deviceId\":\"" + _deviceId + "\"}";

            try
            {
                await _webRequest.PostAsync(resource, json);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex);
            }
        }
    }
}
