/*
 * Shows another user's profile and lets the viewer like, dislike or report them. Prepare takes the
 * user from ProfileData or loads it by id, then fills the bindable properties and sets section
 * visibility from their contents. A report bans the user, then either closes the chat or records a
 * dislike, depending on whether a match exists. Like and dislike either call the feed data manager
 * directly, when opened from chats, or publish a LikeDislikeMessage. Every path that completes
 * closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using MomApp.Core.Common;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.ViewModels
{
    public class UserProfileViewModel : BaseViewModel<ProfileData>
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxMessenger _messenger;
        private readonly IInterestsDataManager _interestsDataManager;
        private readonly INotificationService _notificationService;
        private readonly IBanDataManager _banDataManager;
        private readonly IFeedDataManager _feedDataManager;
        private bool _photoVisibility;
        private bool _bioVisibility;
        private bool _childrenVisibility;
        private bool _interestVisibility;
        private List<PhotoItem> _photos;
        private string _userFullName;
        private string _userPhoto;
        private string _biography;
        private List<ChildItemViewModel> _children;
        private List<InterestItemViewModel> _interests;
        private bool _progressIndicatorIsVisible;
        /// <summary>
        /// Server id of the shown user, set in Prepare once the user is resolved. It stays null if
        /// no user was found, and report, like and dislike pass it on as it is.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Chooses how SendLikeResultAndClose delivers a like or dislike.
        /// </summary>
        private bool _isOpenFromChats;

        public UserProfileViewModel(IMvxNavigationService navigationService, IMvxMessenger messenger, IInterestsDataManager interestsDataManager, INotificationService notificationService, IBanDataManager banDataManager, IFeedDataManager feedDataManager, ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _messenger = messenger;
            _interestsDataManager = interestsDataManager;
            _notificationService = notificationService;
            _banDataManager = banDataManager;
            _feedDataManager = feedDataManager;
        }

        /// <summary>
        /// Set from ProfileData in Prepare; it decides whether a report closes the chat or records
        /// a dislike.
        /// </summary>
        public bool IsMatchExists { get; set; }

        public bool PhotoVisibility
        {
            get { return _photoVisibility; }
            set { SetProperty(ref _photoVisibility, value); }
        }

        public bool ProgressIndicatorIsVisible
        {
            get { return _progressIndicatorIsVisible; }
            set { SetProperty(ref _progressIndicatorIsVisible, value); }
        }

        public bool BioVisibility
        {
            get { return _bioVisibility; }
            set { SetProperty(ref _bioVisibility, value); }
        }

        public bool ChildrenVisibility
        {
            get { return _childrenVisibility; }
            set { SetProperty(ref _childrenVisibility, value); }
        }

        public bool InterestsVisibility
        {
            get { return _interestVisibility; }
            set { SetProperty(ref _interestVisibility, value); }
        }

        public List<PhotoItem> Photos
        {
            get { return _photos; }
            set { SetProperty(ref _photos, value); }
        }

        public string UserFullName
        {
            get { return _userFullName; }
            set { SetProperty(ref _userFullName, value); }
        }

        public string UserPhoto
        {
            get { return _userPhoto; }
            set { SetProperty(ref _userPhoto, value); }
        }

        public string Biography
        {
            get { return _biography; }
            set { SetProperty(ref _biography, value); }
        }

        public List<ChildItemViewModel> Children
        {
            get { return _children; }
            set { SetProperty(ref _children, value); }
        }

        public List<InterestItemViewModel> Interests
        {
            get { return _interests; }
            set { SetProperty(ref _interests, value); }
        }

        /// <summary>
        /// A new list holding a circle transformation is built on each read, so the profile image
        /// is cropped to a circle.
        /// </summary>
        public List<ITransformation> Transformations => new List<ITransformation> { new CircleTransformation() };

        /// <summary>
        /// Each read of these command properties creates a new command instance.
        /// </summary>
        public IMvxCommand ReportCommand => new MvxCommand(OpenReportDialog);

        public IMvxCommand LikeCommand => new MvxCommand(() => SendLikeResultAndClose(true));
        public IMvxCommand DislikeCommand => new MvxCommand(() => SendLikeResultAndClose(false));

        /// <summary>
        /// This is async void, so it returns to its caller at the first await. The properties below
        /// are filled later and reach the view through SetProperty notifications while the progress
        /// indicator shows.
        /// </summary>
        public override async void Prepare(ProfileData profileData)
        {
            ProgressIndicatorIsVisible = true;
            IsMatchExists = profileData.IsMatchedUser;
            _isOpenFromChats = profileData.IsOpenFromChats;
            var user = await GetUser(profileData);
            if (user == null)
            {
                // With no user, only the indicator is hidden: the lists stay null and every
                // visibility flag keeps its false default.
                ProgressIndicatorIsVisible = false;
                return;
            }

            _userId = user.ServerId;

            Biography = user.Biography;
            // Falls back to a bundled stub image when the user has no image URL.
            UserPhoto = !string.IsNullOrEmpty(user.ImageUrl) ? user.ImageUrl : "res:mom_stub_small.png";
            UserFullName = user.Name;
            // Each child is copied into a model Child, with its sex value converted by ToGender,
            // and wrapped in an item view model.
            Children = user.Children
                .Select(ch => new ChildItemViewModel(new Model.Child()
                {
                    BirthDay = ch.BirthDate,
                    Gender = ch.Sex.ToGender(),
                    Name = ch.Name
                }, _navigationService)).ToList();

            List<InterestItemViewModel> interestItems = new List<InterestItemViewModel>();
            foreach (var interest in user.Interests)
            {
                var interestItem = new InterestItemViewModel(_messenger);
                // Id is assigned first, converted from the server GUID by the interests data
                // manager, and only then are SetIcon and GetName called. Every interest is shown
                // as checked.
                interestItem.Id = _interestsDataManager.GetIdFromGuid(interest.Id);
                interestItem.IsChecked = true;
                interestItem.SetIcon();
                interestItem.Name = interestItem.GetName();
                interestItems.Add(interestItem);
            }

            Interests = new List<InterestItemViewModel>(interestItems);

            List<PhotoItem> items = new List<PhotoItem>();
            // A null PhotoUrls yields an empty list. Each photo item is created with IsEditable
            // false.
            if (user.PhotoUrls != null)
            {
                foreach (string url in user.PhotoUrls)
                {
                    items.Add(new PhotoItem(_messenger, _navigationService) { Photo = url, IsEditable = false });
                }
            }

            Photos = new List<PhotoItem>(items);

            // The flags are computed only after every list is assigned, because they read the
            // counts; a section shows only when it has content.
            PhotoVisibility = Photos.Count != 0;
            BioVisibility = !string.IsNullOrEmpty(Biography);
            ChildrenVisibility = Children.Count != 0;
            InterestsVisibility = Interests.Count != 0;

            ProgressIndicatorIsVisible = false;
        }

        private async Task<Model.User> GetUser(ProfileData profileData)
        {
            // An already loaded user is used first, otherwise the user is fetched by id, and with
            // neither null is returned.
            if (profileData.User != null)
            {
                return profileData.User;
            }

            if (profileData.UserId != null)
            {
                try
                {
                    // A NativeWebRequestException gives null silently; any other exception is
                    // logged and also gives null.
                    return await _feedDataManager.GetMomsProfile(profileData.UserId);
                }
                catch (NativeWebRequestException) { }
                catch (Exception ex)
                {
                    Logger.LogError(ex);
                }

                return null;
            }

            return null;
        }

        private void OpenReportDialog()
        {
            // The callback receives the report text from the notification service. Matched users
            // get BanAndCloseChat and others get BanAndDislike.
            var action = IsMatchExists ? (Action<string>)BanAndCloseChat : BanAndDislike;
            _notificationService.SendReportFromProfile(_userId, IsMatchExists, action);
        }

        private async void BanAndCloseChat(string reportMessage)
        {
            try
            {
                // The screen closes and the message goes out only after the ban succeeds; if it
                // throws, the screen stays open.
                await _banDataManager.Ban(_userId, reportMessage);
                await _navigationService.Close(this);
                // Published after this screen has closed, so subscribers can close the chat.
                _messenger.Publish(new CloseChatMessage(true));
            }
            catch (NativeWebRequestException) { }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        private async void BanAndDislike(string reportMessage)
        {
            try
            {
                // The dislike and close follow only if the ban succeeds, and they take the same
                // route as the dislike button.
                await _banDataManager.Ban(_userId, reportMessage);
                SendLikeResultAndClose(false);
            }
            catch (NativeWebRequestException) { }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        private void SendLikeResultAndClose(bool isLike)
        {
            // Из чатов лайк/дизлайк обрабатывать нужно немедленно
            if (_isOpenFromChats)
            {
                try
                {
                    if (isLike)
                    {
                        // The call's result is not awaited here; the screen closes regardless.
                        _feedDataManager.LikeMom(_userId);
                    }
                    else
                    {
                        _feedDataManager.DislikeMom(_userId);
                    }
                }
                catch (Exception ex)
                {
                    // Нам сойдет с рук не получить результат запроса, в любом случае выйдем из вьюмодели,
                    // скорее всего это сетевая ошибка. Просто залогируем и все
                    Logger.LogError(ex);
                }

                _navigationService.Close(this);
                return;
            }

            // Outside chats, the choice is left to whichever subscriber handles
            // LikeDislikeMessage, and the screen closes right after publishing.
            _messenger.Publish(new LikeDislikeMessage(isLike));
            _navigationService.Close(this);
        }
    }
}
