/*
 * Binds a bool to a View's visibility: true shows the view, and false sets it to Gone, which
 * removes it from layout rather than leaving empty space as Invisible would.
 */
using Android.Views;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MomApp.Droid.Bindings
{
    public class VisibilityViewBinding : MvxAndroidTargetBinding<View, bool>
    {
        public const string BindingIdentifier = "HardVisibility";

        public VisibilityViewBinding(View target) : base(target)
        {
        }

        protected override void SetValueImpl(View target, bool value)
        {
            target.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
