/*
 * Declares handling an unauthorized user, given the IWebRequest and a Func<T> named repeatFunc,
 * with a result of T.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Services.WebRequest;

namespace MomApp.Core.Services
{
    public interface IUnauthorizedUserManager
    {
        Task<T> HandleUnauthorizedUser<T>(Func<T> repeatFunc, IWebRequest webRequest);
    }
}
