/*
 * Supplies the two values that BasePsychotherapistProfileViewModel leaves abstract, the bot chat's
 * id and the displayed name. All behaviour comes from the base class.
 */
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class PsychotherapistProfileAlexeyViewModel : BasePsychotherapistProfileViewModel
    {
        public PsychotherapistProfileAlexeyViewModel(IChatsDataManager chatsDataManager, IMvxNavigationService navigationService,
            IAnalytics analytics, ILogger logger) : base(chatsDataManager, navigationService, analytics, logger)
        {
        }

        /// <summary>
        /// A fixed id that differs from the one in the other psychotherapist profile.
        /// </summary>
        protected override string BotChatId => "40000000-0000-0000-0000-000000000000";

        protected override string PsychotherapistsName => "Иван Петрович Смирнов";
    }
}
