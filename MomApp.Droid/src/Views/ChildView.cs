/*
 * Screen for editing a child's birthday and gender. Gender is picked with two image buttons whose
 * backgrounds show the selection, and each pick writes ViewModel.Gender. The birthday is entered
 * in two steps: a DatePickerDialog supplies the day and month, then a text dialog asks for the
 * year. SetBirthday validates the year and clamps the date. It then either stores the date in
 * ViewModel.Birthday or asks for the year again.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MomApp.Core.Managers;
using MomApp.Core.Model;
using MomApp.Core.Services;
using MomApp.Core.ViewModels;
using MomApp.Droid.Services;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Views;
using System;
using MomApp.Core.Model.Social;
using MomApp.Droid.Helpers.Extensions;

namespace MomApp.Droid.Views
{
    [Activity(Label = "ChildView", LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Theme = "@style/AppTheme", Name = "momapp.droid.views.ChildView")]
    public class ChildView : BaseView<ChildViewModel>, DatePickerDialog.IOnDateSetListener
    {
        private ImageButton _boyButton;
        private ImageButton _girlButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestedOrientation = ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.view_child);

            var birthdayLabel = FindViewById<Button>(Resource.Id.BirthdayLabel);
            birthdayLabel.Click += (s, e) => ChooseDate(ViewModel.Birthday);
            _boyButton = FindViewById<ImageButton>(Resource.Id.BoyButton);
            _girlButton = FindViewById<ImageButton>(Resource.Id.GirlButton);
            // The boy button is shown as selected by default. For an existing child the stored
            // gender replaces this; for a new child, ViewModel.Gender stays untouched until a
            // button is tapped.
            _boyButton.SetBackgroundResource(Resource.Drawable.btn_my_boy);
            _girlButton.SetBackgroundResource(Resource.Drawable.btn_my_girl_off);
            if(!ViewModel.IsNewChild)
            {
                SetGender(ViewModel.Gender);
            }

            _boyButton.Click += (s, e) => SetGender(Gender.Male);
            _girlButton.Click += (s, e) => SetGender(Gender.Female);
        }

        private void ChooseDate(DateTime date)
        {
            // DateTime months run from 1 to 12 and DatePickerDialog months from 0 to 11, so March
            // (3) is passed as 2. OnDateSet adds the 1 back.
            var month = date.Month - 1;
            var datePickerDialog = new DatePickerDialog(this, this, date.Year, month, date.Day);
            datePickerDialog.Show();
        }

        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            var monthIndex = month + 1;
            
            // The picker's year is discarded; the year comes only from the follow-up text dialog.
            ShowInputBirthdayYearDialog(dayOfMonth, monthIndex);
        }

        void ShowInputBirthdayYearDialog(int dayOfMonth, int month)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetMessage("Введите год рождения");
            View alertView = LayoutInflater.Inflate(Resource.Layout.view_birthday_input_year, null);
            builder.SetView(alertView);
            EditText yearText = (EditText)alertView.FindViewById(Resource.Id.YearText);
            builder.SetPositiveButton("ОК", (sender, args) => { 
              
                SetBirthday(dayOfMonth, month, yearText.Text);
            });
            builder.Show();
        }

        private void SetBirthday(int dayOfMonth, int month, string yearText)
        {

           // Accepted years run from 1901 to the current year. Text that does not parse, or any
           // year outside that range, reopens the dialog with the same day and month, so the
           // prompt repeats until a valid year is entered or the dialog is dismissed.
           var isYearAfter1900 = int.TryParse(yearText,
               out var year) && year>1900;
           if (isYearAfter1900 && year <= DateTime.Now.Year)
            {
                // The day is clamped to the month's length: the 31st in a 30-day month becomes the
                // 30th, and 29 February in a non-leap year becomes the 28th.
                var birthDate = new DateTime(year, month, Math.Min(dayOfMonth, DateTime.DaysInMonth(year, month)));
                // When the year is the current one, the date can fall after today; in that case it
                // is replaced by today.
                if (birthDate > DateTime.Today)
                {
                    birthDate = DateTime.Today;
                }
                ViewModel.Birthday = birthDate;
            }
            else
            {
                ShowInputBirthdayYearDialog(dayOfMonth, month);
            }


        }

        /// <summary>
        /// Only Male is checked; every other Gender value selects the girl button and stores
        /// Female.
        /// </summary>
        public void SetGender(Gender childGender)
        {
            if (childGender == Gender.Male)
            {
                _boyButton.SetBackgroundResource(Resource.Drawable.btn_my_boy);
                _girlButton.SetBackgroundResource(Resource.Drawable.btn_my_girl_off);
                ViewModel.Gender = Gender.Male;
            }
            else
            {
                _boyButton.SetBackgroundResource(Resource.Drawable.btn_my_boy_off);
                _girlButton.SetBackgroundResource(Resource.Drawable.btn_my_girl);
                ViewModel.Gender = Gender.Female;
            }
        }
    }
}
