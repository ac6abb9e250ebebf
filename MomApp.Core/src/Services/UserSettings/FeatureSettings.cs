/*
 * Holds six in-memory feature flags; three start as true and the others as false, and nothing here
 * saves or loads them.
 */
namespace MomApp.Core.Services.UserSettings
{
    public class FeatureSettings : IFeatureSettings
    {
        public bool IsFacebookLoginEnabled { get; set; }

        public bool IsVkLoginEnabled { get; set; } = true;

        public bool IsOkLoginEnabled { get; set; }

        public bool IsGoogleLoginEnabled { get; set; } = true;

        public bool IsFakeLoginEnabled { get; set; }

        public bool IsNewTabEnabled { get; set; } = true;
    }
}
