/*
 * Wraps one Chat for a list row and decides where a tap leads. Chats with no creation date open
 * the other user's profile, and the rest open the chat screen. Display properties read straight
 * through to the wrapped chat.
 */
using System.Collections.Generic;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using MomApp.Core.Model;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class ChatItemViewModel
    {
        private readonly Chat _chat;
        private readonly IMvxNavigationService _navigationService;
        private IMvxCommand _openChatCommand;
        
        public ChatItemViewModel(Chat chat, IMvxNavigationService navigationService)
        {
            _chat = chat;
            _navigationService = navigationService;
        }
        
        public string UserName => _chat.UserName;
        public string Id => _chat.Id;
        public string UserPhoto => _chat.UserPhoto;
        /// <summary>
        /// A new list with a circle transformation is built on every read, so images are cropped
        /// round.
        /// </summary>
        public List<ITransformation> Transformations => new List<ITransformation>
        {
            new CircleTransformation()
        };
        public string LastMessage => _chat.LastMessage;
        /// <summary>
        /// A null count compares as false, so the badge is hidden for null as well as zero.
        /// </summary>
        public bool UnreadMessagesCountIsVisible => _chat.UnreadMessagesCount > 0;
        /// <summary>
        /// A null count is shown as 0.
        /// </summary>
        public int UnreadMessagesCount => _chat.UnreadMessagesCount ?? 0;
        /// <summary>
        /// The command is created on first read and reused afterwards.
        /// </summary>
        public IMvxCommand OpenChatCommand => _openChatCommand ??
                                              (_openChatCommand = new MvxCommand(OpenChat));

        private async void OpenChat()
        {
            // A default DateCreated marks what ChatsViewModel files as a new like. Such a chat
            // opens the profile with IsMatchedUser false and IsOpenFromChats true instead of a
            // conversation.
            if (_chat.DateCreated == default)
            {
                var parameter = new ProfileData {UserId = _chat.UserId, IsMatchedUser = false, IsOpenFromChats = true};
                await _navigationService.Navigate<UserProfileViewModel, ProfileData>(parameter);
            }
            else
            {
                await _navigationService.Navigate<ChatViewModel, Chat>(_chat);
            }
        }
    }
}
