// Stands in for MvvmCross's navigation service (package MvvmCross, not served here). Own code:
// Navigate builds the view model through IoC (IoCConstruct), calls Prepare(), Prepare(parameter)
// for the parameter form, awaits Initialize() and then hands the view model to the host's
// IMvxViewPresenter (Show). Close asks the presenter to close it, then raises AfterClose.
using System;
using System.Threading.Tasks;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        event EventHandler<IMvxNavigateEventArgs> AfterClose;

        Task Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel;

        Task Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel<TParameter>;

        Task<bool> Close(IMvxViewModel viewModel);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly IMvxViewPresenter _presenter;

        public MvxNavigationService(IMvxViewPresenter presenter)
        {
            _presenter = presenter;
        }

        public event EventHandler<IMvxNavigateEventArgs> AfterClose;

        public async Task Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            viewModel.Prepare();
            await viewModel.Initialize();
            await _presenter.Show(viewModel, presentationBundle);
        }

        public async Task Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = (IMvxViewModel<TParameter>)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            viewModel.Prepare();
            viewModel.Prepare(param);
            await viewModel.Initialize();
            await _presenter.Show(viewModel, presentationBundle);
        }

        public async Task<bool> Close(IMvxViewModel viewModel)
        {
            var closed = await _presenter.Close(viewModel);
            AfterClose?.Invoke(this, new MvxNavigateEventArgs(viewModel));
            return closed;
        }
    }
}
