/*
 * Chat screen that shows the view model's messages in a RecyclerView backed by a private list
 * mirrored from ViewModel.Messages. When the Messages property is assigned, the view subscribes to
 * that collection and copies each added message into its own list at the same index, notifying the
 * adapter on the UI thread. Reaching the top asks the view model to load more messages, and
 * pressing Enter sends a message. A shrinking layout or a view model request scrolls to the last
 * message.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MomApp.Core.Model;
using MomApp.Core.ViewModels;
using MomApp.Droid.Adapters;
using MomApp.Droid.Helpers.CustomListeners;

namespace MomApp.Droid.Views
{
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.Standard, Theme = "@style/AppTheme", Name = "momapp.droid.views.ChatView", WindowSoftInputMode = SoftInput.AdjustResize)]
    public class ChatView : BaseView<ChatViewModel>
    {
        private RecyclerView _messageRecycler;
        private MessageListAdapter _messageAdapter;
        /// <summary>
        /// This is the list the adapter displays. It must stay index-aligned with
        /// ViewModel.Messages, because insertions use indexes taken from that collection.
        /// </summary>
        private List<Message> _messageList;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_chat);

            _messageList = new List<Message>();
            _messageRecycler = FindViewById<RecyclerView>(Resource.Id.MessageRecycler);
            _messageAdapter = new MessageListAdapter(_messageList);
            _messageRecycler.SetLayoutManager(new LinearLayoutManager(this));
            _messageRecycler.SetAdapter(_messageAdapter);
            // Zero change duration turns off the change animation when a single message row is
            // redrawn.
            _messageRecycler.GetItemAnimator().ChangeDuration = 0;

            var scrollListener = new ExpandedScrollListener();
            scrollListener.TopReached += async () => await ViewModel.LoadMessages();
            _messageRecycler.AddOnScrollListener(scrollListener);
            _messageRecycler.LayoutChange += MessageRecyclerOnLayoutChange;

            var messageText = FindViewById<EditText>(Resource.Id.MessageText);
            var enterKeyListener = new EnterKeyPressedListener();
            enterKeyListener.OnEnterPressed += ViewModel.SendMessage;
            messageText.SetOnKeyListener(enterKeyListener);

            ViewModel.PropertyChanged += (s, e) => ViewModelOnPropertyChanged(e);
            ViewModel.ScrollToDownRequested += () =>
                RunOnUiThread(() => _messageRecycler.ScrollToPosition(_messageList.Count - 1));
        }

        private void MessageRecyclerOnLayoutChange(object sender, View.LayoutChangeEventArgs e)
        {
            // Bottom shrinks when the soft keyboard opens under AdjustResize. Posting the scroll
            // with zero delay runs it after the current layout pass, so the last message stays in
            // view.
            if (e.Bottom < e.OldBottom)
            {
                var scrollRunnable = new Java.Lang.Runnable(() => _messageRecycler.ScrollToPosition(_messageList.Count - 1));
                new Handler().PostDelayed(scrollRunnable, 0);
            }
        }

        private void ViewModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Other properties and a null collection are ignored. Each time Messages is assigned,
            // the new collection gets a handler and all of its current messages are copied.
            if (propertyChangedEventArgs.PropertyName != "Messages" || ViewModel.Messages == null)
            {
                return;
            }

            // Only additions are mirrored, because the handler reads NewItems.
            ViewModel.Messages.CollectionChanged += (s, e) => AddUniqueMessages(e.NewItems.Cast<Message>().ToList());
            AddUniqueMessages(ViewModel.Messages);
        }

        private void AddUniqueMessages(IList<Message> newMessages)
        {
            RunOnUiThread(() =>
            {
                foreach (var message in newMessages)
                {
                    // This subscription lets a later change to one message refresh only its row.
                    message.PropertyChanged += OnMessagePropertyChanged;
                    // For example, if two older messages are prepended at indexes 0 and 1, each is
                    // inserted here at that index and the existing rows shift down.
                    var index = ViewModel.Messages.IndexOf(message);
                    _messageList.Insert(index, message);
                    _messageAdapter.NotifyItemInserted(index);
                }
            });
        }

        private void OnMessagePropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            RunOnUiThread(() =>
            {
                if (!(sender is Message message))
                {
                    return;
                }

                // Only changes to SendIsWaiting or IsWithDate redraw the row; the row is found by
                // reference in the local list.
                if (args.PropertyName != "SendIsWaiting" && args.PropertyName != "IsWithDate")
                {
                    return;
                }

                _messageAdapter.NotifyItemChanged(_messageList.IndexOf(message));
            });
        }
    }
}
