/*
 * Drives the chat list screen. It splits chats from the data manager into three lists: chats with
 * a last message, new matches (no message but a creation date), and new likes (no message and no
 * date). Three empty flags feed a combined hint. On each appearance it does an optional load that
 * may use the cache, then starts a background reload that skips the cache; incoming messages start
 * the same reload. Ban and delete messages from the messenger remove items locally, and a delete
 * also suppresses the next cached load. ViewDestroy removes both subscriptions and the message
 * handler.
 */
using System;
using MomApp.Core.Model;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Common;
using MomApp.Core.Model.DataManager;
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.ViewModels
{
    public class ChatsViewModel : BaseViewModel
    {
        private readonly IAnalytics _analytics;
        private readonly IMvxNavigationService _navigationService;
        private readonly IChatsDataManager _chatsDataManager;
        /// <summary>
        /// The tokens are kept because an MvvmCross messenger subscription lasts only while its
        /// token is referenced, and they are needed to unsubscribe.
        /// </summary>
        private readonly MvxSubscriptionToken _banUserToken;
        private readonly MvxSubscriptionToken _deleteChatToken;
        private readonly IUserSettings _userSettings;
        private readonly IRateAppService _rateAppService;
        private readonly IMvxMessenger _messenger;
        private readonly IPlatform _platform;
        private readonly IChatService _chatService;

        private bool _chatsIsLoading;
        /// <summary>
        /// True by default. HideChat clears it so the next ViewAppeared skips the cached load and
        /// keeps the locally filtered lists, and each appearance sets it back to true.
        /// </summary>
        private bool _needLoadChats;
        private bool _newMatchesIsEmpty;
        private bool _newLikesIsEmpty;
        private bool _otherChatsIsEmpty;
        private List<ChatItemViewModel> _chats;
        private List<ChatItemViewModel> _newMatches;
        private List<ChatItemViewModel> _newLikes;

        public ChatsViewModel(IMvxNavigationService navigationService, IChatService chatService, IAnalytics analytics,
            IMvxMessenger messenger, IChatsDataManager chatsDataManager, IUserSettings userSettings,
            IRateAppService rateAppService, IPlatform platform, ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _analytics = analytics;
            _messenger = messenger;
            _chatsDataManager = chatsDataManager;
            _userSettings = userSettings;
            _rateAppService = rateAppService;
            _platform = platform;
            _chatService = chatService;
            
            _banUserToken = messenger.SubscribeOnMainThread<BanUserMessage>(BanUser);
            _deleteChatToken = messenger.SubscribeOnMainThread<DeleteChatMessage>(HideChat);
            
            _needLoadChats = true;

            // IChatService is a shared singleton, so this handler keeps the view model referenced
            // until ViewDestroy detaches it.
            chatService.MessageReceived += OnMessageReceived;
        }

        private void OnMessageReceived(object message)
        {
            // The message content is ignored, and every received message triggers a full reload
            // without cache.
            LoadChatsWithoutCache();
        }

        /// <summary>
        /// Texts are looked up under this class name and upper-cased.
        /// </summary>
        public string NewMatchesText => TextSource.GetText("ChatsNewMatches").ToUpper();
        public string MessagesText => TextSource.GetText("ChatsMessages").ToUpper();
        public string EmptyChatsListText => TextSource.GetText("ChatsEmptyList");

        public bool ChatsIsLoading
        {
            get => _chatsIsLoading;
            set => SetProperty(ref _chatsIsLoading, value);
        }

        public bool NewMatchesIsEmpty
        {
            get => _newMatchesIsEmpty;
            set
            {
                // EmptyChatsHintIsVisible is computed, so each setter raises its change only when
                // the stored value actually changes.
                if (SetProperty(ref _newMatchesIsEmpty, value))
                {
                    RaisePropertyChanged(nameof(EmptyChatsHintIsVisible));
                }
            } 
        }
        
        public bool NewLikesIsEmpty
        {
            get => _newLikesIsEmpty;
            set
            {
                if (SetProperty(ref _newLikesIsEmpty, value))
                {
                    RaisePropertyChanged(nameof(EmptyChatsHintIsVisible));
                }
            }
        }

        public bool OtherChatsIsEmpty
        {
            get => _otherChatsIsEmpty;
            set
            {
                if (SetProperty(ref _otherChatsIsEmpty, value))
                {
                    RaisePropertyChanged(nameof(EmptyChatsHintIsVisible));
                }
            }
        }
        
        /// <summary>
        /// True only when all three lists are empty. Before the first load all flags are false, so
        /// the hint starts hidden.
        /// </summary>
        public bool EmptyChatsHintIsVisible => NewMatchesIsEmpty && OtherChatsIsEmpty && NewLikesIsEmpty;
        
        public List<ChatItemViewModel> NewMatches
        {
            get => _newMatches;
            set => SetProperty(ref _newMatches, value);
        }

        public List<ChatItemViewModel> NewLikes
        {
            get => _newLikes;
            set => SetProperty(ref _newLikes, value);
        }
        
        public List<ChatItemViewModel> Chats
        {
            get => _chats;
            set => SetProperty(ref _chats, value);
        }

        public IMvxCommand InviteCommand => new MvxCommand(InviteMom);

        public override async void ViewAppeared()
        {
            _analytics.SendEvent("Messaging");
            
            ShowTutorialIfNeeded();
            
            // The loading indicator covers only the awaited load, not the background reload
            // started below.
            ChatsIsLoading = true;
            
            try
            {
                if (_needLoadChats)
                {
                    // Loads with cache allowed (withoutCache false). It is skipped when a delete
                    // happened since the previous appearance.
                    await LoadAllChats(false);
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }

            ChatsIsLoading = false;
            
            // Started without awaiting. The fresh data replaces the lists whenever it arrives,
            // after the indicator has already been hidden.
            LoadChatsWithoutCache();
            _needLoadChats = true;

            _rateAppService.ShowRateUsDialogIfNeeded();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _messenger.Unsubscribe<DeleteChatMessage>(_deleteChatToken);
            _messenger.Unsubscribe<BanUserMessage>(_banUserToken);
            _chatService.MessageReceived -= OnMessageReceived;
        }

        private void ShowTutorialIfNeeded()
        {
            // The tutorial appears only on iOS and only while the IsFirstMatch setting is true.
            if (_userSettings.IsFirstMatch && _platform.OS == OS.Ios)
            {
                _navigationService.Navigate<TutorialViewModel, TutorialType>(TutorialType.Chats);
            }
        }
        
        private void InviteMom()
        {
            // The analytics event carries Source=Chats so the invite can be traced back to this
            // screen.
            _analytics.SendEventWithParams("InviteSent", new Dictionary<string, string> {{"Source", "Chats"}});
            _navigationService.Navigate<InviteViewModel>();
        }

        private void BanUser(BanUserMessage message)
        {
            // Only the Chats list is searched and filtered, and the empty flags are not updated
            // here.
            ChatItemViewModel currentChat = Chats.FirstOrDefault(c => c.Id == message.Id);
            if (currentChat != null)
            {
                Chats = Chats.Where(ch => ch.Id != currentChat.Id).ToList();
                RaisePropertyChanged(nameof(Chats));
            }
        }

        private void HideChat(DeleteChatMessage message)
        {
            // Keeps the next appearance from replacing this filtered state with a cached load,
            // although the no-cache reload still runs.
            _needLoadChats = false;
            
            IEnumerable<ChatItemViewModel> newMatches = NewMatches.Where(nm => nm.Id != message.Id);
            // A new list instance is assigned so SetProperty sees a different reference and raises
            // the change.
            NewMatches = new List<ChatItemViewModel>(newMatches).ToList();

            IEnumerable<ChatItemViewModel> chats = Chats.Where(ch => ch.Id != message.Id);
            Chats = new List<ChatItemViewModel>(chats).ToList();

            // NewLikes is not filtered, so its flag is left unchanged.
            OtherChatsIsEmpty = Chats.Count == 0;
            NewMatchesIsEmpty = NewMatches.Count == 0;
        }

        /// <summary>
        /// Each chat lands in exactly one list. A chat with LastMessage "hi" goes to Chats. An
        /// empty LastMessage with DateCreated set goes to NewMatches, and an empty LastMessage with
        /// a default date goes to NewLikes.
        /// </summary>
        private async Task LoadAllChats(bool withoutCache)
        {
            IEnumerable<Chat> chats = await _chatsDataManager.GetChats(withoutCache);

            Chats = chats
                .Where(chat => !string.IsNullOrEmpty(chat.LastMessage))
                .Select(c => new ChatItemViewModel(c, _navigationService)).ToList();

            NewMatches = chats
                .Where(chat => string.IsNullOrEmpty(chat.LastMessage) && chat.DateCreated != default)
                .Select(c => new ChatItemViewModel(c, _navigationService)).ToList();

            NewLikes = chats
                .Where(chat => string.IsNullOrEmpty(chat.LastMessage) && chat.DateCreated == default)
                .Select(c => new ChatItemViewModel(c, _navigationService)).ToList();

            // Reverses the two lists in place, inverting the order the data manager returned them
            // in.
            NewMatches.Reverse();
            NewLikes.Reverse();
            
            // NewLikes is emptied right after being built, so after every load it holds no items
            // and NewLikesIsEmpty becomes true.
            NewLikes.Clear();
            
            OtherChatsIsEmpty = Chats.Count == 0;
            NewMatchesIsEmpty = NewMatches.Count == 0;
            NewLikesIsEmpty = NewLikes.Count == 0;
        }

        private void LoadChatsWithoutCache()
        {
            // Runs the no-cache load on the thread pool and returns at once. Any exception stays
            // inside the unobserved task and is not logged.
            Task.Run(async () =>
            {
                await LoadAllChats(true);
            });
        }
    }
}
