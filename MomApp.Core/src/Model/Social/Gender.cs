/*
 * Gender values; ProfileManager sends their numbers 0, 1 and 2 as text.
 */
namespace MomApp.Core.Model.Social
{
    public enum Gender
    {
        Male,
        Female,
        Unknown
    }
}
