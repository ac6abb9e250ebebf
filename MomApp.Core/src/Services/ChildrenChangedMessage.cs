/*
 * Messenger message announcing a change involving a child: the Child is the sender and Type tells
 * which kind of collection change happened.
 */
using MomApp.Core.Model;
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.Services
{
    public class ChildrenChangedMessage : MvxMessage
    {
        public ChildrenChangedMessage(Child sender, CollectionChangedType type) : base(sender)
        {
            Type = type;
        }

        public CollectionChangedType Type { get; set; }

        public Child Child => (Child)Sender;
    }
}
