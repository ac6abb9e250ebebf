/*
 * One news item: its text and its publication time.
 */
using System;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class NewsEntity
    {
        public string Text { get; set; }

        public DateTime Published { get; set; }
    }
}
