/*
 * Receives a photo item through navigation and exposes it together with its photo string, which
 * views bind through the change-notifying Photo property.
 */
namespace MomApp.Core.ViewModels
{
    using MomApp.Core.Services;
    using MomApp.Core.Services.WebServices.DataContract;
    using MvvmCross.ViewModels;

    public class EditPhotoViewModel : BaseViewModel<PhotoItem>
    {
        private string _photo;

        public EditPhotoViewModel(ILogger logger) : base(logger)
        {
        }

        public string Photo
        {
            get => _photo;
            set => SetProperty(ref _photo, value);
        }

        public PhotoItem PhotoItem { get; set; }

        public override void Prepare(PhotoItem parameter)
        {
            PhotoItem = parameter;
            Photo = PhotoItem.Photo;
        }
    }
}
