/*
 * Narrower swipe-card listener for exits and drag progress, passing the exiting card's data
 * object.
 */
namespace MomApp.Droid.Controls.SwipeCards
{
    public interface IOnFlingListener
    {
        void OnLeftCardExit(object dataObject);

        void OnRightCardExit(object dataObject);

        void OnScroll(float scrollProgressPercent);
    }
}
