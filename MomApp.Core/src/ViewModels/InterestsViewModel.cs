/*
 * Lets the user pick up to five of 41 fixed interests. Initialize loads the saved ids through
 * IInterestsDataManager and builds one item per id, giving each item the messenger. Each
 * InterestsChangeMessage then either raises InterestsLimitReached or recomputes which items are
 * enabled, so once five are checked only the checked ones stay tappable. Done saves the checked
 * ids and then either advances the onboarding wizard or closes the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest.Exceptions;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.ViewModels
{
    public class InterestsViewModel : BaseViewModel
    {
        // InterestItemViewModel names and draws the interests 1..41.
        private const int InterestsCount = 41;
        /// <summary>
        /// Cap on checked interests; once it is reached, UpdateEnabledInterests disables the rest.
        /// </summary>
        private const int MaxCheckedInterestsCount = 5;

        private readonly IInterestsDataManager _interestsDataManager;
        private readonly IUserSettings _userSettings;
        private readonly IWizardNavigator _wizardNavigator;
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Kept so that ViewDestroy can end the subscription made in the constructor.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        private List<InterestItemViewModel> _interests = new List<InterestItemViewModel>();

        public InterestsViewModel(IMvxNavigationService navigationService, IMvxMessenger messenger, IInterestsDataManager interestsDataManager,
            IUserSettings userSettings, IWizardNavigator wizardNavigator, ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _messenger = messenger;
            _interestsDataManager = interestsDataManager;
            _userSettings = userSettings;
            _wizardNavigator = wizardNavigator;
            // The handler updates item properties the view is bound to, so it is delivered on the
            // main thread.
            _token = _messenger.SubscribeOnMainThread<InterestsChangeMessage>(OnInterestsChangeMessage);
        }

        // Raised when a disabled interest is tapped: the view shows that no more can be picked.
        public event Action InterestsLimitReached;

        public List<InterestItemViewModel> Interests
        {
            get => _interests;
            set => SetProperty(ref _interests, value);
        }

        public IMvxAsyncCommand DoneCommand => new MvxAsyncCommand(Done);

        /// <summary>
        /// On any load failure the page keeps its empty list; network errors return silently, and
        /// other errors are logged first.
        /// </summary>
        public override async Task Initialize()
        {
            List<int> checkedIds;
            try
            {
                checkedIds = await _interestsDataManager.GetInterests();
            }
            catch (NativeWebRequestException)
            {
                return;
            }
            catch (Exception e)
            {
                Logger.LogError(e);
                return;
            }

            var interests = new List<InterestItemViewModel>();
            for (var id = 1; id <= InterestsCount; id++)
            {
                // An id is checked when the server's list contains it; ids outside 1..41 in that
                // list are ignored.
                var interestItem = new InterestItemViewModel(_messenger) { Id = id, IsChecked = checkedIds.Contains(id) };
                interestItem.SetIcon();
                interestItem.Name = interestItem.GetName();
                interests.Add(interestItem);
            }

            Interests = interests;
            // Runs once after building, so a saved set of five already disables the other 36.
            UpdateEnabledInterests();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _messenger.Unsubscribe<InterestsChangeMessage>(_token);
        }

        private void OnInterestsChangeMessage(InterestsChangeMessage message)
        {
            // NeedShowToast messages skip the recount, and only the view is told that the limit
            // was hit.
            if (message.NeedShowToast)
            {
                InterestsLimitReached?.Invoke();
                return;
            }

            UpdateEnabledInterests();
        }

        private void UpdateEnabledInterests()
        {
            // For example, 4 checked gives true and every item is enabled; 5 checked gives false,
            // so only the 5 checked items stay enabled and can be unchecked.
            var canCheckMore = Interests.Count(interest => interest.IsChecked) < MaxCheckedInterestsCount;
            foreach (var interest in Interests)
            {
                interest.IsEnable = interest.IsChecked || canCheckMore;
            }
        }

        private async Task Done()
        {
            try
            {
                // Only the ids of checked items are sent, as a list of ints in list order.
                await _interestsDataManager.UpsertInterests(Interests.Where(interest => interest.IsChecked).Select(interest => interest.Id).ToList());
            }
            catch (NativeWebRequestException)
            {
                return;
            }
            catch (Exception e)
            {
                Logger.LogError(e);
                return;
            }

            // The flag is cleared before navigating, so later visits to this page just close on
            // Done; a failed save returns above and leaves the flag set.
            if (_userSettings.IsNeedAddInterests)
            {
                _userSettings.IsNeedAddInterests = false;
                await _wizardNavigator.NavigateToNextPage(this);
            }
            else
            {
                await _navigationService.Close(this);
            }
        }
    }
}
