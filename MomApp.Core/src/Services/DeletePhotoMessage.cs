/*
 * Messenger message carrying only a sender object and no other data.
 */
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.Services
{
    public class DeletePhotoMessage : MvxMessage
    {
        public DeletePhotoMessage(object sender) : base(sender) { }
    }
}
