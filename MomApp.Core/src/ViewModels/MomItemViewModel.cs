/*
 * Wraps one User for a list, with a cached command that opens that user's profile page.
 */
using MomApp.Core.Model;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class MomItemViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private IMvxCommand _openProfileCommand;

        public MomItemViewModel(User user, IMvxNavigationService navigationService)
        {
            User = user;
            _navigationService = navigationService;
        }

        public User User { get; }

        public string ServerId => User.ServerId;

        public IMvxCommand OpenProfileCommand =>
            _openProfileCommand ?? (_openProfileCommand = new MvxCommand(OpenProfile));

        private void OpenProfile()
        {
            _navigationService.Navigate<UserProfileViewModel, ProfileData>(new ProfileData { User = User });
        }

        public override bool Equals(object obj)
        {
            // Two items are equal when their ServerIds match, whatever the rest of User holds; two
            // items with null ids also count as equal.
            return obj is MomItemViewModel other && other.ServerId == ServerId;
        }

        public override int GetHashCode()
        {
            // A null ServerId hashes to 0, in step with Equals.
            return ServerId?.GetHashCode() ?? 0;
        }
    }
}
