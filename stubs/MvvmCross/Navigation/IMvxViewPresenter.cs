// Stands in for MvvmCross's view presenter (package MvvmCross, not served here), cut down to what
// the navigation service needs: the host (Android views, console host, tests) implements it to
// show a view model that navigation built and prepared, and to close one. The host's views call
// the view model's View* lifecycle methods themselves.
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        Task Show(IMvxViewModel viewModel, IMvxBundle presentationBundle);

        Task<bool> Close(IMvxViewModel viewModel);
    }
}
