/*
 * Declares asynchronous calls that trade a provider name and external token for a local token
 * response or a registration response.
 */
using System.Threading.Tasks;

using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services.WebServices
{
    public interface IUserService
    {
        Task<ObtainLocalAccessTokenResponse> ObtainInternalTokenAsync(string provider, string externalToken);

        /// <summary>
        /// Takes only an id, with no provider or external token.
        /// </summary>
        Task<ObtainLocalAccessTokenResponse> ObtainTestInternalTokenAsync(string id);

        Task<RegisterExternalResponse> RegisterNewUser(string provider, string externalToken);
    }
}
