namespace MomApp.Core.Services.HttpWebServer
{
    public interface IHttpWebServer
    {
        string AccessUrl { get; set; }

        void Start();

        void Stop();

        WebConsoleServiceController[] GetControllers();
    }
}
