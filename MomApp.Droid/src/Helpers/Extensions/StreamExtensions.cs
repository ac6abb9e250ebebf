/*
 * Decodes a stream into a Bitmap. BitmapFactory returns null when the data can't be decoded.
 */
using System.IO;
using Android.Graphics;

namespace MomApp.Droid.Helpers.Extensions
{
    public static class StreamExtensions
    {
        public static Bitmap ToBitmap(this Stream stream)
        {
            return BitmapFactory.DecodeStream(stream);
        }
    }
}
