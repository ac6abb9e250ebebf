/*
 * Holds the photo bytes of an avatar passed in by navigation; Prepare waits for Initialize, then
 * keeps the avatar and exposes its bytes through the change-notifying Photo property.
 */
namespace MomApp.Core.ViewModels
{
    using Model;
    using MvvmCross.ViewModels;
    using Services;

    public class EditAvatarViewModel : BaseViewModel<Avatar>
    {
        private byte[] _photo;
        private Avatar _avatar;

        public EditAvatarViewModel(ILogger logger) : base(logger)
        {
        }

        public byte[] Photo
        {
            get => _photo;
            set => SetProperty(ref _photo, value);
        }

        public override async void Prepare(Avatar parameter)
        {
            await Initialize();
            _avatar = parameter;
            Photo = _avatar.Photo;
        }
    }
}
