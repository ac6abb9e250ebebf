/*
 * Holds a fixed list of two psychotherapist entries for the view to bind to, and sends an
 * analytics event each time the view appears. The constructor builds both entries, each given the
 * navigation service, and fills the list before the constructor returns.
 */
using System.Collections.Generic;
using MomApp.Core.Model;
using MomApp.Core.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using PropertyChanged;

namespace MomApp.Core.ViewModels
{
    [AddINotifyPropertyChangedInterface]
    public class PsychotherapistsViewModel : BaseViewModel
    {
        private readonly IAnalytics _analytics;
        private List<Psychotherapist> _psychotherapists = new List<Psychotherapist>();

        public PsychotherapistsViewModel(IMvxNavigationService navigationService, IAnalytics analytics, ILogger logger)
            : base(logger)
        {
            _analytics = analytics;
            // Replaces the empty list from the field initializer through the notifying setter. The
            // Add calls below go into a plain List, which raises no change notification, so the
            // list is complete before any binding reads it.
            PsychotherapistsList = new List<Psychotherapist>();

            var firstPsychotherapist = new Psychotherapist(navigationService)
            {
                Profile = "", Info = "Психолог, клинический психолог, психоаналитический психотерапевт (кататимно-имагинативная психотерапия).",
                Name = "Анна Ивановна Петрова",
                Photo = "psychotherapist_anna"
            };

            var secondPsychotherapist = new Psychotherapist(navigationService)
            {
                Profile = "",
                Info =
                "Психоаналитический психотерапевт (кататимно-имагинативная психотерапия).",
                Name = "Иван Петрович Смирнов",
                Photo = "psychotherapist_ivan"
            };

            PsychotherapistsList.Add(firstPsychotherapist);
            PsychotherapistsList.Add(secondPsychotherapist);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Sent on every appearance, not only the first, after the base handling has run.
            _analytics.SendEvent("Psychotherapists");
        }

        public List<Psychotherapist> PsychotherapistsList
        {
            get => _psychotherapists;
            set => SetProperty(ref _psychotherapists, value);
        }
    }
}
