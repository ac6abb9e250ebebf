/*
 * Declares deleting the account and logging out, both synchronous and with no result.
 */
namespace MomApp.Core.Services
{
    public interface IUserManager
    {
        void DeleteAccount();

        void Logout();
    }
}
