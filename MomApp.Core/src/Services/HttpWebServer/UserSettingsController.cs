/*
 * Serves the web console page that lists the stored user settings as a two-column name and value
 * table. GetResponse puts a home link and the table into the "default" template page.
 * FormatStatistics reads each setting in a fixed order and appends one row per setting. Strings
 * and objects go through Encode, while numbers, booleans and dates are formatted directly by
 * AppendFormat. Row colors come from a counter held on the controller instance, so the alternation
 * carries on across requests served by the same instance.
 */
namespace MomApp.Core.Services.HttpWebServer
{
    using System.Net;
    using System.Text;
    using MomApp.Core.Helpers;
    using MomApp.Core.Services.UserSettings;

    public class UserSettingsController : PostConsoleServiceController
    {
        /// <summary>
        /// Settings store read on every request; this controller only reads it.
        /// </summary>
        private readonly IUserSettings _userSettings;
        private const string HighlightedRowColor = "rgba(255,255,255, 0.1)";
        private const string RegularRowColor = "rgba(255,255,255, 0)";

        private const string HomePageLinkFormat = "<div style='text-align: center; margin:20px;'>" +
                                                  "<a href='{0}'>[ Home ]</a>" +
                                                  "</div>";

        /// <summary>
        /// Row markup: {0} name, {1} value, {2} background color, with column widths of 10% and
        /// 86%.
        /// </summary>
        private const string SettingsRowFormat = "<div style='width: 100%; margin-top:5px; text-align: left; background-color: {2};'>\r\n                " +
                                                 "<div style='display: inline-block; width: 10%'>{0}</div>\r\n                " +
                                                 "<div style='display: inline-block; width: 86%;  margin-left: 1%;'>{1}</div>\r\n" +
                                                 "            </div>";

        /// <summary>
        /// Counts every row this instance has colored and is never reset, so the header row of a
        /// later request may start on either color.
        /// </summary>
        private int _rowCounter;

        public UserSettingsController(IUserSettings userSettings) : base("User Settings", "/UserSettings")
        {
            _userSettings = userSettings;
        }

        public override bool IsVisibleOnHomePage()
        {
            return true;
        }

        public override Response GetResponse(RequestContext context)
        {
            var page = new WebPage(context, Template.WithName("default")) {Title = "User Settings"};

            page.AppendContentFormat(HomePageLinkFormat, context.ListenerContext.UrlFor("/", null).ToString());

            page.AppendContent(FormatStatistics(context));

            return page;
        }

        private string FormatStatistics(RequestContext context)
        {
            var builder = new StringBuilder();
            builder.Append("<div style='text-align: center;'>");

            // The header row takes the next color from the same counter as the data rows.
            builder.AppendFormat(SettingsRowFormat, "Name", "Value", GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "InternalToken", Encode(_userSettings.InternalToken), GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "TokenExpires", _userSettings.TokenExpires, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "UserId", Encode(_userSettings.UserId), GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "ProfileLastUpdated", _userSettings.ProfileLastUpdated, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "TestUserIsLogin", _userSettings.TestUserIsLogin, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "UserDeviceGuid", Encode(_userSettings.UserDeviceGuid), GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsNeedOpenGeoDialog", _userSettings.IsNeedOpenGeoDialog, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsGeoDialogBanned", _userSettings.IsGeoDialogBanned, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "ShowMen", _userSettings.ShowMen, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsFirstStart", _userSettings.IsFirstStart, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsFirstMatch", _userSettings.IsFirstMatch, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsNewUser", _userSettings.IsNewUser, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsNeedAddChildren", _userSettings.IsNeedAddChildren, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsNeedAddInterests", _userSettings.IsNeedAddInterests, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "IsNeedCreateProfile", _userSettings.IsNeedCreateProfile, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "ShowNotificationsPopup", _userSettings.ShowNotificationsPopup, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "CountOfNewMatches", _userSettings.CountOfNewMatches, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "Radius", _userSettings.Radius, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "MinAge", _userSettings.MinAge, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "MaxAge", _userSettings.MaxAge, GetRowColor());
            // The null-conditional makes a missing LastUser show as an empty cell.
            builder.AppendFormat(SettingsRowFormat, "LastUser", Encode(_userSettings.LastUser?.Name), GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "Profile", Encode(_userSettings.Profile.Name), GetRowColor());
            // Advertisement ids are joined into a single cell, so ids 3 and 7 become "3, 7".
            builder.AppendFormat(SettingsRowFormat, "ShowedAdvertisementIds", Encode(string.Join(", ", _userSettings.ShowedAdvertisementIds)), GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "ShowMatchNotifications", _userSettings.ShowMatchNotifications, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "ShowMessageNotifications", _userSettings.ShowMessageNotifications, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "LastGoogleAccessToken", Encode(_userSettings.LastGoogleAccessToken), GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "LastMatchesCount", _userSettings.LastMatchesCount, GetRowColor());
            builder.AppendFormat(SettingsRowFormat, "UserHaveRatedApp", _userSettings.UserHaveRatedApp, GetRowColor());

            builder.Append("</div>");
            return builder.ToString();
        }

        private static string Encode(object value)
        {
            // Converts the value to text and HTML-encodes it so markup is shown literally; a null
            // value leaves the cell empty.
            return WebUtility.HtmlEncode(value?.ToString());
        }

        private string GetRowColor()
        {
            _rowCounter++;
            // The first call (counter 1) returns the regular color, the second the highlighted
            // color, and so on.
            return _rowCounter % 2 != 0 ? RegularRowColor : HighlightedRowColor;
        }
    }
}
