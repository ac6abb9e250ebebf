/*
 * Keeps the user's profile in IUserSettings. LoadProfile always fetches from IProfileService and
 * records when it loaded. GetProfile fetches only when nothing is stored, so later reads return
 * the stored profile until LoadProfile runs again. Avatar uploads and brief profile updates go
 * straight to the service.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.Model.DataManager
{
    public class ProfileManager : IProfileManager
    {
        private readonly IProfileService _profileService;
        private readonly IUserSettings _userSettings;

        public ProfileManager(IProfileService profileService, IUserSettings userSettings)
        {
            _profileService = profileService;
            _userSettings = userSettings;
        }

        public async Task LoadProfile()
        {
            _userSettings.Profile = await _profileService.GetProfile();
            // The round-trip "o" format includes the local offset, so the string parses back to
            // the same instant.
            _userSettings.ProfileLastUpdated = DateTime.Now.ToString("o");
        }

        public async Task<ProfileEntity> GetProfile()
        {
            // If the service returned null, the stored profile stays null and the next call
            // fetches again.
            if (_userSettings.Profile == null)
            {
                await LoadProfile();
            }

            return _userSettings.Profile;
        }

        public Task<string> LoadAvatar(byte[] photo, string name, string fileName)
        {
            return _profileService.UploadAvatar(photo, name, fileName);
        }

        public Task UpdateBriefProfile(string fullName, string lastName, Gender gender)
        {
            // Gender is sent as its enum number in text form: Male "0", Female "1", Unknown "2".
            // ChildrenDataManager converts gender with ToStr instead.
            return _profileService.UpdateBriefProfile(new BriefProfileEntity
            {
                Name = fullName,
                LastName = lastName,
                Sex = ((int)gender).ToString()
            });
        }
    }
}
