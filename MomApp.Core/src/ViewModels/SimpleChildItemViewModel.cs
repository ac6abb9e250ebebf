/*
 * Turns a child record into two read-only display values, fixed at construction: a text age
 * computed from the birth date and a gender converted from the sex field.
 */
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.WebServices.DataContract;
using MomApp.Resources;
using MvvmCross;
using PropertyChanged;

namespace MomApp.Core.ViewModels
{
    [AddINotifyPropertyChangedInterface]
    public class SimpleChildItemViewModel
    {
        public SimpleChildItemViewModel(ChildEntity child)
        {
            Age = AgeHelper.GetTextAge(child.BirthDate);
            Gender = child.Sex.ToGender();
        }

        public string Age { get; }

        public Gender Gender { get; }
    }
}
