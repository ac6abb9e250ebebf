/*
 * Holds the parameters for opening a profile: whose profile it is, whether that user is a match,
 * and whether it was opened from the chats.
 */
using MomApp.Core.Model;

namespace MomApp.Core.ViewModels
{
    public class ProfileData
    {
        public string UserId { get; set; }

        public bool IsMatchedUser { get; set; }

        public bool IsOpenFromChats { get; set; }

        public User User { get; set; }
    }
}
