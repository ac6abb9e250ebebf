/*
 * Drives a one-to-one chat screen: it loads message history page by page, shows incoming messages
 * live and adds sent messages to the list before handing them to the chat service. It also offers
 * report, ban and delete actions and can open the other user's profile. Prepare stores the Chat
 * that later steps rely on. ViewAppeared then starts the chat service, subscribes to it and loads
 * the first page, and ViewDisappeared unsubscribes. A CloseChatMessage from the messenger only
 * sets a flag; the screen closes itself the next time it appears. Every message carries
 * IsWithDate, which is true when it is the first message or falls on a later calendar day than the
 * one before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using MomApp.Core.Common;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace MomApp.Core.ViewModels
{
    public class ChatViewModel : BaseViewModel<Chat>
    {
        /// <summary>
        /// Page size for history requests; page n asks for 20 messages starting at offset n * 20.
        /// </summary>
        private const int LoadMessagesCount = 20;

        private readonly IChatService _chatService;
        private readonly IMvxNavigationService _navigationService;
        private readonly IUserSettings _userSettings;
        private readonly INotificationService _notificationService;
        private readonly IBanDataManager _banDataManager;
        private readonly IMvxMessenger _messenger;
        private readonly INetworkChecker _networkChecker;
        private readonly IAnalytics _analytics;
        /// <summary>
        /// Kept so ViewDestroy can unsubscribe; the MvvmCross messenger holds subscriptions weakly,
        /// so the token must stay referenced for CloseChat to keep firing.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        private Chat _chat;
        private string _title;
        private string _userPhoto;
        private ObservableCollection<Message> _messages;
        private bool _progressIndicatorIsVisible;
        /// <summary>
        /// Number of history pages loaded so far; LoadMessages raises it only after a successful
        /// load.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Set by CloseChat and checked in ViewAppeared.
        /// </summary>
        private bool _isNeedClose;
        private string _messageText;
        private IMvxCommand _sendMessageCommand;

        public event Action ScrollToDownRequested;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        public string UserPhoto
        {
            get { return _userPhoto; }
            set { SetProperty(ref _userPhoto, value); }
        }

        /// <summary>
        /// PlaceholderEnable depends on the collection, so replacing the collection also raises it;
        /// adds and removes inside the collection do not, which is why callers raise it by hand.
        /// </summary>
        public ObservableCollection<Message> Messages
        {
            get { return _messages; }
            set
            {
                if (SetProperty(ref _messages, value))
                {
                    RaisePropertyChanged(() => PlaceholderEnable);
                }
            }
        }

        /// <summary>
        /// False while Messages is null, so no placeholder shows before the first load finishes.
        /// </summary>
        public bool PlaceholderEnable => Messages != null && Messages.Count <= 0;

        public bool ProgressIndicatorIsVisible
        {
            get { return _progressIndicatorIsVisible; }
            set { SetProperty(ref _progressIndicatorIsVisible, value); }
        }

        public string MessageText
        {
            get { return _messageText; }
            set { SetProperty(ref _messageText, value); }
        }

        /// <summary>
        /// Builds a new list on every read; the single circle transformation makes FFImageLoading
        /// draw the user photo as a circle.
        /// </summary>
        public List<ITransformation> Transformations => new List<ITransformation>
        {
            new CircleTransformation(),
        };

        public ChatViewModel(IChatService chatService, IMvxNavigationService navigationService, IUserSettings userSettings,
            INotificationService notificationService, IBanDataManager banDataManager, IMvxMessenger messenger, INetworkChecker networkChecker,
            IAnalytics analytics, ILogger logger) : base(logger)
        {
            _chatService = chatService;
            _navigationService = navigationService;
            _userSettings = userSettings;
            _notificationService = notificationService;
            _banDataManager = banDataManager;
            _messenger = messenger;
            _networkChecker = networkChecker;
            _analytics = analytics;
            // Runs on the main thread; it only sets _isNeedClose, so the close happens on the next
            // ViewAppeared.
            _token = messenger.SubscribeOnMainThread<CloseChatMessage>(CloseChat);
        }

        public IMvxCommand SendMessageCommand
        {
            get {
                // Created once and cached; the other commands below build a new MvxCommand on
                // every read.
                return _sendMessageCommand ?? (_sendMessageCommand = new MvxCommand(SendMessage));
            }
        }

        public IMvxCommand GoToSettingsCommand => new MvxCommand(()=> 
        _navigationService.Navigate<SettingsViewModel>());

        public IMvxCommand ReportCommand => new MvxCommand(OpenReportDialog);

        public IMvxCommand OpenProfileCommand => new MvxCommand(OpenProfile);

        /// <summary>
        /// Runs on every appearance, so the subscription to MessageReceived is paired with the
        /// unsubscribe in ViewDisappeared to keep handlers from stacking up.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            // A close requested while the screen was hidden is carried out here, before the chat
            // service is started or any messages load.
            if (_isNeedClose)
            {
                await _navigationService.Close(this);
                return;
            }

            await _chatService.InitAndStart();

            _chatService.MessageReceived += OnMessageReceived;

            await LoadMessages();
            await RaisePropertyChanged(() => PlaceholderEnable);
            // Raised after the first page is in place, so the view scrolls to the newest message.
            ScrollToDownRequested?.Invoke();
            SendAnalyticsIfNeeded();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _messenger.Unsubscribe<CloseChatMessage>(_token);
        }

        /// <summary>
        /// The notification service gets two callbacks: one takes the report text and bans the
        /// user, the other only deletes the chat.
        /// </summary>
        private void OpenReportDialog()
        {
            _notificationService.SendReportFromChat(_chat.UserId, _chat.Id, 
                ComplainAndDeleteChat, DeleteChat);
        }

        /// <summary>
        /// Bans the other user with the report text. Only after that succeeds does it publish
        /// DeleteChatMessage, so other view models can drop this chat, and then close the screen.
        /// Network request errors are swallowed without logging, and other errors are logged.
        /// </summary>
        private async void ComplainAndDeleteChat(string reportMessage)
        {
            try
            {
                await _banDataManager.Ban(_chat.UserId, reportMessage);
                _messenger.Publish(new DeleteChatMessage(_chat.Id));
                await _navigationService.Close(this);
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
        /// Same flow as ComplainAndDeleteChat, but it deletes the chat through the data manager and
        /// bans no one.
        /// </summary>
        private async void DeleteChat()
        {
            try
            {
                await _banDataManager.DeleteChat(_chat.Id);
                _messenger.Publish(new DeleteChatMessage(_chat.Id));
                await _navigationService.Close(this);
            }
            catch (NativeWebRequestException)
            {

            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }

        private async void OpenProfile()
        {
            // The finally block hides the indicator again, including on the early returns in the
            // switch below.
            ProgressIndicatorIsVisible = true;
            try
            {
                var profileData = new ProfileData
                {
                    UserId = _chat.UserId,
                    IsMatchedUser = true,
                    IsOpenFromChats = false
                };

                // For these two fixed user ids the chat screen closes and no profile opens.
                switch (_chat.UserId)
                {
                    case "40000000-0000-0000-0000-000000000000":
                        await _navigationService.Close(this);
                        return;
                    case "30000000-0000-0000-0000-000000000000":
                        await _navigationService.Close(this);
                        return;
                }

                await _navigationService.Navigate<UserProfileViewModel, ProfileData>(profileData);
            }
            catch (NativeWebRequestException)
            {

            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
            finally
            {
                ProgressIndicatorIsVisible = false;
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            _chatService.MessageReceived -= OnMessageReceived;
        }

        /// <summary>
        /// The user's own messages are dropped here because SendMessage has already added them to
        /// the list locally. Others are appended with IsWithDate set against the last item; for
        /// example, a previous message at 23:50 on one day and a new one at 00:05 the next day
        /// gives true. The message is then marked as read.
        /// </summary>
        private void OnMessageReceived(MessageEntity entity)
        {
            Message message = CreateMessageItem(entity);
            if (message.IsUserMessage)
            {
                return;
            }
            // A message can arrive before the first history load has created the collection.
            if (Messages == null)
            {
                Messages = new ObservableCollection<Message>();
            }
            message.IsWithDate = Messages.Count == 0 || Messages[Messages.Count - 1].DatePosted.Date < message.DatePosted.Date;

            Messages.Add(message);
            RaisePropertyChanged(() => PlaceholderEnable);
            ScrollToDownRequested?.Invoke();
            _chatService.MarkAsRead(message.Id);
        }

        /// <summary>
        /// Initialize is awaited before _chat is stored, and Title and UserPhoto come straight from
        /// the passed chat.
        /// </summary>
        public override async void Prepare(Chat chat)
        {
            await Initialize();
            _chat = chat;
            Title = _chat.UserName;
            UserPhoto = _chat.UserPhoto;
        }

        public void SendMessage()
        {
            // Only leading newlines are removed: "\n\nhi" becomes "hi", while "\n" becomes empty
            // and nothing is sent. Trailing newlines and spaces stay.
            var text = MessageText ?? string.Empty;
            while (text.StartsWith("\n"))
            {
                text = text.Remove(0, 1);
            }

            // Sending is skipped with no feedback when the network is down; MessageText keeps its
            // text in that case.
            if (!_networkChecker.NetworkIsAvailable || string.IsNullOrEmpty(text))
            {
                return;
            }
            if (Messages == null)
            {
                Messages = new ObservableCollection<Message>();
            }
            // The message is shown right away with SendIsWaiting set, and its Id is the current
            // list count as text, such as "5" when five messages are already shown.
            var message = new Message
            {
                DatePosted = DateTime.Now,
                Text = text,
                IsUserMessage = true,
                SendIsWaiting = true,
                Id = Messages.Count.ToString(), ChatId = _chat.Id,
                IsWithDate = Messages.Count == 0 || Messages[Messages.Count - 1].DatePosted.Date < DateTime.Now.Date,
            };

            Messages.Add(message);
            RaisePropertyChanged(() => PlaceholderEnable);
            ScrollToDownRequested?.Invoke();
            _chatService.SendMessage(message);
            // Cleared only after the message has gone to the chat service.
            MessageText = string.Empty;
        }

        /// <summary>
        /// Fetches the next older page. For example, with _currentPage at 2 it asks for 20 messages
        /// at offset 40. The page is reversed and inserted at positions 0..n-1, so it lands before
        /// the messages already shown while keeping its reversed order. IsWithDate is then
        /// recomputed for the whole list, because the message that used to be first may now follow
        /// one from the same day. Any error is logged and the page counter stays unchanged, so the
        /// same page is requested next time.
        /// </summary>
        public async Task LoadMessages()
        {
            ProgressIndicatorIsVisible = true;
            try
            {
                var entities = await _chatService.GetMessages(_chat.Id, _currentPage * LoadMessagesCount, LoadMessagesCount);
                var list = entities.Select(CreateMessageItem).Reverse().ToList();
                if (Messages == null)
                {
                    Messages = new ObservableCollection<Message>(list);
                }
                else
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        Messages.Insert(i, list[i]);
                    }
                }

                for (int i = 0; i < Messages.Count; i++)
                {
                    Messages[i].IsWithDate = (i == 0 || Messages[i - 1].DatePosted.Date < Messages[i].DatePosted.Date);
                }

                await RaisePropertyChanged(() => PlaceholderEnable);
                _currentPage ++;
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
            finally
            {
                ProgressIndicatorIsVisible = false;
            }
        }

        /// <summary>
        /// Dates are converted to local time, so the day comparisons for IsWithDate use the
        /// device's calendar day. IsUserMessage is true when the sender id equals the signed-in
        /// user's id.
        /// </summary>
        private Message CreateMessageItem(MessageEntity messageEntity)
        {
            return new Message
            {
                Id = messageEntity.Id,
                UserName = messageEntity.User.UserName,
                Text = messageEntity.Text,
                DatePosted = messageEntity.DatePosted.ToLocalTime(),
                IsUserMessage = messageEntity.User.Id == _userSettings.UserId
            };
        }

        private void CloseChat(CloseChatMessage msg)
        {
            _isNeedClose = true;
        }

        /// <summary>
        /// Reports an advertisement chat at most once for each advertisement user id: the id is
        /// added to the stored list, and the list is assigned back so the setting saves it. The
        /// event parameter is the signed-in user's id, not the chat partner's.
        /// </summary>
        private void SendAnalyticsIfNeeded()
        {
            var ids = _userSettings.ShowedAdvertisementIds;
            if (_chat.IsAdvertisementUser && !ids.Contains(_chat.UserId))
            {
                _analytics.SendEventWithParams("AdvertisementActivated", new Dictionary<string, string>()
                {
                    { "UserId", _userSettings.UserId }
                });
                ids.Add(_chat.UserId);
                _userSettings.ShowedAdvertisementIds = ids;
            }
        }
    }
}
