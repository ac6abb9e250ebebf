/*
 * Add-or-edit form for a single child. The constructor sets up new-child mode, and Prepare with a
 * Child switches to edit mode and fills the fields. Done does not save anything; it publishes a
 * ChildrenChangedMessage that ChildrenViewModel applies. In edit mode it changes the passed Child
 * in place, then publishes an Update with that same instance so the list can find it by reference.
 */
using System;
using MomApp.Core.Extensions;
using MomApp.Core.Model;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class ChildViewModel : BaseViewModel<Child>
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxMessenger _messenger;

        private string _name;
        private DateTime _birthday;
        private bool _doneButtonIsEnabled;
        private Child _child;

        /// <summary>
        /// Defaults give a new child: Done is disabled until a name is typed, and the birthday
        /// starts as today.
        /// </summary>
        public ChildViewModel(IMvxNavigationService navigationService, IMvxMessenger mvxMessenger, ILogger logger) : base(logger)
        {
            _navigationService = navigationService;
            _messenger = mvxMessenger;
            IsNewChild = true;
            DoneButtonIsEnabled = false;
            Birthday = DateTime.Today;
        }

        public bool IsNewChild { get; set; }

        public Gender Gender { get; set; }

        public string Name
        {
            get { return _name; }
            set {
                SetProperty(ref _name, value);
                // Done is enabled only when the name has text other than whitespace; "  " disables
                // it.
                DoneButtonIsEnabled = !string.IsNullOrEmpty(value.Trim());
            }
        }

        public DateTime Birthday
        {
            get { return _birthday; }
            set { if (SetProperty(ref _birthday, value))
                    RaisePropertyChanged(() => BirthdayText); }
        }

        public string BirthdayText
        {
            // No zero padding: 5 March 2020 shows as "5/3/2020".
            get { return $"{_birthday.Day}/{_birthday.Month}/{_birthday.Year}"; }
        }

        /// <summary>
        /// Title and button text are localized through TextSource by key and shown in upper case.
        /// </summary>
        public string Title => TextSource.GetText(IsNewChild ? nameof(Id.AddChildTitle) : nameof(Id.EditChildTitle)).ToUpper();

        public string DoneButtonText => TextSource.GetText(IsNewChild ? nameof(Id.AddButton) : nameof(Id.EditButton)).ToUpper();

        public bool DoneButtonIsEnabled
        {
            get { return _doneButtonIsEnabled; }
            set { SetProperty(ref _doneButtonIsEnabled, value); }
        }

        public bool DeleteButtonIsVisible => !IsNewChild;

        public override void Prepare(Child child)
        {
            // Edit mode is set before the null check, so it applies even when no child is passed.
            IsNewChild = false;
            DoneButtonIsEnabled = true;
            if (child == null)
            {
                return;
            }

            _child = child;

            Name = child.Name;
            Gender = child.Gender;
            Birthday = child.BirthDay;
        }

        /// <summary>
        /// The command parameter is not used; Done reads the form fields.
        /// </summary>
        public IMvxCommand DoneCommand => new MvxCommand<Child>(Done);

        public IMvxCommand DeleteCommand => new MvxCommand(Delete);

        public IMvxCommand CancelCommand => new MvxCommand(()=>_navigationService.Close(this));
            

        /// <summary>
        /// New child: it builds a fresh Child and publishes Add. Edit: it writes the fields back
        /// into the prepared instance and publishes Update with that instance, which
        /// ChildrenViewModel matches by reference and refreshes.
        /// </summary>
        private void Done(Child child)
        {
            if (IsNewChild)
            {
                var ch = new Child
                {
                    Name = this.Name,
                    BirthDay = this.Birthday,
                    Gender = Gender
                };
                _messenger.Publish(new ChildrenChangedMessage(ch, CollectionChangedType.Add));
            }
            else
            {
                _child.Name = Name;
                _child.BirthDay = Birthday;
                _child.Gender = Gender;
                _messenger.Publish(new ChildrenChangedMessage(_child, CollectionChangedType.Update));
            }

            _navigationService.Close(this);
        }

        /// <summary>
        /// Publishes Remove with the prepared instance; ChildrenViewModel removes the row that
        /// holds the same reference.
        /// </summary>
        private void Delete()
        {
            _messenger.Publish(new ChildrenChangedMessage(_child, CollectionChangedType.Remove));
            _navigationService.Close(this);
        }
    }
}
