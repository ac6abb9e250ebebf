/*
 * Child record with a birthday, id, name and a gender from the Social namespace.
 */
using System;
using MomApp.Core.Model.Social;

namespace MomApp.Core.Model
{
    public class Child
    {
        public DateTime BirthDay { get; set; }
        public long Id { get; set; }
        public string Name { get; set; }
        public Gender Gender { get; set; }
    }
}
