/*
 * Common contract for social logins: init, login with a success event, logout, a login flag, and
 * refreshing the internal token with a bool result.
 */
using System;
using System.Threading.Tasks;

namespace MomApp.Core.Model.Social
{
    public interface ISocialManager
    {
        event Action LoginSucceeded;

        bool IsLogin { get; }

        Task Init();

        Task Login();

        Task<bool> UpdateInternalToken();

        void Logout();
    }
}
