/*
 * Declares reading which OS the app runs on.
 */
namespace MomApp.Core.Services
{
    public interface IPlatform
    {
        OS OS { get; }
    }
}
