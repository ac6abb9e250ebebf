/*
 * Declares fetching a TokenInfoEntity for a token string, asynchronously.
 */
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services
{
    public interface IGoogleService
    {
        Task<TokenInfoEntity> GetTokenInfo(string token);
    }
}
