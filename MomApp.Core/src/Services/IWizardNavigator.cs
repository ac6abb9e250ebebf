/*
 * Declares navigating from the given MvvmCross view model to the next wizard page.
 */
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MomApp.Core.Services
{
    public interface IWizardNavigator
    {
        Task NavigateToNextPage(IMvxViewModel currentPage);
    }
}
