/*
 * Chat message that is also an MvvmCross view model, so the sending-state and date-header flags
 * notify bound views when they change; the other properties are plain. Two messages are equal when
 * both Id and Text match, and the hash code combines the same two fields.
 */
using System;
using MvvmCross.ViewModels;

namespace MomApp.Core.Model
{
    public class Message : MvxViewModel
    {
        public string Id { get; set; }

        public string ChatId { get; set; }

        public string UserName { get; set; }

        public string Text { get; set; }

        public DateTime DatePosted { get; set; }

        public bool IsUserMessage { get; set; }

        private bool _sendIsWaiting;

        public bool SendIsWaiting
        {
            get => _sendIsWaiting;
            // SetProperty raises a change notification only when the new value differs from the
            // old one.
            set => SetProperty(ref _sendIsWaiting, value);
        }

        private bool _isWithDate;
        public bool IsWithDate
        {
            get => _isWithDate;
            set => SetProperty(ref _isWithDate, value);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Message message))
            {
                return false;
            }

            return Id == message.Id && Text == message.Text;
        }

        public override int GetHashCode()
        {
            return (Id?.GetHashCode() ?? 0) ^ (Text?.GetHashCode() ?? 0);
        }
    }
}
