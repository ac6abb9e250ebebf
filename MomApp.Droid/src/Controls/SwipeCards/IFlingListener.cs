/*
 * Callbacks a swipe-card control can raise when a card leaves to the left or right, is tapped, or
 * is dragged.
 */
namespace MomApp.Droid.Controls.SwipeCards
{
    public interface IFlingListener
    {
        void LeftExit(object dataObject);

        void RightExit(object dataObject);

        /// <summary>
        /// Reports only the exit direction, without the card's data.
        /// </summary>
        void OnCardExitedInvoke(bool isLeft);

        void OnClick(object dataObject);

        void OnScroll(float scrollProgressPercent);
    }
}
