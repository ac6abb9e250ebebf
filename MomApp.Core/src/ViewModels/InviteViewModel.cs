/*
 * Page model with no state or commands; it only passes the logger to its base.
 */
using MomApp.Core.Services;

namespace MomApp.Core.ViewModels
{
    public class InviteViewModel : BaseViewModel
    {
        public InviteViewModel(ILogger logger) : base(logger)
        {
        }
    }
}
