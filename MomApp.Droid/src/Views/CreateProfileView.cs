/*
 * Profile creation screen that handles gender selection and avatar upload. Tapping the profile
 * image opens a system picker for any image. The chosen picture is read through the content
 * resolver, cropped to a centred square, compressed to JPEG and checked against a 3 MB limit. It
 * is then passed to ViewModel.UploadAvatar. The view model's progress indicator is turned on
 * before decoding and is turned off here on the size and error paths. On the upload path it stays
 * on.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MomApp.Core.Model;
using System.IO;
using System.Linq;
using MomApp.Core.Managers;
using MomApp.Core.Services;
using MomApp.Droid.Services;
using MvvmCross;
using MvvmCross.IoC;
using System;
using Android.Graphics.Drawables.Shapes;
using MomApp.Core.Model.Social;
using MomApp.Droid.Helpers.Extensions;

namespace MomApp.Droid.Views
{
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Theme = "@style/AppTheme", Name = "momapp.droid.views.CreateProfileView", WindowSoftInputMode = SoftInput.AdjustPan)]
    public class CreateProfileView : BaseView<Core.ViewModels.CreateProfileViewModel>
    {
        /// <summary>
        /// Request code that OnActivityResult uses to recognise the picker's result.
        /// </summary>
        private const int SelectAvatarImage = 1;
        /// <summary>
        /// 3 MB, that is 3 * 1024 * 1024 = 3,145,728 bytes. It is compared with the compressed
        /// JPEG, not with the source file.
        /// </summary>
        private const int MaxFileSize = 3 * 1024 * 1024;

        private ImageButton _boyButton;
        private ImageButton _girlButton;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_create_profile);

            var profileImage = FindViewById<ImageView>(Resource.Id.edit_profile_image);
            profileImage.Click += (s, e) => SelectImage(SelectAvatarImage);
            _boyButton = FindViewById<ImageButton>(Resource.Id.BoyButton);
            _girlButton = FindViewById<ImageButton>(Resource.Id.GirlButton);
            _boyButton.SetBackgroundResource(Resource.Drawable.btn_my_boy_off);
            _girlButton.SetBackgroundResource(Resource.Drawable.btn_income);
            // OnCreate sets the male backgrounds first and then applies the view model's current
            // gender.
            SetGender(ViewModel.Gender);

            _boyButton.Click += (s, e) => SetGender(Gender.Male);
            _girlButton.Click += (s, e) => SetGender(Gender.Female);
        }

        /// <summary>
        /// Any value other than Male is treated as Female.
        /// </summary>
        private void SetGender(Gender gender)
        {
            if (gender == Gender.Male)
            {
                _boyButton.SetBackgroundResource(Resource.Drawable.btn_my_boy_off);
                _girlButton.SetBackgroundResource(Resource.Drawable.btn_income);
                ViewModel.Gender = Gender.Male;
            }
            else
            {
                _boyButton.SetBackgroundResource(Resource.Drawable.btn_my_boy_stroke);
                _girlButton.SetBackgroundResource(Resource.Drawable.btn_my_girl_off);
                ViewModel.Gender = Gender.Female;
            }
        }

        private void SelectImage(int requestCode)
        {
            var intent = new Intent();
            intent.SetType("image/*");
            intent.SetAction("android.intent.action.GET_CONTENT");
            // The chooser offers the apps that handle GET_CONTENT for images; the pick returns to
            // OnActivityResult with this request code.
            StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"), requestCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // With no result data, for example when the picker is closed without a choice, nothing
            // is done.
            if (data == null)
            {
                return;
            }
            var selectedImageUri = data.Data;
            if (requestCode == SelectAvatarImage)
            {
                try
                {
                    ViewModel.ProgressIndicatorIsVisible = true;
                    using var inputStream = MainApplication.Context.ContentResolver
                        .OpenInputStream(selectedImageUri);
                    var bitmap = inputStream.ToBitmap();
                    var squareBitmap = CropBitmapToSquare(bitmap);
                    using var byteArrayStream = new MemoryStream();
                    // The JPEG is compressed at quality 70 before the size check, so a large
                    // source image still passes if its compressed bytes stay under the limit.
                    squareBitmap.Compress(Bitmap.CompressFormat.Jpeg, 70, byteArrayStream);
                    var photoBytes = byteArrayStream.ToArray();

                    if (photoBytes.Length >= MaxFileSize)
                    {
                        ViewModel.ProgressIndicatorIsVisible = false;
                        ShowAlertMessage();
                    }
                    else
                    {
                        // The URI's last path segment is passed for both remaining arguments.
                        ViewModel.UploadAvatar(photoBytes, data.Data.LastPathSegment, data.Data.LastPathSegment);
                    }
                    
                }
                catch (Exception ex)
                {
                    ViewModel.ProgressIndicatorIsVisible = false;
                    ShowExceptionMessage();
                    Mvx.IoCProvider.GetSingleton<ILogger>().LogError(ex);
                }

            }
        }
        /// <summary>
        /// Takes the largest centred square. For example, a 1000x1600 portrait image takes the
        /// width branch with y = 800 - 500 = 300, giving a 1000x1000 crop that starts at row 300.
        /// Landscape and square images take the second branch; for 1600x1000, x = 800 - 500 = 300.
        /// </summary>
        private Bitmap CropBitmapToSquare(Bitmap sourceBitmap)
        {             

            if (sourceBitmap.Width < sourceBitmap.Height)
            {
                return Bitmap.CreateBitmap(sourceBitmap, 0,
                    sourceBitmap.Height/2 - sourceBitmap.Width / 2, sourceBitmap.Width, sourceBitmap.Width);
            }

            return Bitmap.CreateBitmap(sourceBitmap, sourceBitmap.Width / 2 - sourceBitmap.Height / 2, 0,
                                 sourceBitmap.Height, sourceBitmap.Height);
        }
        /// <summary>
        /// Shown when the compressed avatar reaches MaxFileSize; both message dialogs close on Ok.
        /// </summary>
        private void ShowAlertMessage()
        {
            var dialog = new AlertDialog.Builder(this);
            dialog.SetMessage("Превышен максимальный размер файла");
            dialog.SetPositiveButton("Ok", (a, e) => dialog.Dispose());
            dialog.Show();
        }
        private void ShowExceptionMessage()
        {
            var dialog = new AlertDialog.Builder(this);
            dialog.SetMessage("Что-то пошло не так :(");
            dialog.SetPositiveButton("Ok", (a, e) => dialog.Dispose());
            dialog.Show();
        }
    }
}
