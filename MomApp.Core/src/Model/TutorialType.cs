/*
 * Lists the three tutorials: feed, chats and emotional support.
 */
namespace MomApp.Core.Model
{
    public enum TutorialType
    {
        Feed,
        Chats,
        EmotionalSupport
    }
}
