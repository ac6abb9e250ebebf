/*
 * Shared app colors: the accent color as an RGB triple and white for button text. Each access
 * creates a new MvxColor value.
 */
using MvvmCross.UI;

namespace MomApp.Core.Resources
{
    public class AppColors
    {
        public static MvxColor AccentColor => new MvxColor(254, 79, 84);

        public static MvxColor ButtonTextColor => MvxColors.White;
    }
}
