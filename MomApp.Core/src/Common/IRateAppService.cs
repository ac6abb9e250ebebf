/*
 * Declares showing a rate-us dialog directly, or through a variant that shows it only when needed.
 */
namespace MomApp.Core.Common
{
    public interface IRateAppService
    {
        void ShowRateUsDialog();

        void ShowRateUsDialogIfNeeded();
    }
}
