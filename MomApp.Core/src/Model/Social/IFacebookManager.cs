/*
 * Adds no members to ISocialManager; it only gives the Facebook login its own type.
 */
namespace MomApp.Core.Model.Social
{
    public interface IFacebookManager : ISocialManager
    {
    }
}
