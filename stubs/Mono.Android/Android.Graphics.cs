// Stand-in for Mono.Android's Android.Graphics and Android.Graphics.Drawables namespaces: bitmaps
// (size, crop, create, compress, decode) and the canvas, paint and shader that draw a circle, as far
// as BelmeMex and the Android front end (MomApp.Droid) call them. Plain bodies only: no image is
// decoded or drawn here.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed class Bitmap : Java.Lang.Object
    {
        Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Width and Height are 0 for every bitmap here.
        /// </summary>
        public int Width { get { return 0; } }

        public int Height { get { return 0; } }

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) { return null; }

        public static Bitmap CreateBitmap(int width, int height, Config config) { return null; }

        /// <summary>
        /// Writes nothing and returns false here; Android writes the compressed image to the stream
        /// and returns true on success.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, Stream stream) { return false; }

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed class CompressFormat : Java.Lang.Enum
        {
            CompressFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static CompressFormat Jpeg { get { return null; } }
        }

        [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
        public sealed class Config : Java.Lang.Enum
        {
            Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static Config Argb8888 { get { return null; } }
        }
    }

    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public class BitmapFactory : Java.Lang.Object
    {
        /// <summary>
        /// Returns null for any stream, as Android does only when the data cannot be decoded.
        /// </summary>
        public static Bitmap DecodeStream(Stream stream) { return null; }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) { return null; }
    }

    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) { }

        public virtual void DrawCircle(float cx, float cy, float radius, Paint paint) { }
    }

    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
        public bool AntiAlias { get; set; }

        public virtual Shader SetShader(Shader shader) { return shader; }
    }

    [Register("android/graphics/Shader", DoNotGenerateAcw = true)]
    public class Shader : Java.Lang.Object
    {
        [Register("android/graphics/Shader$TileMode", DoNotGenerateAcw = true)]
        public sealed class TileMode : Java.Lang.Enum
        {
            TileMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static TileMode Clamp { get { return null; } }
        }
    }

    [Register("android/graphics/BitmapShader", DoNotGenerateAcw = true)]
    public class BitmapShader : Shader
    {
        public BitmapShader(Bitmap bitmap, TileMode tileX, TileMode tileY) { }
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract class Drawable : Java.Lang.Object
    {
    }
}
