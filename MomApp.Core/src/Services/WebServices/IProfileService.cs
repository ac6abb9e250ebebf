/*
 * Declares asynchronous profile operations over DataContract types: reading a ProfileEntity,
 * updating brief fields and the biography, and managing photos and an avatar.
 */
namespace MomApp.Core.Services.WebServices
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using MomApp.Core.Services.WebServices.DataContract;

    public interface IProfileService
    {
        Task<ProfileEntity> GetProfile();

        Task UpdateBriefProfile(BriefProfileEntity briefProfile);

        Task UpsertBiography(string bio);

        Task DeletePhoto(string photosUrl);

        /// <summary>
        /// Returns a list of PhotoEntity, while UploadAvatar returns only a string.
        /// </summary>
        Task<List<PhotoEntity>> UploadPhoto(byte[] photo, string name, string fileName);

        Task<string> UploadAvatar(byte[] photo, string name, string fileName);
    }
}
