/*
 * Declares a single asynchronous Retrieve call with no arguments and no result.
 */
using System.Threading.Tasks;

namespace MomApp.Core.Services
{
    public interface IFeatureRetriever
    {
        Task Retrieve();
    }
}
