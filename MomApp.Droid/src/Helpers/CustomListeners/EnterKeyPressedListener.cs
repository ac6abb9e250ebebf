/*
 * Key listener that raises OnEnterPressed when Enter or the D-pad center key goes down, and marks
 * that key as consumed.
 */
using System;
using Android.Views;
using Java.Lang;

namespace MomApp.Droid.Helpers.CustomListeners
{
    public class EnterKeyPressedListener : Java.Lang.Object, View.IOnKeyListener
    {
        public event Action OnEnterPressed;

        public bool OnKey(View v, Keycode keyCode, KeyEvent e)
        {
            // Only key-down is handled, so one press raises the event once rather than again on
            // key-up; other actions return false and pass on.
            if (e.Action != KeyEventActions.Down)
                return false;

            if (keyCode == Keycode.DpadCenter || keyCode == Keycode.Enter)
            {
                OnEnterPressed?.Invoke();
                return true;
            }
            return false;
        }
    }
}
