/*
 * Supplies the bot chat id and the displayed name that BasePsychotherapistProfileViewModel leaves
 * abstract. The base class does everything else.
 */
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MvvmCross.Navigation;

namespace MomApp.Core.ViewModels
{
    public class PsychotherapistProfileViewModel : BasePsychotherapistProfileViewModel
    {
        public PsychotherapistProfileViewModel(IChatsDataManager chatsDataManager, IMvxNavigationService navigationService,
            IAnalytics analytics, ILogger logger) : base(chatsDataManager, navigationService, analytics, logger)
        {
        }

        /// <summary>
        /// A fixed id that differs from the one in the other psychotherapist profile.
        /// </summary>
        protected override string BotChatId => "30000000-0000-0000-0000-000000000000";

        protected override string PsychotherapistsName => "Анна Ивановна Петрова";
    }
}
