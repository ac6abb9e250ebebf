/*
 * Manages the list of the user's children. The list is filled from the data manager when the view
 * model is built, and ChildViewModel keeps it current through ChildrenChangedMessage. It saves the
 * list through the children data manager, copies it into the stored profile and sends an analytics
 * event. Saving happens either in Done or when the view is finally destroyed, and _childrenSaved
 * keeps the save from running twice. Until the first load succeeds, the destroy-time save is
 * skipped.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Navigation;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model;
using MomApp.Core.Model.Social;

namespace MomApp.Core.ViewModels
{
    public class ChildrenViewModel : BaseViewModel<List<Child>>
    {
        private readonly IChildrenDataManager _childrenDataManager;
        private readonly IAnalytics _analytics;
        private readonly IPlatform _platform;
        private readonly IWizardNavigator _wizardNavigator;
        private readonly IUserSettings _userSettings;
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxMessenger _messenger;
        private readonly MvxSubscriptionToken _token;

        /// <summary>
        /// Set when Done saves, so the save in ViewDestroy does not repeat it.
        /// </summary>
        private bool _childrenSaved;
        /// <summary>
        /// Set only after GetChildren succeeds.
        /// </summary>
        private bool _childrenLoaded;
        private IMvxCommand _doneCommand;
        private IMvxCommand _addNewChildCommand;
        private MvxObservableCollection<ChildItemViewModel> _children;

        public ChildrenViewModel(IMvxNavigationService navigationService, IMvxMessenger messenger, IChildrenDataManager childrenDataManager, IUserSettings userSettings, IAnalytics analytics, IPlatform platform, IWizardNavigator wizardNavigator, ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _messenger = messenger;
            _childrenDataManager = childrenDataManager;
            _userSettings = userSettings;
            _analytics = analytics;
            _platform = platform;
            _wizardNavigator = wizardNavigator;
            // From here on, messages from the child form update the list and the stored profile.
            _token = _messenger.SubscribeOnMainThread<ChildrenChangedMessage>(OnChildrenUpdate);

            Children = new MvxObservableCollection<ChildItemViewModel>();

            // Started without awaiting, so the constructor returns before the stored children
            // arrive.
            InitializeData();
        }

        public MvxObservableCollection<ChildItemViewModel> Children
        {
            get { return _children; }
            set
            {
                if (SetProperty(ref _children, value))
                {
                    RaisePropertyChanged(() => DoneButtonIsEnabled);
                }

                // Raised even when the collection did not change, because the label also depends
                // on IsNewUser.
                RaisePropertyChanged(() => DoneButtonText);
            }
        }

        /// <summary>
        /// A new user with an empty list sees the first label; everyone else sees the second.
        /// </summary>
        public string DoneButtonText => (_userSettings.IsNewUser && Children?.Count==0)
            ? "ПЛАНИРУЮ" 
            : "ГОТОВО";

        /// <summary>
        /// A new user can finish with no children; an existing user needs at least one.
        /// </summary>
        public bool DoneButtonIsEnabled => Children?.Count > 0 || _userSettings.IsNewUser;

        public IMvxCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxCommand(Done));

        public IMvxCommand AddNewChildCommand =>
            _addNewChildCommand ?? (_addNewChildCommand = new MvxCommand(AddNewChild));

        public override void Prepare(List<Child> parameter)
        {
            Children = new MvxObservableCollection<ChildItemViewModel>(parameter.Select(child => 
                new ChildItemViewModel(child, _navigationService)));
        }

        /// <summary>
        /// Appends the stored children to Children. On a network error it returns quietly, and on
        /// other errors it logs and returns. Both leave _childrenLoaded false, which turns off the
        /// destroy-time save.
        /// </summary>
        private async void InitializeData()
        {
            List<Child> result;
            try
            {
                result = await _childrenDataManager.GetChildren();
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
            
            _childrenLoaded = true;
            foreach (var item in result)
            {
                var child = new ChildItemViewModel(item, _navigationService);
                Children.Add(child);
            }

            // Adding items to the collection does not raise these derived properties, so they are
            // raised here.
            await RaisePropertyChanged(() => DoneButtonIsEnabled);
            await RaisePropertyChanged(() => DoneButtonText);

        }

        /// <summary>
        /// Applies an Add, Remove or Update from ChildViewModel, matching rows by Child reference.
        /// Add skips a Child that is already listed. Remove does nothing when the list is empty,
        /// the Child is null or no row matches. Update needs a matching row and re-raises that
        /// row's properties, because its Child was changed in place. After any change the stored
        /// profile is rewritten from the whole list.
        /// </summary>
        private void OnChildrenUpdate(ChildrenChangedMessage message)
        {
            switch (message.Type)
            {
                case CollectionChangedType.Add:
                    if (Children.Where(ch => ch.Child == message.Child).ToList().Count == 0)
                    {
                        Children.Add(new ChildItemViewModel(message.Child, _navigationService));
                    }
                    break;
                case CollectionChangedType.Remove:
                    if (Children.Count != 0)
                    {
                        if (message.Child != null)
                        {
                            var result = Children.Where(item => item.Child == message.Child);
                            if (result.Count() != 0)
                            {
                                Children.Remove(result.First());
                            }
                        }
                    }
                    break;
                case CollectionChangedType.Update:
                    Children.First(item => item.Child == message.Child).RaiseAllPropertiesChanged();
                    break;
            }
            this.RaiseAllPropertiesChanged();

            UpdateProfileSettings(Children.Select(ch => ch.Child).ToList());
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            // A view torn down without finishing keeps both its subscription and its unsaved list.
            if (!viewFinishing)
            {
                return;
            }

            _messenger.Unsubscribe<ChildrenChangedMessage>(_token);

            // Until the stored children have loaded, saving the list shown would overwrite them.
            if (_childrenSaved || !_childrenLoaded)
            {
                return;
            }

            try
            {
                var children = Children.Select(ch => ch.Child).ToList();
                _childrenDataManager.UpsertChildren(children);
                UpdateProfileSettings(children);
                _analytics.SendEventWithParams(_userSettings.IsNewUser
                    ? "RegistrationSetChildren"
                    : "UpdateSetChildren", new Dictionary<string, string>() { { "Count", children.Count.ToString() } });
                _navigationService.Close(this);
            }
            catch (NativeWebRequestException)
            {
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }

        /// <summary>
        /// On iOS this closes without saving. The save then happens in ViewDestroy, where
        /// _childrenSaved is still false.
        /// </summary>
        private void Done()
        {
            if (_platform.OS == OS.Ios)
            {
                _navigationService.Close(this);
                return;
            }

            try
            {
                var children = Children.Select(ch => ch.Child).ToList();
                _childrenDataManager.UpsertChildren(children);
                UpdateProfileSettings(children);
                _analytics.SendEventWithParams(_userSettings.IsNewUser ? "RegistrationSetChildren" : "UpdateSetChildren", new Dictionary<string, string>() { { "Count", children.Count.ToString() } });
                // Marked saved before navigating, so the ViewDestroy that follows does not save
                // again.
                _childrenSaved = true;
                // During the setup wizard the flag is cleared and the wizard moves to its next
                // page instead of closing.
                if (_userSettings.IsNeedAddChildren)
                {
                    _userSettings.IsNeedAddChildren = false;
                    _wizardNavigator.NavigateToNextPage(this);
                }
                else
                {
                    _navigationService.Close(this);
                }
            }
            catch (NativeWebRequestException)
            {
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }

        /// <summary>
        /// Creates an empty profile if none is stored. It then replaces the profile's children with
        /// the given list, converting Gender with ToStr, and assigns the profile back so the
        /// setting stores it. An empty list leaves the profile with no children.
        /// </summary>
        private void UpdateProfileSettings(IEnumerable<Child> content)
        {
            if (_userSettings.Profile == null)
            {
                _userSettings.Profile = new ProfileEntity
                {
                    Children = new List<ChildItem>(),
                    Interests = new List<InterestItem>()
                };
            }

            var list = new List<ChildItem>();
            foreach (var child in content)
            {
                var ch = new ChildItem
                {
                    BirthDate = child.BirthDay,
                    Name = child.Name,
                    Sex = child.Gender.ToStr()
                };
                list.Add(ch);
            }

            var profile = _userSettings.Profile;
            profile.Children = new List<ChildItem>();
            foreach(var ch in list)
            {
                profile.Children.Add(ch);
            }
            _userSettings.Profile = profile;
        }

        private void AddNewChild()
        {
            // Opens the child form without a Child, so it keeps the new-child defaults from its
            // constructor.
            _navigationService.Navigate<ChildViewModel>();
        }
    }
}
