/*
 * Shows a new match built from the ChatEntity passed at navigation. Both commands first mark the
 * match read through IChatsService; then they either open the chat and close this page, or only
 * close it.
 */
using System;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Services;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class MatchViewModel : BaseViewModel<ChatEntity>
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IChatsService _chatsService;
        private Chat _chat;

        public MatchViewModel(IMvxNavigationService navigationService, IChatsService chatsService, ILogger logger)
            : base(logger)
        {
            _navigationService = navigationService;
            _chatsService = chatsService;
        }

        /// <summary>
        /// Null until Prepare has set _chat.
        /// </summary>
        public string UserName => _chat?.UserName;

        public string UserPhoto => _chat?.UserPhoto;

        public IMvxAsyncCommand OpenChatCommand => new MvxAsyncCommand(OpenChat);

        public IMvxAsyncCommand ContinueCommand => new MvxAsyncCommand(Continue);

        public override void Prepare(ChatEntity parameter)
        {
            // The Chat wrapper supplies the name, photo and user id that the members below use.
            _chat = new Chat(parameter);
        }

        private async Task OpenChat()
        {
            await MarkAsRead();
            await _navigationService.Navigate<ChatViewModel, Chat>(_chat);
            // Closed only after the chat is open, so going back from the chat does not return to
            // this page.
            await _navigationService.Close(this);
        }

        private async Task Continue()
        {
            await MarkAsRead();
            await _navigationService.Close(this);
        }

        private async Task MarkAsRead()
        {
            try
            {
                // Failures are swallowed, network ones without logging, so navigation still goes
                // ahead if marking read fails.
                await _chatsService.MarkAsRead(_chat.UserId);
            }
            catch (NativeWebRequestException) { }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
        }
    }
}
