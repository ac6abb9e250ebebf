/*
 * Callback for a tapped swipe card, giving its position and bound data.
 */
namespace MomApp.Droid.Controls.SwipeCards
{
    public interface IOnSwipeCardItemClickListener
    {
        void OnItemClicked(int itemPosition, object dataObject);
    }
}
