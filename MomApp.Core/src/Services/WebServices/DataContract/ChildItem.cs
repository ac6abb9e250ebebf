/*
 * Has the same three fields as ChildEntity and is used for the children listed inside a
 * ProfileEntity.
 */
using System;

namespace MomApp.Core.Services.WebServices.DataContract
{
    public class ChildItem
    {
        public string Name { get; set; }

        public DateTime BirthDate { get; set; }

        public string Sex { get; set; }
    }
}
