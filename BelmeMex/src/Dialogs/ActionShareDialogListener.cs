/*
 * The share-dialog listener behind VKShareDialog.SetShareDialogListener(Action<int>, Action,
 * Action<VKError>): each Java callback runs the matching delegate, when one was given.
 */
using System;
using BelmeMex.API;

namespace BelmeMex.Dialogs
{
	internal class ActionShareDialogListener : Java.Lang.Object, VKShareDialog.IVKShareDialogListener
	{
		readonly Action<int> onComplete;
		readonly Action onCancel;
		readonly Action<VKError> onError;

		public ActionShareDialogListener (Action<int> onComplete, Action onCancel, Action<VKError> onError)
		{
			this.onComplete = onComplete;
			this.onCancel = onCancel;
			this.onError = onError;
		}

		public void OnVkShareCancel ()
		{
			onCancel?.Invoke ();
		}

		public void OnVkShareComplete (int postId)
		{
			onComplete?.Invoke (postId);
		}

		public void OnVkShareError (VKError error)
		{
			onError?.Invoke (error);
		}
	}
}
