/*
 * Holds the address for a web-page screen: Prepare awaits the base Initialize, then stores the
 * passed URL in Url.
 */
using MomApp.Core.Services;

namespace MomApp.Core.ViewModels
{
    public class WebPageViewModel : BaseViewModel<string>
    {
        public WebPageViewModel(ILogger logger) : base(logger) { }

        public string Url { get; private set; }

        public override async void Prepare(string url)
        {
            await Initialize();
            Url = url;
        }
    }
}
