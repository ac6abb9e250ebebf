/*
 * Binds a list of messages to a RecyclerView with two row layouts, chosen per message by
 * IsUserMessage. The adapter keeps a reference to the list it was given and makes no copy, so
 * whoever changes that list must then call the adapter's notify methods.
 */
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MomApp.Core.Model;

namespace MomApp.Droid.Adapters
{
    // The chat's messages: the user's own on one side, the other's on the other, each under its
    // day's date where IsWithDate, its time shown as "…" while SendIsWaiting.
    public class MessageListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// View type codes. GetItemViewType returns them and OnCreateViewHolder reads them back to
        /// pick a layout. Their values only need to differ.
        /// </summary>
        private const int OwnMessage = 0;
        private const int OtherMessage = 1;

        private readonly List<Message> _messages;

        public MessageListAdapter(List<Message> messages)
        {
            _messages = messages;
        }

        public override int ItemCount => _messages.Count;

        /// <summary>
        /// RecyclerView recycles holders per view type, so a row inflated for an own message is
        /// only ever rebound to own messages.
        /// </summary>
        public override int GetItemViewType(int position) => _messages[position].IsUserMessage ? OwnMessage : OtherMessage;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var layout = viewType == OwnMessage ? Resource.Layout.item_message_own : Resource.Layout.item_message_other;
            return new MessageViewHolder(LayoutInflater.From(parent.Context).Inflate(layout, parent, false));
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var message = _messages[position];
            var messageHolder = (MessageViewHolder)holder;
            // Visibility is set in both branches, so a recycled holder that showed a date hides it
            // again for a row without one.
            messageHolder.Date.Visibility = message.IsWithDate ? ViewStates.Visible : ViewStates.Gone;
            // Uses the current culture, e.g. the 5th of March becomes "5" followed by that
            // culture's full month name.
            messageHolder.Date.Text = message.DatePosted.ToString("d MMMM");
            messageHolder.Text.Text = message.Text;
            // Shows 24-hour time, e.g. 14:05.
            messageHolder.Time.Text = message.SendIsWaiting ? "…" : message.DatePosted.ToString("HH:mm");
        }

        /// <summary>
        /// Finds the three text views once per inflated row, so binding doesn't search the view
        /// tree again.
        /// </summary>
        private class MessageViewHolder : RecyclerView.ViewHolder
        {
            public MessageViewHolder(View itemView) : base(itemView)
            {
                Date = itemView.FindViewById<TextView>(Resource.Id.MessageDate);
                Text = itemView.FindViewById<TextView>(Resource.Id.MessageBody);
                Time = itemView.FindViewById<TextView>(Resource.Id.MessageTime);
            }

            public TextView Date { get; }

            public TextView Text { get; }

            public TextView Time { get; }
        }
    }
}
