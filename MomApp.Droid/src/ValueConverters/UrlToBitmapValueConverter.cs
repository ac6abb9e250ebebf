/*
 * MvvmCross converter that turns an image URL bound from a view model into an Android bitmap by
 * loading it through the shared Utils helper.
 */
using System;
using Android.Graphics;
using System.Globalization;
using MomApp.Core.Model;
using MomApp.Droid.Services;
using MvvmCross.Converters;

namespace MomApp.Droid.ValueConverters
{
    public class UrlToBitmapValueConverter : MvxValueConverter<string, Bitmap>
    {
        protected override Bitmap Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return Utils.LoadBitmapImageFromUrl(value);
        }
    }
}
