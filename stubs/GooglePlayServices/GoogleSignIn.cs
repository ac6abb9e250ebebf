// Stands in for Google Play services sign-in (packages Xamarin.GooglePlayServices.Auth and .Base, not
// served here): the API client, the sign-in API, its options, result and account, and the token
// call. Plain bodies: there is no Google account here, so no one is signed in.
using Android.Accounts;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common;
using Android.Gms.Common.Apis;

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
    }
}

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object
    {
    }

    public abstract class GoogleApiClient : Java.Lang.Object
    {
        public abstract bool IsConnected { get; }

        public abstract void Connect();

        public interface IConnectionCallbacks : IJavaObject
        {
            void OnConnected(Bundle connectionHint);

            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : IJavaObject
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        public sealed class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
            }

            public Builder AddConnectionCallbacks(IConnectionCallbacks listener) => this;

            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) => this;

            public Builder AddApi(Api api, GoogleSignInOptions options) => this;

            /// <summary>
            /// Build returns null in this stub, whereas the real builder returns a client object,
            /// so Connect or IsConnected on the result would hit a null reference.
            /// </summary>
            public GoogleApiClient Build() => null;
        }
    }
}

namespace Android.Gms.Auth
{
    public class GoogleAuthUtil : Java.Lang.Object
    {
        /// <summary>
        /// GetToken returns null here; the real call returns a token string or throws when it
        /// cannot get one.
        /// </summary>
        public static string GetToken(Context context, Account account, string scope) => null;
    }
}

namespace Android.Gms.Auth.Api
{
    public sealed class Auth : Java.Lang.Object
    {
        public static global::Android.Gms.Common.Apis.Api GOOGLE_SIGN_IN_API => null;

        public static IGoogleSignInApi GoogleSignInApi => null;
    }
}

namespace Android.Gms.Auth.Api.SignIn
{
    public interface IGoogleSignInApi : IJavaObject
    {
        Intent GetSignInIntent(GoogleApiClient client);

        GoogleSignInResult GetSignInResultFromIntent(Intent data);

        Java.Lang.Object SignOut(GoogleApiClient client);
    }

    public class GoogleSignInResult : Java.Lang.Object
    {
        public bool IsSuccess => false;

        public GoogleSignInAccount SignInAccount => null;
    }

    public class GoogleSignInAccount : Java.Lang.Object
    {
        public Account Account => null;
    }

    public class GoogleSignInOptions : Java.Lang.Object
    {
        public static GoogleSignInOptions DefaultSignIn => null;

        public sealed class Builder : Java.Lang.Object
        {
            public Builder(GoogleSignInOptions options)
            {
            }

            public Builder RequestEmail() => this;

            public GoogleSignInOptions Build() => null;
        }
    }

    public sealed class GoogleSignIn : Java.Lang.Object
    {
        public static GoogleSignInAccount GetLastSignedInAccount(Context context) => null;
    }
}
