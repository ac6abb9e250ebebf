/*
 * MvvmCross target binding that takes a bound integer as a drawable resource id and sets it as a
 * RelativeLayout's background; BindingIdentifier gives the binding's name.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MomApp.Droid.Bindings
{
    public class BackgroundRelativeLayoutBinding : MvxAndroidTargetBinding<RelativeLayout, int>
    {
        public const string BindingIdentifier = "BackgroundResource";

        public BackgroundRelativeLayoutBinding(RelativeLayout target) : base(target)
        {
        }

        protected override void SetValueImpl(RelativeLayout target, int value)
        {
            target.SetBackgroundResource(value);
        }
    }
}
