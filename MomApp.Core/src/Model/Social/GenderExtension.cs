/*
 * Converts between Gender values and the strings "boy" and "girl". Any other string, including
 * null or different casing such as "Boy", maps to Gender.Unknown. Any gender other than Male or
 * Female maps back to an empty string.
 */
namespace MomApp.Core.Model.Social
{
    public static class GenderExtension
    {
        public static Gender ToGender(this string gender)
        {
            switch (gender)
            {
                case "boy":
                    return Gender.Male;
                case "girl":
                    return Gender.Female;
                default:
                    return Gender.Unknown;
            }
        }

        public static string ToStr(this Gender gender)
        {
            switch (gender)
            {
                case Gender.Male:
                    return "boy";
                case Gender.Female:
                    return "girl";
                default:
                    return string.Empty;
            }
        }
    }
}
