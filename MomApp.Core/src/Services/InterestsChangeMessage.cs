/*
 * Messenger message whose boolean sender, false by default, is read back as NeedShowToast.
 */
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.Services
{
    public class InterestsChangeMessage : MvxMessage
    {
        public InterestsChangeMessage(bool sender = false) : base(sender) { }

        public bool NeedShowToast => (bool)Sender;
    }
}
