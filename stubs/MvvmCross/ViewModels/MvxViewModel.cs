// Stands in for MvvmCross's view model base classes (package MvvmCross, not served here).
// The navigation service calls Prepare(), Prepare(parameter) and Initialize(); the host's views
// (through its presenter) call the View* lifecycle methods.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModel
    {
        void ViewCreated();

        void ViewAppeared();

        void ViewDisappeared();

        void ViewDestroy(bool viewFinishing = true);

        void Prepare();

        Task Initialize();
    }

    public interface IMvxViewModel<in TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public virtual void ViewCreated()
        {
        }

        public virtual void ViewAppeared()
        {
        }

        public virtual void ViewDisappeared()
        {
        }

        public virtual void ViewDestroy(bool viewFinishing = true)
        {
        }

        public virtual void Prepare()
        {
        }

        public virtual Task Initialize()
        {
            return Task.CompletedTask;
        }
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }
}
