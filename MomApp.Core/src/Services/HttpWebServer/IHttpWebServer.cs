/*
 * Declares a web server whose only member starts it.
 */
namespace MomApp.Core.Services.HttpWebServer
{
    public interface IHttpWebServer
    {
        void Start();
    }
}
