/*
 * Lets a view publish permission request results: the request code, the requested permissions and
 * their grant results.
 */
using System;
using Android.Content.PM;

namespace MomApp.Droid.Views
{
    public interface IBaseView
    {
        event Action<int, string[], Permission[]> PermissionResultRequested;
    }
}
