/*
 * Adds no members to ISocialManager; it only gives this login its own type.
 */
namespace MomApp.Core.Model.Social
{
    public interface IOkManager : ISocialManager
    {
    }
}
