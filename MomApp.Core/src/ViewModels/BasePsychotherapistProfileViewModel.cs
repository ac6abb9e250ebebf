/*
 * Base for profile screens of a chat bot, identified by the subclass's BotChatId and
 * PsychotherapistsName. When the view is created, it looks for an existing chat whose UserId
 * equals BotChatId. OpenChat creates the bot chat only when none was found, then sends an
 * analytics event and navigates to the chat screen. Screen views and chat openings are reported to
 * analytics under the name.
 */
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Linq;
using MomApp.Core.Services.WebServices.DataContract;

namespace MomApp.Core.ViewModels
{
    public abstract class BasePsychotherapistProfileViewModel : BaseViewModel
    {
        private readonly IChatsDataManager _chatsDataManager;
        private readonly IMvxNavigationService _navigationService;
        private readonly IAnalytics _analytics;
        private Chat _botChat;
        protected abstract string BotChatId { get; }
        protected abstract string PsychotherapistsName { get; }

        protected BasePsychotherapistProfileViewModel(IChatsDataManager chatsDataManager, IMvxNavigationService navigationService,
            IAnalytics analytics, ILogger logger) : base(logger)
        {
            _chatsDataManager = chatsDataManager;
            _navigationService = navigationService;
            _analytics = analytics;
        }

        /// <summary>
        /// A new command object is built each time the property is read.
        /// </summary>
        public IMvxAsyncCommand OpenChatCommand => new MvxAsyncCommand(OpenChat);
        
        public override async void ViewCreated()
        {
            base.ViewCreated();
            try
            {
                // Passes true, the value ChatsViewModel uses for its no-cache load. FirstOrDefault
                // leaves _botChat null when no chat matches, and a failure is only logged, which
                // also leaves it null.
                _botChat = (await _chatsDataManager.GetChats(true)).FirstOrDefault(c => c.UserId == BotChatId);
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            _analytics.SendEvent(PsychotherapistsName);
        }

        private async Task OpenChat()
        {
            try
            {
                // A null _botChat means no existing chat was found or the lookup failed, so a bot
                // chat is created and wrapped in a Chat.
                if (_botChat == null)
                {
                    ChatEntity chatEntity = await _chatsDataManager.CreateBotChat(BotChatId);
                    _botChat = new Chat(chatEntity);
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e);
                // On failure the method stops before sending the analytics event and before
                // navigating.
                return;
            }
            // Event name is "OpenChatWith" followed by the name, for example OpenChatWithAnna for
            // a subclass named Anna.
            _analytics.SendEvent($"OpenChatWith{PsychotherapistsName}");
            await _navigationService.Navigate<ChatViewModel, Chat>(_botChat);
        }
    }
}
