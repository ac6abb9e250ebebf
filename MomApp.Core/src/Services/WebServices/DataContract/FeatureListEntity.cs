/*
 * Carries the same six on/off switches as IFeatureSettings, matching it name for name, as a plain
 * data-contract class.
 */
namespace MomApp.Core.Services.WebServices.DataContract
{
    public class FeatureListEntity
    {
        public bool IsFacebookLoginEnabled { get; set; }

        public bool IsVkLoginEnabled { get; set; }

        public bool IsOkLoginEnabled { get; set; }

        public bool IsGoogleLoginEnabled { get; set; }

        public bool IsFakeLoginEnabled { get; set; }

        public bool IsNewTabEnabled { get; set; }
    }
}
