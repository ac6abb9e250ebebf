/*
 * Bitmap helpers for the value converters: downloading an image from a URL and cropping a bitmap
 * to a circle.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Graphics;

namespace MomApp.Droid.Services
{
    public static class Utils
    {
        /// <summary>
        /// One client shared by every download for the life of the process.
        /// </summary>
        private static readonly HttpClient HttpClient = new HttpClient();

        // Called by the converters on the UI thread, where Android allows no network: the download runs
        // beside it. Null when there is no image.
        public static Bitmap LoadBitmapImageFromUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }

            try
            {
                // Task.Run moves the asynchronous call to the thread pool, and .Result blocks the
                // caller until it ends. Any failure surfaces as an AggregateException.
                var bytes = Task.Run(() => HttpClient.GetByteArrayAsync(url)).Result;
                return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
            }
            catch (AggregateException)
            {
                // A failed download returns null, the same as a missing URL.
                return null;
            }
        }

        public static Bitmap TransformBitmapToCircle(Bitmap source)
        {
            if (source == null)
            {
                return null;
            }

            // Crops the centred square. For a 400x300 source, size is 300 and the offsets are x 50
            // and y 0.
            var size = Math.Min(source.Width, source.Height);
            var square = Bitmap.CreateBitmap(source, (source.Width - size) / 2, (source.Height - size) / 2, size, size);
            var circle = Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888);
            var paint = new Paint { AntiAlias = true };
            paint.SetShader(new BitmapShader(square, Shader.TileMode.Clamp, Shader.TileMode.Clamp));
            // Draws a circle of radius size/2 filled by the square's shader. The corners of the
            // ARGB bitmap stay transparent.
            new Canvas(circle).DrawCircle(size / 2f, size / 2f, size / 2f, paint);
            return circle;
        }
    }
}
