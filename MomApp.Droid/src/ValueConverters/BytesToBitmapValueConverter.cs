using System;
using System.Globalization;
using Android.Graphics;
using MvvmCross.Converters;

namespace MomApp.Droid.ValueConverters
{
    // An image held as bytes (EditAvatarViewModel.Photo) shown in an ImageView.
    public class BytesToBitmapValueConverter : MvxValueConverter<byte[], Bitmap>
    {
        protected override Bitmap Convert(byte[] value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : BitmapFactory.DecodeByteArray(value, 0, value.Length);
        }
    }
}
