/*
 * Shows alert dialogs with up to three buttons on the activity in front. The dialog is built and
 * shown on that activity's UI thread.
 */
using System;
using Android.App;
using MomApp.Core.Common;

namespace MomApp.Droid.Services
{
    public class AndroidAlertManager : IAlertManager
    {
        public void Show(string title, string message)
        {
            // A single OK button that only closes the dialog.
            Show(title, message, "OK", null, null, null, null, null);
        }

        public void Show(string title, string message, string button1, Action action1, string button2, Action action2,
            string button3, Action action3)
        {
            var activity = AndroidGlobals.CurrentActivity;
            // With no activity in front nothing is shown and no action runs.
            activity?.RunOnUiThread(() =>
            {
                // Each action is null-checked, so a button without one just closes the dialog.
                var builder = new AlertDialog.Builder(activity)
                    .SetTitle(title)
                    .SetMessage(message)
                    .SetPositiveButton(button1, (s, e) => action1?.Invoke());
                // The first button always appears. The negative and neutral buttons are added only
                // when they have a label.
                if (button2 != null)
                {
                    builder.SetNegativeButton(button2, (s, e) => action2?.Invoke());
                }

                if (button3 != null)
                {
                    builder.SetNeutralButton(button3, (s, e) => action3?.Invoke());
                }

                builder.Show();
            });
        }
    }
}
