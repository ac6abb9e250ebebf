/*
 * Messenger message whose boolean sender is read back as IsLike; UserProfileViewModel publishes it
 * after a like or dislike.
 */
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.Services
{
    public class LikeDislikeMessage : MvxMessage
    {
        public LikeDislikeMessage(bool sender) : base(sender)
        { }

        public bool IsLike => (bool)Sender;
    }
}
