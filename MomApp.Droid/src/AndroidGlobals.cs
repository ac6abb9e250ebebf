/*
 * Static shortcuts to the application context and, through MainApplication, to the activity in
 * front.
 */
using Android.App;
using Android.Content;

namespace MomApp.Droid
{
    public static class AndroidGlobals
    {
        public static Context ApplicationContext => Application.Context;

        /// <summary>
        /// Null when the application isn't a MainApplication or no activity has been set.
        /// </summary>
        public static Activity CurrentActivity => (ApplicationContext as MainApplication)?.CurrentActivity;
    }
}
