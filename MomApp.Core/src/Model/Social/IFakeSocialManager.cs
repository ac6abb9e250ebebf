/*
 * Extends ISocialManager with a Login overload that takes a user id.
 */
using System.Threading.Tasks;

namespace MomApp.Core.Model.Social
{
    public interface IFakeSocialManager : ISocialManager
    {
        Task Login(string userId);
    }
}
