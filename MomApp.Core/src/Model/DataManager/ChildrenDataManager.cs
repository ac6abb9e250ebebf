/*
 * Maps children between the app's Child model and the service's ChildEntity. Names and birth dates
 * are copied as they are, while gender goes through ToGender when reading and ToStr when writing.
 * Both methods call IChildrenService directly, with no caching.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public class ChildrenDataManager : IChildrenDataManager
    {
        private readonly IChildrenService _childrenService;

        public ChildrenDataManager(IChildrenService childrenService)
        {
            _childrenService = childrenService;
        }

        public async Task<List<Child>> GetChildren()
        {
            var children = await _childrenService.GetChildren();
            return children.Select(child => new Child
            {
                Name = child.Name,
                BirthDay = child.BirthDate,
                Gender = child.Sex.ToGender()
            }).ToList();
        }

        public Task UpsertChildren(List<Child> children)
        {
            // The whole list is sent in one upsert call, and an empty list still makes the call.
            return _childrenService.UpsertChildren(children.Select(child => new ChildEntity
            {
                Name = child.Name,
                BirthDate = child.BirthDay,
                Sex = child.Gender.ToStr()
            }).ToList());
        }
    }
}
