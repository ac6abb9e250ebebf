/*
 * Backs the profile-creation step. The constructor starts loading the stored profile and fills
 * gender, photo and name from it, repairing names that contain marker characters. A non-empty name
 * turns the Done button on. An avatar upload stores the returned link in the settings profile and
 * shows it. Done sends name and gender, reloads the profile, clears the create-profile flag and
 * asks the wizard navigator for the next page. Native web request failures are swallowed silently
 * and other failures are only logged.
 */
namespace MomApp.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FFImageLoading.Transformations;
    using FFImageLoading.Work;
    using Model.DataManager;
    using Model.Social;
    using MvvmCross.Commands;
    using MvvmCross.ViewModels;
    using Services;
    using Services.UserSettings;
    using Services.WebRequest.Exceptions;

    public class CreateProfileViewModel : BaseViewModel
    {
        private readonly IUserSettings _userSettings;
        private readonly IProfileManager _profileManager;
        private readonly IWizardNavigator _wizardNavigator;
        private readonly IAnalytics _analytics;
        private string _userFullName;
        private string _userPhoto;
        private bool _progressIndicatorIsVisible;
        private IMvxCommand _doneCommand;

        public CreateProfileViewModel(
            IUserSettings userSettings,
            IAnalytics analytics,
            IProfileManager profileManager,
            IWizardNavigator wizardNavigator,
            ILogger logger) : base(logger)
        {
            _userSettings = userSettings;
            _analytics = analytics;
            _profileManager = profileManager;
            _wizardNavigator = wizardNavigator;

            // Runs without being awaited, so the properties start empty and are filled in once the
            // profile arrives; if no profile comes back they stay empty.
            PrepareProfile();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            _analytics.SendEvent("CreateProfile");
        }

        public string UserFullName
        {
            get => _userFullName;
            set
            {
                // IsDoneButtonEnabled is derived from this name, so bindings are told to re-read
                // it only when the name really changed.
                if (SetProperty(ref _userFullName, value))
                {
                    RaisePropertyChanged(nameof(IsDoneButtonEnabled));
                }
            }
        }

        public string UserPhoto
        {
            get => _userPhoto;
            set => SetProperty(ref _userPhoto, value);
        }

        public bool ProgressIndicatorIsVisible
        {
            get => _progressIndicatorIsVisible;
            set => SetProperty(ref _progressIndicatorIsVisible, value);
        }

        public bool IsDoneButtonEnabled => !string.IsNullOrEmpty(UserFullName);

        public Gender Gender { get; set; }

        public List<ITransformation> UserPhotoTransformations =>
            new List<ITransformation>
            {
                new CircleTransformation()
            };

        public IMvxCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxCommand(Done));

        public async void UploadAvatar(byte[] photo, string name, string fileName)
        {
            // The indicator is cleared after the try block, so it hides after success and after
            // either kind of failure.
            ProgressIndicatorIsVisible = true;

            try
            {
                var uploadedPhotoLink = await _profileManager.LoadAvatar(photo, name, fileName);

                // The profile is read, changed and assigned back to the setting as a whole rather
                // than only changed in place.
                var userProfile = _userSettings.Profile;
                userProfile.ImageUrl = uploadedPhotoLink;
                _userSettings.Profile = userProfile;
                UserPhoto = uploadedPhotoLink;
                _analytics.SendEvent("ProfileSetAvatar");
            }
            catch (NativeWebRequestException)
            {
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }

            ProgressIndicatorIsVisible = false;
        }

        private async void PrepareProfile()
        {
            var profile = await _profileManager.GetProfile();

            if (profile == null)
            {
                return;
            }

            // Sex "0" gives Male; any other value, null included, gives Female.
            Gender = profile.Sex == "0" ? Gender.Male : Gender.Female;
            // Falls back to a bundled stub image resource when the profile has no image link.
            UserPhoto = !string.IsNullOrEmpty(profile.ImageUrl) ? profile.ImageUrl : "res:mom_stub_small.png";

            // The social profile's first name wins over the profile name whenever it is non-empty.
            var fullName = !string.IsNullOrEmpty(profile.SocialProfile?.FirstName)
                ? profile.SocialProfile.FirstName
                : profile.Name;
            UserFullName = !string.IsNullOrEmpty(fullName) && IsStringContainsEncodedSymbols(fullName) ? DecodeEncodedName(fullName) : fullName;
        }

        private async void Done()
        {
            try
            {
                // The steps run in order and each must succeed: if any throws, the create-profile
                // flag stays set and the wizard does not move on.
                await _profileManager.UpdateBriefProfile(UserFullName, string.Empty, Gender);
                await _profileManager.LoadProfile();
                _userSettings.IsNeedCreateProfile = false;
                await _wizardNavigator.NavigateToNextPage(this);
            }
            catch (NativeWebRequestException)
            {
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        private bool IsStringContainsEncodedSymbols(string inputString)
        {
            var encodingChars = new List<char>
            {
                'œ', '°', 'Ñ', '¼', 'Ð', '£', 'º', '¿', 'ž', 'µ', '²', '±', 'Ž', 'Œ', 'Ÿ', '³'
            };

            // One listed character anywhere in the name is enough to return true; an empty name
            // returns false.
            foreach (var character in inputString)
            {
                if (encodingChars.Contains(character))
                {
                    return true;
                }
            }

            return false;
        }

        private string DecodeEncodedName(string encodedName)
        {
            // Turns each character back into its code page 1252 byte and reads the byte sequence
            // as UTF-8, undoing text whose UTF-8 bytes were read as code page 1252.
            var encoding = System.Text.Encoding.GetEncoding(1252);
            var utf8 = System.Text.Encoding.UTF8;
            var bytes = encoding.GetBytes(encodedName);
            return utf8.GetString(bytes);
        }
    }
}
