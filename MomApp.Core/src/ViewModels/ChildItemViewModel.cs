/*
 * Wraps one child for display in a list row, giving its name, gender and an age text, and it opens
 * the edit form for that child. It can be built from an existing Child, which it shares by
 * reference, or from a profile ChildItem, whose fields are copied into a new Child. Because the
 * same Child instance is passed to the edit form, changes made there show up here once property
 * changes are raised.
 */
using MomApp.Core.Model;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class ChildItemViewModel : BaseViewModel
    {
        private IMvxCommand _goToEditChildCommand;
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Keeps the given Child instance itself; ChildrenViewModel finds rows by comparing this
        /// reference.
        /// </summary>
        public ChildItemViewModel(Child child, IMvxNavigationService navigationService) : base(null)
        {
            Child = child;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Copies the profile item into a new Child, converting the Sex value with ToGender.
        /// </summary>
        public ChildItemViewModel(ChildItem child, IMvxNavigationService navigationService) : base(null)
        {
            Child = new Child
            {
                BirthDay = child.BirthDate,
                Name = child.Name,
                Gender = child.Sex.ToGender()
            };
            _navigationService = navigationService;
        }

        public Child Child { get; }

        public string Name => Child.Name;

        public Gender Gender => Child.Gender;

        /// <summary>
        /// Recomputed from BirthDay on every read, so it reflects edits once the row raises its
        /// properties.
        /// </summary>
        public string ChildAge => AgeHelper.GetTextAge(Child.BirthDay);

        public IMvxCommand GoToEditChildCommand => 
            _goToEditChildCommand ?? (_goToEditChildCommand = new MvxCommand(GoToEdit));

        private void GoToEdit()
        {
            _navigationService.Navigate<ChildViewModel, Child>(Child);
        }
    }
}
