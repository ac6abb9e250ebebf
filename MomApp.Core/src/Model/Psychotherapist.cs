/*
 * Psychotherapist card data with a command that opens a profile screen. One exact name opens
 * PsychotherapistProfileAlexeyViewModel, and every other name opens
 * PsychotherapistProfileViewModel. The navigation service arrives through the constructor.
 */
using MvvmCross.Commands;
using MomApp.Core.ViewModels;
using MvvmCross.Navigation;

namespace MomApp.Core.Model
{
    public class Psychotherapist
    {
        private readonly IMvxNavigationService _navigationService;
        public Psychotherapist(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public string Photo { get; set; }

        public string Name { get; set; }

        public string Info { get; set; }

        public string Profile { get; set; }

        /// <summary>
        /// Each read creates a new command instance.
        /// </summary>
        public IMvxCommand GoToSettingsCommand => new MvxCommand(OpenProfile);

        private void OpenProfile()
        {
            if (Name == "Иван Петрович Смирнов")
            {
                _navigationService.Navigate<PsychotherapistProfileAlexeyViewModel>();
            }
            else
            {
                _navigationService.Navigate<PsychotherapistProfileViewModel>();
            }
        }
    }
}
