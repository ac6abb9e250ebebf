/*
 * Gives a photo tile its two actions. Opening navigates to EditPhotoViewModel and passes the item
 * itself as the parameter. Deleting publishes a DeletePhotoMessage that carries the item, so
 * messenger subscribers can remove it. Delete can run only while IsEditable is true.
 */
using MomApp.Core.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace MomApp.Core.ViewModels
{
    public class PhotoItem
    {
        private readonly IMvxMessenger _messenger;
        private readonly IMvxNavigationService _navigationService;
        private IMvxCommand _openPhotoCommand;
        private IMvxCommand _deletePhotoCommand;

        public PhotoItem(IMvxMessenger messenger, IMvxNavigationService navigationService)
        {
            _messenger = messenger;
            _navigationService = navigationService;
        }

        public string Photo { get; set; }

        public bool IsEditable { get; set; }

        /// <summary>
        /// Built on first read and then kept, so every binding gets the same command instance.
        /// </summary>
        public IMvxCommand OpenPhotoCommand =>
            _openPhotoCommand ?? (_openPhotoCommand = new MvxCommand(OpenPhoto));

        /// <summary>
        /// CanExecute reads IsEditable each time it is asked. The property raises no change notice
        /// itself.
        /// </summary>
        public IMvxCommand DeletePhotoCommand =>
            _deletePhotoCommand ?? (_deletePhotoCommand = new MvxCommand(DeletePhoto, () => IsEditable));

        private void OpenPhoto()
        {
            _navigationService.Navigate<EditPhotoViewModel, PhotoItem>(this);
        }

        private void DeletePhoto()
        {
            _messenger.Publish(new DeletePhotoMessage(this));
        }
    }
}
