/*
 * Signs in through the Odnoklassniki SDK. The constructor builds the SDK instance from the app id
 * and key in the Android resources and registers a token listener. On success the listener runs
 * the shared OnProviderLogin, which exchanges the SDK's current access token for an internal one.
 * Login only starts authorization from the activity set by SetupActivity and returns at once, so
 * the outcome arrives later through the listener. Cancel and error do nothing, so the caller only
 * sees that LoginSucceeded never fires.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using Ru.Ok.Android.Sdk;

namespace MomApp.Droid.Social
{
    // Odnoklassniki; the SDK answers the authorization through its token listener.
    public class AndroidOkManager : AndroidSocialManager, IOkManager
    {
        private readonly Odnoklassniki _odnoklassniki;

        public AndroidOkManager(IInternalAuthDataManager internalAuthDataManager) : base(internalAuthDataManager)
        {
            var context = Application.Context;
            _odnoklassniki = Odnoklassniki.CreateInstance(context, context.GetString(Resource.String.ok_app_id),
                context.GetString(Resource.String.ok_app_key));
            _odnoklassniki.SetTokenRequestListener(new TokenRequestListener(async () => await OnProviderLogin()));
        }

        public override bool IsLogin => _odnoklassniki.HasAccessToken;

        protected override string Provider => "Ok";

        protected override string ProviderToken => _odnoklassniki.CurrentAccessToken;

        public override Task Login()
        {
            _odnoklassniki.RequestAuthorization(Activity, false);
            return Task.CompletedTask;
        }

        public override void Logout()
        {
            _odnoklassniki.ClearTokens(Application.Context);
        }

        private class TokenRequestListener : Java.Lang.Object, IOkTokenRequestListener
        {
            private readonly Action _onSuccess;

            public TokenRequestListener(Action onSuccess)
            {
                _onSuccess = onSuccess;
            }

            /// <summary>
            /// The token passed in is not used; ProviderToken reads CurrentAccessToken from the SDK
            /// instance instead.
            /// </summary>
            public void OnSuccess(string accessToken) => _onSuccess();

            public void OnCancel()
            {
            }

            public void OnError()
            {
            }
        }
    }
}
