/*
 * Names the two mobile platforms, Android and Ios; Android is the default value.
 */
namespace MomApp.Core.Services
{
    public enum OS
    {
        Android,
        Ios
    }
}
