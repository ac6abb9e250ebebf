/*
 * News post with text, a display date and the name of a randomly chosen mom icon. Constructors
 * that take raw text pick one of eight icon names through a shared Random. The JSON constructor
 * restores the saved icon name, so a deserialized post keeps the same picture.
 */
using System;
using MomApp.Core.Services.WebServices.DataContract;
using Newtonsoft.Json;

namespace MomApp.Core.Model
{
    public class Post
    {
        private static readonly Random Random = new Random();

        public string Published { get; set; }

        public string Text { get; set; }

        public string MomIcon { get; set; }

        public Post(string text, DateTime addDate) : this(text)
        {
            Published = GetFormatDate(addDate);
        }

        public Post(string text, string date) : this(text)
        {
            Published = date;
        }

        public Post(NewsEntity entity) : this(entity.Text)
        {
            // A post published on 5 March at 14:30 shows "05.03 в 14:30".
            Published = entity.Published.ToString("dd.MM") + " в " + entity.Published.ToString("HH:mm");
        }

        private Post(string text)
        {
            Text = text;
            // Random.Next(1, 9) excludes 9, so the names run from "mom_icon_1" to "mom_icon_8".
            MomIcon = "mom_icon_" + Random.Next(1, 9);
        }

        [JsonConstructor]
        public Post(string text, string published, string momIcon)
        {
            Text = text;
            Published = published;
            MomIcon = momIcon;
        }

        private string GetFormatDate(DateTime date)
        {
            // A date that is today gives the word "сегодня". A date in the current year gives the
            // day and month, such as "05.03". Any other date also adds the four-digit year.
            if (date.Date == DateTime.Today)
            {
                return "сегодня";
            }

            if (date.Date.Year == DateTime.Today.Year)
            {
                return date.Date.ToString("dd.MM");
            }

            return date.Date.ToString("dd.MM.yyyy");
        }
    }
}
