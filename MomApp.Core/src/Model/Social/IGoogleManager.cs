/*
 * Extends ISocialManager with a method that sets a cached access token string.
 */
namespace MomApp.Core.Model.Social
{
    public interface IGoogleManager : ISocialManager
    {
        void SetCachedAccessToken(string token);
    }
}
