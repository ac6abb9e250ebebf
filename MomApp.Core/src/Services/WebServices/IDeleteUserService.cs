/*
 * Deletes the user's account with one call that takes no parameters.
 */
using System.Threading.Tasks;

namespace MomApp.Core.Services.WebServices
{
    public interface IDeleteUserService
    {
        Task DeleteUser();
    }
}
