/*
 * Signs in through the VKSdk of BelmeMex. Init initializes the SDK and wakes a saved session, and
 * Login opens the SDK login from the activity set earlier. The task from the activity's answer is
 * handed to OnActivityResult. A VKException there ends the attempt, while a completed task leads
 * to the shared token exchange.
 */
using System.Threading.Tasks;
using Android.App;
using BelmeMex;
using BelmeMex.API;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;

namespace MomApp.Droid.Social
{
    // VK through BelmeMex's VKSdk; the login activity's answer comes back through BaseAuthView.
    public class AndroidVkManager : AndroidSocialManager, IVkManager
    {
        public AndroidVkManager(IInternalAuthDataManager internalAuthDataManager) : base(internalAuthDataManager)
        {
        }

        public override bool IsLogin => VKSdk.IsLoggedIn;

        protected override string Provider => "Vk";

        protected override string ProviderToken => VKAccessToken.CurrentToken?.AccessToken;

        public override Task Init()
        {
            VKSdk.Initialize(Application.Context);
            VKSdk.WakeUpSession(Application.Context);
            return Task.CompletedTask;
        }

        public override Task Login()
        {
            VKSdk.Login(Activity);
            return Task.CompletedTask;
        }

        public async void OnActivityResult(Task<VKAccessToken> vkAccessToken)
        {
            try
            {
                // Awaiting only surfaces a fault; the token itself is not used, since
                // ProviderToken reads VKAccessToken.CurrentToken.
                await vkAccessToken;
            }
            catch (VKException)
            {
                // Cancelled or refused: the login page stays.
                return;
            }

            await OnProviderLogin();
        }

        public override void Logout()
        {
            VKSdk.Logout();
        }
    }
}
