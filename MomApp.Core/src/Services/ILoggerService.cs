/*
 * Declares sending a single message string to a log service.
 */
namespace MomApp.Core.Services
{
    public interface ILoggerService
    {
        void SendMessage(string message);
    }
}
