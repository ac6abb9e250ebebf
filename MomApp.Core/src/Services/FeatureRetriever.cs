/*
 * Downloads a JSON feature list with a short timeout and copies its login-provider and new-tab
 * flags into the feature settings. A timeout is reported as an App Center analytics event. Any
 * other failure goes to the logger. In both cases the exception is swallowed, so Retrieve always
 * completes normally.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices.DataContract;
using Newtonsoft.Json;

namespace MomApp.Core.Services
{
    public class FeatureRetriever : IFeatureRetriever
    {
        private const string FeaturesListUrl = "https://api.example/content/features.json";
        /// <summary>
        /// Seconds. It is used as the HttpClient timeout, and reaching it surfaces as the
        /// TaskCanceledException handled below.
        /// </summary>
        private const int FeatureRetrieveTimeout = 5;

        private readonly IFeatureSettings _featureSettings;
        private readonly ILogger _logger;

        public FeatureRetriever(IFeatureSettings featureSettings, ILogger logger)
        {
            _featureSettings = featureSettings;
            _logger = logger;
        }

        public async Task Retrieve()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(FeatureRetrieveTimeout);
                    var result = await client.GetStringAsync(new Uri(FeaturesListUrl));

                    // If the download or parsing fails, control reaches a catch before any
                    // assignment, so the stored flags keep their previous values.
                    var list = JsonConvert.DeserializeObject<FeatureListEntity>(result);

                    _featureSettings.IsFacebookLoginEnabled = list.IsFacebookLoginEnabled;
                    _featureSettings.IsVkLoginEnabled = list.IsVkLoginEnabled;
                    _featureSettings.IsOkLoginEnabled = list.IsOkLoginEnabled;
                    _featureSettings.IsGoogleLoginEnabled = list.IsGoogleLoginEnabled;
                    _featureSettings.IsFakeLoginEnabled = list.IsFakeLoginEnabled;
                    _featureSettings.IsNewTabEnabled = list.IsNewTabEnabled;
                }
            }
            catch (TaskCanceledException)
            {
                // Only the timeout is tracked as an analytics event; the exception itself is not
                // logged.
                Analytics.TrackEvent(
                    $"{nameof(FeatureRetriever)}: feature retrieve task reached timeout in {FeatureRetrieveTimeout} second(s)");
            }
            catch (Exception e)
            {
                _logger.LogError(e);
            }
        }
    }
}
