/*
 * Keeps a SignalR connection to the chats hub, raises events for incoming messages and new
 * matches, and calls hub methods to fetch, send and mark messages. InitAndStart must run before
 * the hub calls because they use the proxy it creates. Stop tears the connection down, and a later
 * InitAndStart builds a new one. A network-status handler stops the connection when the network
 * drops and restarts it when Wi-Fi or mobile data returns. Failed sends are queued and sent again
 * by OnStateChanged when the connection next reaches Connected.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;
using MomApp.Core.Model;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices.DataContract;
using MomApp.Core.ViewModels;
using MvvmCross.Navigation;

namespace MomApp.Core.Services.WebServices
{
    public class ChatService : IChatService
    {
        private const string Url = "https://webapi.example/";

        private readonly IAnalytics _analytics;
        private readonly INetworkChecker _networkChecker;
        private readonly IUserSettings _userSettings;
        private readonly IMvxNavigationService _navigationService;
        private readonly IPlatform _platform;
        private readonly ILogger _logger;
        /// <summary>
        /// Messages whose send failed, waiting for the next Connected state; every add and drain
        /// locks the list itself.
        /// </summary>
        private readonly List<Message> _unsentMessages = new List<Message>();
        /// <summary>
        /// Set by InitAndStart when it builds the connection and cleared by Stop; the network
        /// handler does nothing while it is false.
        /// </summary>
        private bool _isStarted;

        private HubConnection _connection;
        private IHubProxy _hub;
        private IDisposable _messageNotificationHandler;
        private IDisposable _matchNotificationHandler;

        public event Action<MessageEntity> MessageReceived;
        public event Action<ChatEntity> MatchCreated;


        public ChatService(IUserSettings userSettings, IMvxNavigationService navigationService, IAnalytics analytics, INetworkChecker networkChecker, IPlatform platform, ILogger logger)
        {
            _userSettings = userSettings;
            _navigationService= navigationService;
            _analytics = analytics;
            _networkChecker = networkChecker;
            _platform = platform;
            _logger = logger;
            _networkChecker.NetworkStatusChanged += NetworkCheckerOnNetworkStatusChanged;
        }
        
        private void NetworkCheckerOnNetworkStatusChanged(NetworkState state)
        {
            // Network changes before InitAndStart or after Stop are ignored, so a network change
            // alone never brings up a stopped service.
            if (_connection == null || !_isStarted)
            {
                return;
            }
            switch (state)
            {
                case NetworkState.ConnectedWifi:
                case NetworkState.ConnectedData:
                    // Start is called without awaiting, and only from Disconnected, so a
                    // connection that is already connecting or reconnecting is left alone.
                    if (_connection.State == ConnectionState.Disconnected)
                    {
                        _connection.Start();
                    }
                    break;

                case NetworkState.Unknown:
                case NetworkState.Disconnected:
                    _connection.Stop();
                    break;
            }
        }


        public async Task InitAndStart()
        {
            // A repeated call keeps the existing connection and proxy, and only restarts the
            // connection if it is Disconnected.
            if (_connection != null && _hub != null)
            {
                await ReconnectIfNeeded();
                return;
            }

            try
            {
                // The token goes as an access_token query-string value and is read only here, so a
                // new token takes effect only after Stop and another InitAndStart.
                _connection = new HubConnection(Url, new Dictionary<string, string>
                {
                    {
                        "access_token", _userSettings.InternalToken
                    }
                });
                _connection.StateChanged += OnStateChanged;
                _hub = _connection.CreateHubProxy("ChatsHub");
                // The returned subscriptions are kept so that Stop can remove both handlers.
                _messageNotificationHandler = _hub.On<MessageEntity>("MessageNotification", HandleNewMessage);
                _matchNotificationHandler = _hub.On<ChatEntity>("MatchNotification", HandleNewMatch);

                // This .NET setting is process-wide: it allows up to 10 concurrent connections per
                // host for every HTTP client in the app, not only this hub.
                ServicePointManager.DefaultConnectionLimit = 10;

                // The flag is set before Start is awaited, so the network handler already acts on
                // changes during the first start.
                _isStarted = true;

                //Start connection
                await _connection.Start();
            }
            catch (Exception e)
            {
                // Failures while building or starting the connection are logged and not rethrown,
                // so the returned task completes normally.
                _logger.LogError(e);
            }
        }

        public void Stop()
        {
            try
            {
                _messageNotificationHandler.Dispose();
                _matchNotificationHandler.Dispose();
                // Messages still queued are discarded and will not be sent when a new connection
                // is built.
                _unsentMessages.Clear();
                _connection.StateChanged -= OnStateChanged;
                _connection.Stop();
                // With the connection nulled, the next InitAndStart builds a new connection and a
                // new proxy.
                _connection = null;
                _isStarted = false;
            }
            catch (Exception e)
            {
                _logger.LogError(e);
            }
        }

        private async Task ReconnectIfNeeded()
        {
            if (_connection.State == ConnectionState.Disconnected)
            {
                await _connection.Start();                
            }
        }

        private void HandleNewMatch(ChatEntity chat)
        {
            // On iOS, match notifications raise no event, send no analytics and open no screen.
            if (_platform.OS == OS.Ios)
            {
                return;
            }
            if (chat == null)
            {
                return;
            }
            MatchCreated?.Invoke(chat);
            _analytics.SendEvent("Match");
            // After subscribers are told, the match screen opens with the chat as its parameter.
            _navigationService.Navigate<MatchViewModel, ChatEntity>(chat);
        }

        private void HandleNewMessage(MessageEntity message)
        {
            if (message == null)
            {
                return;
            }
            MessageReceived?.Invoke(message);
            _analytics.SendEvent("MessagingMessageRecieved");
        }

        public async Task<List<MessageEntity>> GetMessages(string chatId, int offset, int limit)
        {
            // Of the hub calls here, only this one restarts a disconnected connection before
            // invoking.
            await ReconnectIfNeeded();
            var messages = await _hub.Invoke<List<MessageEntity>>("GetMessages", chatId, offset, limit);
            return messages;

        }
        public async Task SendMessage(Message message)
        {
            var sendMessageRequest = new SendMessageRequest
            {
                ChatId = message.ChatId,
                Text = message.Text
            };
            try
            {
                var resultMessage = await _hub.Invoke<MessageEntity>("SendMessage", sendMessageRequest);
                message.Id = resultMessage.Id;
                // The server's time is converted to local time before it is stored on the message.
                message.DatePosted = resultMessage.DatePosted.ToLocalTime();
                message.SendIsWaiting = false;
                _analytics.SendEvent("MessagingMessageSent");
            }
            catch (Exception e)
            {
                lock (_unsentMessages)
                {
                    // A failed message keeps SendIsWaiting set and waits in the queue for the next
                    // Connected state.
                    _unsentMessages.Add(message);
                }
                _logger.LogError(e);
            }
        }

        public async Task MarkAsRead(string messageId)
        {
            await _hub.Invoke("MarkAsRead", messageId);
        }

        private async void OnStateChanged(StateChange stateChange)
        {
            // Only the move into Connected triggers a resend, and the count check skips the lock
            // when nothing is queued.
            if (_unsentMessages.Count == 0 || stateChange.NewState != ConnectionState.Connected)
            {
                return;
            }

            List<Message> unsentMessages;
            // The queue is copied and cleared under the lock so the sends run outside it; a
            // message that fails again is added back by SendMessage for the next Connected state.
            lock (_unsentMessages)
            {
                unsentMessages = new List<Message>(_unsentMessages);
                _unsentMessages.Clear();
            }
            foreach (var message in unsentMessages)
            {
                await SendMessage(message);
            }
        }
    }
}
