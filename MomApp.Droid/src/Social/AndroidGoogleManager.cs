/*
 * Signs in with Google through the Play services GoogleApiClient. The account's OAuth access token
 * is what the base class sends for the exchange. SetupActivity must run first, to build and
 * connect the client with the activity as its connection callbacks. Login starts the sign-in
 * activity, and the activity passes that result to OnActivityResult. SetAccount is where the token
 * is fetched; it copies the token into the user settings, as an empty string after sign-out.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Auth;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;

namespace MomApp.Droid.Social
{
    // Google sign-in; the provider's token is an OAuth access token (the back end checks it at Google's
    // token info), kept in the user settings between starts.
    public class AndroidGoogleManager : AndroidSocialManager, IGoogleManager
    {
        /// <summary>
        /// Public so the activity can match its result to the sign-in it started.
        /// </summary>
        public const int RequestCode = 9001;

        /// <summary>
        /// The oauth2: prefix followed by space-separated scopes asks GetToken for an access token
        /// covering profile and email.
        /// </summary>
        private const string Scope = "oauth2:profile email";

        private readonly IUserSettings _userSettings;
        private readonly IGoogleService _googleService;
        private GoogleApiClient _googleApiClient;
        private string _accessToken;

        public AndroidGoogleManager(IInternalAuthDataManager internalAuthDataManager, IUserSettings userSettings,
            IGoogleService googleService) : base(internalAuthDataManager)
        {
            _userSettings = userSettings;
            _googleService = googleService;
        }

        /// <summary>
        /// True whenever a token is held, whether it came from sign-in, Init or
        /// SetCachedAccessToken. Only UpdateInternalToken checks that it is still valid.
        /// </summary>
        public override bool IsLogin => !string.IsNullOrEmpty(_accessToken);

        protected override string Provider => "Google";

        protected override string ProviderToken => _accessToken;

        /// <summary>
        /// Restores a stored token without contacting Google.
        /// </summary>
        public void SetCachedAccessToken(string token)
        {
            _accessToken = token;
        }

        public override void SetupActivity(Activity activity)
        {
            base.SetupActivity(activity);
            var options = new GoogleSignInOptions.Builder(GoogleSignInOptions.DefaultSignIn).RequestEmail().Build();
            _googleApiClient = new GoogleApiClient.Builder(activity)
                .AddConnectionCallbacks(activity as GoogleApiClient.IConnectionCallbacks)
                .AddOnConnectionFailedListener(activity as GoogleApiClient.IOnConnectionFailedListener)
                .AddApi(Auth.GOOGLE_SIGN_IN_API, options)
                .Build();
            _googleApiClient.Connect();
        }

        // Called off the UI thread: a fresh token for the account signed in before, if any.
        public override Task Init()
        {
            SetAccount(GoogleSignIn.GetLastSignedInAccount(Application.Context));
            return Task.CompletedTask;
        }

        public override Task Login()
        {
            // The task completes before the user answers. The outcome arrives through
            // OnActivityResult.
            Activity.StartActivityForResult(Auth.GoogleSignInApi.GetSignInIntent(_googleApiClient), RequestCode);
            return Task.CompletedTask;
        }

        public async void OnActivityResult(GoogleSignInResult result)
        {
            // A failed or cancelled sign-in leaves the current token as it was.
            if (!result.IsSuccess)
            {
                return;
            }

            // GetToken waits on the network, so it runs on the thread pool before the exchange.
            await Task.Run(() => SetAccount(result.SignInAccount));
            await OnProviderLogin();
        }

        // A cached token may have run out: then a fresh one is taken before the exchange.
        public override async Task<bool> UpdateInternalToken()
        {
            var tokenInfo = await _googleService.GetTokenInfo(_accessToken);
            // Any error description, such as one for an expired token, runs Init to fetch a new
            // token for the last signed-in account. A null reply keeps the current token.
            if (!string.IsNullOrEmpty(tokenInfo?.ErrorDescription))
            {
                await Task.Run(Init);
            }

            return await base.UpdateInternalToken();
        }

        public override void Logout()
        {
            // Clears the token and its stored copy first, then signs out of Google only when the
            // client is connected.
            SetAccount(null);
            if (_googleApiClient != null && _googleApiClient.IsConnected)
            {
                Auth.GoogleSignInApi.SignOut(_googleApiClient);
            }
        }

        private void SetAccount(GoogleSignInAccount account)
        {
            // A null account gives a null token, which is stored as an empty string.
            _accessToken = account == null ? null : GoogleAuthUtil.GetToken(Application.Context, account.Account, Scope);
            _userSettings.LastGoogleAccessToken = _accessToken ?? string.Empty;
        }
    }
}
