/*
 * One-way MvvmCross binding that turns a bound string into an ImageButton's image by looking up a
 * drawable resource with that name in the application package.
 */
using Android.Content.Res;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MomApp.Droid.Bindings
{
    public class SourceImageButtonBinding : MvxAndroidTargetBinding<ImageButton, string>
    {
        public const string BindingIdentifier = "SourceName";
            
        public SourceImageButtonBinding(ImageButton target) : base(target)
        {
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValueImpl(ImageButton target, string value)
        {
            // The name is lowercased because Android resource names are lowercase, so "HomeIcon"
            // finds the drawable "homeicon"; GetIdentifier returns 0 when no such drawable exists,
            // and then the button keeps its current image.
            var resId = AndroidGlobals.ApplicationContext.Resources.GetIdentifier(value.ToLowerInvariant(), "drawable", AndroidGlobals.ApplicationContext.PackageName);
            if (resId == 0)
                return;

            target.SetImageResource(resId);
            // Clears the button's background so only the drawable shows.
            target.Background = null;
        }
    }
}
