/*
 * Non-generic base for view models that take no navigation parameter.
 */
using MomApp.Core.Services;

namespace MomApp.Core.ViewModels
{
    public class BaseViewModel : BaseViewModel<object>
    {
        public BaseViewModel(ILogger logger) : base(logger)
        {
        }
    }
}
