/*
 * Declares profile access: loading it, getting it, uploading avatar bytes under a name and file
 * name for a string result, and updating the names and gender.
 */
using System.Threading.Tasks;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public interface IProfileManager
    {
        Task LoadProfile();

        Task<ProfileEntity> GetProfile();

        Task<string> LoadAvatar(byte[] photo, string name, string fileName);

        Task UpdateBriefProfile(string fullName, string lastName, Gender gender);
    }
}
