/*
 * Drives the start-up, profile wizard and feed jobs through view models built by the navigation
 * service of a freshly started App. It checks the test presenter, the device stub's recorded calls
 * and the user settings. The splash test starts the app itself, with its web server bound to a
 * free port, and stops that server in a finally block. Feed tests that make the feed appear stop
 * IChatService the same way. The last test swipes through moms filtered by settings, then logs in
 * as each swiped mom to check that liking back matches only where this user liked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.HttpWebServer;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices;
using MomApp.Core.ViewModels;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Xunit;
using static MomApp.Core.Tests.TestApp;

namespace MomApp.Core.Tests
{
    // The start, wizard and feed jobs through the view models as the navigation service of a started
    // App builds them, against the back end (stubs/Backend).
    public class FeedJobsTests
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserSettings _settings;

        public FeedJobsTests()
        {
            TestApp.Start();
            _navigation = TestApp.Resolve<IMvxNavigationService>();
            _settings = TestApp.Resolve<IUserSettings>();
        }

        // The seeded users 10000000-...-0000000000NN (stubs/Backend/moms.json).
        private static string Seeded(int n) => $"10000000-0000-0000-0000-0000000000{n:00}";

        private static bool Called(string call)
        {
            // The lock keeps the check from running while background work may be adding to
            // Device.Calls.
            lock (Device.Calls)
            {
                return Device.Calls.Contains(call);
            }
        }

        [Fact]
        public async Task Splash_WithAProviderSignedIn_RefreshesTheTokenPastItsExpiry_AndRunsTheWizardWithoutLogin()
        {
            var userId = await TestApp.LogInNewUser("google");
            var token = _settings.InternalToken;
            // The expiry is a minute in the past, so start-up has to refresh the token.
            _settings.TokenExpires = DateTime.Now.AddMinutes(-1);
            // Resetting to another provider lets the test check that start-up picks the signed-in
            // provider again.
            Mvx.IoCProvider.RegisterSingleton<ISocialManager>(TestApp.Social["vk"]); // as at start
            var webServer = (HttpWebServer)TestApp.Resolve<IHttpWebServer>();
            // A free port keeps the started web server from clashing with other listeners.
            webServer.AccessUrl = "http://*:" + WebConsoleTests.FreePort() + "/";
            await TestApp.Resolve<IMvxAppStart>().StartAsync();
            try
            {
                var splash = Presenter.Last<SplashViewModel>();
                splash.ViewAppeared();

                // The push tags with the user id are what the test waits for before checking where
                // start-up led.
                await Until(() => Called("Push SendTags UserId=" + userId));
                Assert.Contains(splash, Presenter.Closed);
                Assert.NotNull(Presenter.Last<GeoViewModel>());
                Assert.Null(Presenter.Last<LoginViewModel>());
                Assert.Same(TestApp.Social["google"], TestApp.Resolve<ISocialManager>());
                Assert.NotEqual(token, _settings.InternalToken);
                Assert.NotNull(_settings.Profile);
            }
            finally
            {
                webServer.Stop();
            }
        }

        [Fact]
        public async Task Geo_DeniedForGood_OpensTheAppSettings_AndWhenAllowedThereMovesTheWizardToTheFeed()
        {
            Device.GeoPermissionGranted = false;
            // When permission is denied and requests are banned, the button switches to the
            // settings label and opens the app's settings.
            Device.IsGeoPermissionRequestBanned = true;
            await _navigation.Navigate<GeoViewModel, bool>(false);
            var geo = Presenter.Last<GeoViewModel>();

            geo.ViewAppeared();
            Assert.Equal("Настроить", geo.EnableGeolocationButtonText);
            geo.EnableGeolocationCommand.Execute(null);
            Assert.True(Called("OpenApplicationSettings"));

            Device.GeoPermissionGranted = true;
            // With permission granted outside the app, the next appearance closes geo, opens the
            // feed and clears the flag.
            geo.ViewAppeared();
            await Until(() => Presenter.Closed.Contains(geo));
            Assert.NotNull(Presenter.Last<FeedViewModel>());
            Assert.False(_settings.IsNeedOpenGeoDialog);
        }

        [Fact]
        public async Task Feed_WithoutLocationPermission_OpensGeoAsAPopup_WhichAsksAtOnce_AndClosesWhenAllowed()
        {
            await TestApp.LogInNewUser();
            Device.GeoPermissionGranted = false;
            var feed = await Open<FeedViewModel>();
            feed.ViewAppeared();
            try
            {
                // Without permission, the feed shows geo over itself.
                await Until(() => Presenter.Last<GeoViewModel>() != null);
                var popup = Presenter.Last<GeoViewModel>();
                Device.GeoPermissionGranted = true;
                popup.ViewAppeared();

                await Until(() => Presenter.Closed.Contains(popup));
                // Once permission is allowed, the popup closes, GeoAllow is logged, and the feed
                // is not shown a second time.
                Assert.True(Called("Event GeoAllow"));
                Assert.Single(Presenter.Shown.OfType<FeedViewModel>());
                await Until(() => Called("Event Feed"));
            }
            finally
            {
                TestApp.Resolve<IChatService>().Stop();
            }
        }

        [Fact]
        public async Task FeedBanner_RunsTheWizard_NameGenderAvatar_NoChildrenYet_Interests_AndThenHides()
        {
            await TestApp.LogInNewUser();
            var feed = await Open<FeedViewModel>();
            // A new user's feed shows the banner asking to fill in data.
            Assert.True(feed.NeedFillData);

            await feed.FillDataCommand.ExecuteAsync();
            var create = Presenter.Last<CreateProfileViewModel>();
            // A non-null name is the sign that the create screen has loaded.
            await Until(() => create.UserFullName != null);
            create.UserFullName = "Андрей";
            create.Gender = Gender.Male;
            create.UploadAvatar(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 }, "avatar", "avatar.jpg");
            // The upload runs in the background; UserPhoto changes to the uploaded URL when it is
            // done.
            await Until(() => create.UserPhoto.StartsWith("https://webapi.example/photos/"));
            create.DoneCommand.Execute(null);

            await Until(() => Presenter.Last<ChildrenViewModel>() != null);
            var children = Presenter.Last<ChildrenViewModel>();
            // Done is enabled with no children, so the wizard can skip them.
            Assert.True(children.DoneButtonIsEnabled);
            children.DoneCommand.Execute(null);

            await Until(() => Presenter.Last<InterestsViewModel>() != null);
            var interests = Presenter.Last<InterestsViewModel>();
            await interests.DoneCommand.ExecuteAsync();

            Assert.Equal(new IMvxViewModel[] { create, children, interests }, Presenter.Closed);
            Assert.False(feed.NeedFillData);
            var profile = await TestApp.Resolve<IProfileService>().GetProfile();
            // The name, gender code 0 for a male and the avatar all reach the back end.
            Assert.Equal(("Андрей", "0", create.UserPhoto), (profile.Name, profile.Sex, profile.ImageUrl));
        }

        [Fact]
        public async Task Feed_ShowsMomsByTheSettingsFilters_AndCardsAndProfilesLikeOrDislikeThem()
        {
            var me = await TestApp.LogInNewUser();
            // Where Alexey (41) lives: these seeded users are nearer than the city centre, where test users gather
            // (Anna, nearer still, is left out: tests log in as her and move her).
            Device.UserLocation = new Location { Latitude = 55.61, Longitude = 37.6 };
            // Only these seeded users near the spot are compared, since other users may be nearby
            // too.
            var near = new[] { 14, 12, 8, 13, 7, 5, 2 }.Select(Seeded).ToList();
            var filters = await Open<SettingsViewModel>();
            // Filters set on the settings screen take effect on the feed opened after it.
            filters.ShowMen = true;
            filters.MinAge = 30;
            filters.MaxAge = 40;

            var feed = await Open<FeedViewModel>();
            feed.ViewAppeared();
            var swipes = new List<(string Id, bool Like)>();
            try
            {
                await Until(() => Called("Event Feed"));
                // Dmitry 36 (a man), Irina 30, Tatiana 39; not Alexey 41, Ekaterina 45, Svetlana 42, Olga 28.
                Assert.Equal(new[] { 13, 7, 5 }.Select(Seeded), feed.Moms.Select(m => m.ServerId).Where(near.Contains));

                feed.MapTabCommand.Execute(null);
                Assert.True(feed.MapTabIsVisible && !feed.MomsTabIsVisible);
                feed.MomsTabCommand.Execute(null);
                Assert.True(feed.MomsTabIsVisible && !feed.MapTabIsVisible);

                // Each swipe records the top card before it leaves. Exiting with false, to the
                // right, counts as a like; with true, to the left, as a dislike.
                swipes.Add((feed.Moms[0].ServerId, true));
                feed.OnCardExitedCommand.Execute(false); // right
                swipes.Add((feed.Moms[0].ServerId, false));
                feed.OnCardExitedCommand.Execute(true); // left
                swipes.Add((feed.Moms[0].ServerId, true));
                feed.Moms[0].OpenProfileCommand.Execute(null);
                await Until(() => Presenter.Last<UserProfileViewModel>() != null);
                var profile = Presenter.Last<UserProfileViewModel>();
                // A like from a card's profile closes the profile and drops that mom from the
                // feed, like the two swipes.
                profile.LikeCommand.Execute(null);
                Assert.Contains(profile, Presenter.Closed);
                Assert.DoesNotContain(feed.Moms, m => swipes.Any(s => s.Id == m.ServerId));

                // A "like" item of the chat list: the profile's dislike goes to the back end, not to the feed.
                var top = feed.Moms[0];
                await _navigation.Navigate<UserProfileViewModel, ProfileData>(new ProfileData { UserId = Seeded(2), IsOpenFromChats = true });
                var fromChats = Presenter.Last<UserProfileViewModel>();
                await Until(() => fromChats.UserFullName != null);
                fromChats.DislikeCommand.Execute(null);
                swipes.Add((Seeded(2), false));
                Assert.Contains(fromChats, Presenter.Closed);
                // The feed's top card is unchanged, and the notification dialog has been requested
                // once.
                Assert.Same(top, feed.Moms[0]);
                Assert.Single(Device.Calls, c => c == "ShowNotificationDialog");
            }
            finally
            {
                TestApp.Resolve<IChatService>().Stop();
            }

            // Each of them liking this user back matches it where it liked her, and only there.
            foreach (var (id, like) in swipes)
            {
                await TestApp.LogInAs(id);
                await TestApp.Resolve<IFeedDataManager>().LikeMom(me);
                var chats = TestApp.Resolve<IChatsDataManager>();
                var matched = (await chats.GetChats(true)).Any(c => c.UserId == me);
                // Polls up to 50 times at 100 ms, about 5 seconds, only when a match is expected.
                // After a dislike it checks once, so an absent chat is not waited for.
                for (var i = 0; like && !matched && i < 50; i++)
                {
                    await Task.Delay(100); // this user's like may still be on its way
                    matched = (await chats.GetChats(true)).Any(c => c.UserId == me);
                }

                Assert.Equal(like, matched);
            }
        }
    }
}
