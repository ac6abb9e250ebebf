/*
 * Six read-write switches: LoginViewModel reads them to enable its login commands, and
 * MainViewModel reads one to add a third tab.
 */
namespace MomApp.Core.Services.UserSettings
{
    public interface IFeatureSettings
    {
        bool IsFacebookLoginEnabled { get; set; }

        bool IsVkLoginEnabled { get; set; }

        bool IsOkLoginEnabled { get; set; }

        bool IsGoogleLoginEnabled { get; set; }

        bool IsFakeLoginEnabled { get; set; }

        bool IsNewTabEnabled { get; set; }
    }
}
