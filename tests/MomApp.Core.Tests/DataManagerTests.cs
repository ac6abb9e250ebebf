/*
 * Tests the services and data managers App registers, calling them directly rather than through
 * screens. Each test starts a fresh App and logs in through TestApp. It then calls login, profile,
 * photo, feed, like or chat methods and reads the results back through the same managers or
 * IUserSettings. Two tests overwrite the stored internal token to check the unauthorized path. In
 * the first, the manager refreshes the token and repeats the call. In the second, a failed refresh
 * logs the user out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;
using MomApp.Core.Services.WebRequest.Exceptions;
using MomApp.Core.Services.WebServices;
using MomApp.Core.ViewModels;
using Xunit;
using static MomApp.Core.Tests.TestApp;

namespace MomApp.Core.Tests
{
    // The services and data managers App registers, against the back end (stubs/Backend).
    public class DataManagerTests
    {
        private const string Anna = "10000000-0000-0000-0000-000000000001"; // likes back
        private const string Olga = "10000000-0000-0000-0000-000000000002"; // likes back

        /// <summary>
        /// Settings of the App started for this test, used to read and set login state.
        /// </summary>
        private readonly IUserSettings _settings;

        public DataManagerTests()
        {
            TestApp.Start();
            _settings = TestApp.Resolve<IUserSettings>();
        }

        [Fact]
        public async Task ProviderLogin_RegistersAnUnknownUserOnce_AndFailsOnABadToken()
        {
            var auth = Resolve<IInternalAuthDataManager>();
            // A random suffix gives a token the back end has not seen, so the first login
            // registers a new user.
            var externalToken = "ok:" + Guid.NewGuid().ToString("N");

            Assert.True(await auth.ObtainInternalTokenAsync("ok", externalToken));
            var userId = _settings.UserId;
            // A new user still needs a profile, children and interests, and is not the built-in
            // test user.
            Assert.True(_settings.IsNewUser && _settings.IsNeedCreateProfile && _settings.IsNeedAddChildren && _settings.IsNeedAddInterests);
            Assert.False(_settings.TestUserIsLogin);

            // Once a brief profile exists, a second login with the same token returns the same
            // user and no longer asks for a profile.
            await Resolve<IProfileManager>().UpdateBriefProfile("Вера", string.Empty, Gender.Female);
            Assert.True(await auth.ObtainInternalTokenAsync("ok", externalToken));
            Assert.Equal(userId, _settings.UserId);
            Assert.False(_settings.IsNeedCreateProfile);

            // A rejected token returns false and leaves the stored internal token as it was.
            var token = _settings.InternalToken;
            Assert.False(await auth.ObtainInternalTokenAsync("ok", "not-a-token"));
            Assert.Equal(token, _settings.InternalToken);
        }

        [Fact]
        public async Task Profile_BriefProfileAndBiography_AreSavedAndReadBack()
        {
            await TestApp.LogInNewUser();
            var profileManager = Resolve<IProfileManager>();

            await profileManager.UpdateBriefProfile("Мария", string.Empty, Gender.Female);
            await Resolve<IProfileService>().UpsertBiography("Люблю \"кофе\" и прогулки");
            await profileManager.LoadProfile();

            var profile = await profileManager.GetProfile();
            Assert.Equal("Мария", profile.Name);
            // Sex is stored as a string code: a female reads back as 1, and a male as 0 in
            // FeedJobsTests.
            Assert.Equal("1", profile.Sex);
            // Quotes in the biography survive the round trip.
            Assert.Equal("Люблю \"кофе\" и прогулки", profile.Bio);
        }

        [Fact]
        public async Task Profile_AvatarAndPhotos_AreUploadedAndDeleted()
        {
            await TestApp.LogInNewUser();
            var profileService = Resolve<IProfileService>();
            var jpeg = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 };

            var avatar = await Resolve<IProfileManager>().LoadAvatar(jpeg, "avatar", "avatar.jpg");
            await profileService.UploadPhoto(jpeg, "photo", "1.jpg");
            // UploadPhoto returns the user's whole photo list, so the second upload yields two
            // entries.
            var photos = await profileService.UploadPhoto(jpeg, "photo", "2.jpg");

            Assert.StartsWith("https://webapi.example/photos/", avatar);
            Assert.Equal(2, photos.Count);
            // The avatar URL becomes the profile's image.
            Assert.Equal(avatar, (await profileService.GetProfile()).ImageUrl);

            await profileService.DeletePhoto(photos[0].Url);
            Assert.Equal(new[] { photos[1].Url }, (await profileService.GetProfile()).PhotoUrls);

            // A second delete of the same photo fails with a 404 that carries the back end's
            // message.
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => profileService.DeletePhoto(photos[0].Url));
            Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
            Assert.Equal("Photo not found", error.Response.Message);
        }

        [Fact]
        public async Task Feed_HandsOutCachedMomsBeforeLoadingMore()
        {
            await TestApp.LogInNewUser();
            var feed = Resolve<IFeedDataManager>();
            var location = Device.UserLocation;
            var moms = await feed.GetMoms(location);

            // Cached moms are handed out first: after two are cached, the next GetMoms returns
            // exactly those two, in order.
            feed.CacheMoms(moms.Take(2).ToList());
            Assert.Equal(moms.Take(2).Select(m => m.ServerId), (await feed.GetMoms(location)).Select(m => m.ServerId));
        }

        [Fact]
        public async Task Like_OfAMomWhoLikesBack_MakesAChat_AndTheCacheServesUntilReloaded()
        {
            await TestApp.LogInNewUser();
            var feed = Resolve<IFeedDataManager>();
            var chats = Resolve<IChatsDataManager>();

            await feed.LikeMom(Anna);
            // GetChats(true) reloads from the back end.
            Assert.Equal(new[] { Anna }, (await chats.GetChats(true)).Select(c => c.UserId));

            await feed.LikeMom(Olga);
            // GetChats(false) serves the cache, which still holds one chat after the second like.
            Assert.Single(await chats.GetChats(false));
            // The reload order is not relied on, so ids are sorted descending; Olga's id ends in 2
            // and sorts first.
            Assert.Equal(new[] { Olga, Anna }, (await chats.GetChats(true)).Select(c => c.UserId).OrderByDescending(id => id));
        }

        [Fact]
        public async Task Unauthorized_RefreshesTheTokenThroughTheSocialManager_AndRepeatsTheCall()
        {
            var userId = await TestApp.LogInNewUser();
            // An invalid token makes the next call get an unauthorized reply. The manager
            // refreshes the token through the social manager and repeats the call, and the user
            // stays the same.
            _settings.InternalToken = "expired";

            await Resolve<IProfileManager>().LoadProfile();

            Assert.NotNull(_settings.Profile);
            Assert.NotEqual("expired", _settings.InternalToken);
            Assert.Equal(userId, _settings.UserId);

            // A like repeated after the refresh sends the same id: Anna likes back, so it makes the chat.
            _settings.InternalToken = "expired";
            await Resolve<IFeedDataManager>().LikeMom(Anna);
            Assert.Equal(new[] { Anna }, (await Resolve<IChatsDataManager>().GetChats(true)).Select(c => c.UserId));
        }

        [Fact]
        public async Task Unauthorized_WhenTheRefreshFails_LogsOut()
        {
            await TestApp.LogInNewUserWhoseSessionCantBeRenewed();

            // Record.ExceptionAsync absorbs the failing call. The test then checks that the token
            // and user id were cleared and login shown.
            await Record.ExceptionAsync(() => Resolve<IChildrenDataManager>().GetChildren());

            Assert.Empty(_settings.InternalToken);
            Assert.Empty(_settings.UserId);
            Assert.NotNull(TestApp.Presenter.Last<LoginViewModel>());
        }
    }
}
