/*
 * Reads the user's children and writes the whole list back in one upsert call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Services.WebServices
{
    public interface IChildrenService
    {
        Task<List<ChildEntity>> GetChildren();

        Task UpsertChildren(List<ChildEntity> children);
    }
}
