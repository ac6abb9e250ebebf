/*
 * Lets callers pass completion, cancel and optional error delegates instead of a listener object;
 * all three are wrapped and handed to the listener-taking overload.
 */
using System;
using Android.Runtime;
using Android.Support.V4.App;
using BelmeMex.API.Models;
using BelmeMex.API.Photos;

namespace BelmeMex.Dialogs
{
    public partial class VKShareDialog
    {
        public VKShareDialog SetShareDialogListener(Action<int> onComplete, Action onCancel, Action<BelmeMex.API.VKError> onError = null)
        {
            return SetShareDialogListener(new ActionShareDialogListener(onComplete, onCancel, onError));
        }
    }
}
