/*
 * Base for the Android provider sign-ins. Subclasses supply the provider name, its token and the
 * SDK login and logout, then call OnProviderLogin once the provider has answered. That method
 * sends Provider and ProviderToken to the internal auth data manager and raises LoginSucceeded
 * only when the exchange returns true. A false result raises nothing.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;

namespace MomApp.Droid.Social
{
    // What the provider sign-ins share: the activity they sign in from (BaseAuthView sets it), and the
    // provider's token brought to InternalAuthDataManager, whose success ends in LoginSucceeded.
    public abstract class AndroidSocialManager : ISocialManager
    {
        private readonly IInternalAuthDataManager _internalAuthDataManager;

        protected AndroidSocialManager(IInternalAuthDataManager internalAuthDataManager)
        {
            _internalAuthDataManager = internalAuthDataManager;
        }

        public event Action LoginSucceeded;

        public abstract bool IsLogin { get; }

        protected abstract string Provider { get; }

        protected abstract string ProviderToken { get; }

        /// <summary>
        /// Stays null until SetupActivity runs; the subclasses' Login methods hand it straight to
        /// their SDK, so SetupActivity has to come first.
        /// </summary>
        protected Activity Activity { get; private set; }

        public virtual void SetupActivity(Activity activity)
        {
            Activity = activity;
        }

        public virtual Task Init() => Task.CompletedTask;

        public abstract Task Login();

        public abstract void Logout();

        public virtual Task<bool> UpdateInternalToken() =>
            _internalAuthDataManager.ObtainInternalTokenAsync(Provider, ProviderToken);

        protected async Task OnProviderLogin()
        {
            if (await UpdateInternalToken())
            {
                LoginSucceeded?.Invoke();
            }
        }
    }
}
