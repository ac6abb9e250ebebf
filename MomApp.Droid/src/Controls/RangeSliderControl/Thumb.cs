/*
 * Names which of a range slider's two thumbs is meant: the upper one or the lower one.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using MvvmCross.Binding;

namespace MomApp.Droid.Controls.RangeSliderControl
{
    public enum Thumb
    {
        Upper = 0,
        Lower = 1
    }
}
