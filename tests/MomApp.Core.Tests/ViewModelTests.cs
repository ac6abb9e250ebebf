using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.HttpWebServer;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices;
using MomApp.Core.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Xunit;
using static MomApp.Core.Tests.TestApp;

namespace MomApp.Core.Tests
{
    // The view models the core navigates to, built by the navigation service of a started App,
    // against the back end (stubs/Backend).
    public class ViewModelTests
    {
        /// <summary>
        /// Also the id the test login signs in as and the profile the photo test opens.
        /// </summary>
        private const string Anna = "10000000-0000-0000-0000-000000000001"; // likes back

        /// <summary>
        /// Resolved once per test from the app the constructor starts, so it belongs to that app's
        /// container.
        /// </summary>
        private readonly IMvxNavigationService _navigation;

        public ViewModelTests()
        {
            TestApp.Start();
            _navigation = TestApp.Resolve<IMvxNavigationService>();
        }

        [Fact]
        public async Task SplashOnAndroid_InitsEveryEnabledSignIn_AndOpensLoginWhenNoneIsSignedIn()
        {
            var webServer = (HttpWebServer)TestApp.Resolve<IHttpWebServer>();
            // The web server gets a wildcard prefix on a free port before the app starts, and the
            // finally block stops it so no listener outlives the test.
            webServer.AccessUrl = "http://*:" + WebConsoleTests.FreePort() + "/";
            await TestApp.Resolve<IMvxAppStart>().StartAsync();
            try
            {
                // The splash's work starts when its view appears and continues asynchronously, so
                // the check polls for the login screen. With no one signed in, the geolocation
                // step must never be reached.
                Presenter.Last<SplashViewModel>().ViewAppeared();

                await Until(() => Presenter.Last<LoginViewModel>() != null);
                Assert.DoesNotContain(Presenter.Shown, vm => vm is GeoViewModel);
            }
            finally
            {
                webServer.Stop();
            }
        }

        [Fact]
        public async Task Logout_OpensLogin_WhoseTestLoginMovesTheWizardOn()
        {
            // A user is signed in first, so Logout has a session to end and sends the app back to
            // the login screen.
            await TestApp.LogInNewUser();
            TestApp.Resolve<IUserManager>().Logout();
            await Until(() => Presenter.Last<LoginViewModel>() != null);

            var login = Presenter.Last<LoginViewModel>();
            // Pins which sign-in commands are enabled in this setup: the Facebook command refuses
            // to run, while the VK one may.
            Assert.False(login.FacebookLoginCommand.CanExecute(null));
            Assert.True(login.VkLoginCommand.CanExecute(null));
            // The test login takes a user id rather than a provider token.
            login.TestUserId = Anna;
            await login.TestLoginCommand.ExecuteAsync();

            // A successful login closes the login screen and moves to the geolocation step exactly
            // once. The user id, the test-login flag, the current social manager and the profile
            // loaded from the back end must then all match.
            await Until(() => Presenter.Closed.Contains(login));
            Assert.Single(Presenter.Shown.OfType<GeoViewModel>());
            Assert.Equal(Anna, TestApp.Resolve<IUserSettings>().UserId);
            Assert.True(TestApp.Resolve<IUserSettings>().TestUserIsLogin);
            Assert.Same(TestApp.Social["fake"], TestApp.Resolve<ISocialManager>());
            Assert.Equal("Анна Смирнова", TestApp.Resolve<IUserSettings>().Profile.Name);
        }

        [Fact]
        public async Task Interests_PicksAreSavedAndShownAgain_UpToFive_AndDoneMovesTheWizardOn()
        {
            await TestApp.LogInNewUser();
            var settings = TestApp.Resolve<IUserSettings>();
            // A new user has no interests yet, so the flag that sends the wizard to this step is
            // set.
            Assert.True(settings.IsNeedAddInterests);

            var interests = await Open<InterestsViewModel>();
            Assert.Equal(41, interests.Interests.Count);
            Assert.DoesNotContain(interests.Interests, i => i.IsChecked);
            var limitReached = 0;
            interests.InterestsLimitReached += () => limitReached++;
            // Ids are 1-based, hence index id - 1. Six picks run against a limit of five. The
            // first five are checked; the sixth (id 40, index 39) raises InterestsLimitReached
            // once and stays unchecked.
            foreach (var id in new[] { 3, 12, 16, 22, 31, 40 })
            {
                interests.Interests[id - 1].SelectUnselectCommandCommand.Execute(null);
            }

            Assert.Equal(1, limitReached);
            Assert.False(interests.Interests[39].IsChecked);
            // Done saves the picks, clears the flag and closes the screen. A second instance then
            // reloads exactly the five saved ids, and index 11 holds the interest with id 12.
            await interests.DoneCommand.ExecuteAsync();

            Assert.Contains(interests, Presenter.Closed);
            Assert.False(settings.IsNeedAddInterests);
            var reloaded = await Open<InterestsViewModel>();
            Assert.Equal(new[] { 3, 12, 16, 22, 31 }, reloaded.Interests.Where(i => i.IsChecked).Select(i => i.Id));
            Assert.Equal("Фитнес", reloaded.Interests[11].Name);
        }

        [Fact]
        public async Task MutualLike_OpensMatch_WhichMarksItReadAndOpensTheChat()
        {
            await TestApp.LogInNewUser();
            var chatService = TestApp.Resolve<IChatService>();
            // The chat service must be running for the match to arrive; the finally block stops
            // it.
            await chatService.InitAndStart();
            try
            {
                // Anna likes back, so this like becomes mutual and the match screen appears
                // asynchronously.
                await TestApp.Resolve<IFeedDataManager>().LikeMom(Anna);
                await Until(() => Presenter.Last<MatchViewModel>() != null);

                var match = Presenter.Last<MatchViewModel>();
                Assert.Equal("Анна", match.UserName);
                // Opening the chat closes the match, shows a chat titled with the first name, and
                // marks the match notification on that chat as read.
                await match.OpenChatCommand.ExecuteAsync();

                Assert.Contains(match, Presenter.Closed);
                Assert.Equal("Анна", Presenter.Last<ChatViewModel>().Title);
                var chat = (await TestApp.Resolve<IChatsService>().GetAllChats()).Single(c => c.User.Id == Anna);
                Assert.True(chat.MatchNotificationHasRead);
            }
            finally
            {
                chatService.Stop();
            }
        }

        [Fact]
        public async Task News_ShowsFivePostsAPage_AndTheCachedPagesOnReopen()
        {
            await TestApp.LogInNewUser();

            var news = await Open<NewsViewModel>();
            Assert.Equal(5, news.Posts.Count);
            await news.LoadNextPageCommand.ExecuteAsync();
            await news.LoadNextPageCommand.ExecuteAsync();
            await news.LoadNextPageCommand.ExecuteAsync();

            // After three more loads the list holds 12 posts with no repeated text, so no post
            // comes back on a later page.
            Assert.Equal(12, news.Posts.Count);
            Assert.Equal(12, news.Posts.Select(p => p.Text).Distinct().Count());
            var reopened = await Open<NewsViewModel>();
            // A new instance starts from the cache, which gives back exactly the first ten posts
            // in the same order, not all twelve.
            Assert.Equal(news.Posts.Take(10).Select(p => p.Text), reopened.Posts.Select(p => p.Text));
        }

        [Fact]
        public async Task EachPsychotherapistCard_OpensItsProfile_WhoseChatIsWithItsBot()
        {
            await TestApp.LogInNewUser();
            var list = await Open<PsychotherapistsViewModel>();

            // Maps each card index to the profile view model type it opens and to the user id of
            // its bot.
            var expected = new[]
            {
                (typeof(PsychotherapistProfileViewModel), "30000000-0000-0000-0000-000000000000"),
                (typeof(PsychotherapistProfileAlexeyViewModel), "40000000-0000-0000-0000-000000000000")
            };
            for (var card = 0; card < 2; card++)
            {
                var psychotherapist = list.PsychotherapistsList[card];
                // The profile opens asynchronously, so the wait lasts until the newest shown view
                // model is a psychotherapist profile. Its chat is titled with the card's name, and
                // the chat list then holds a chat with the bot user whose first name is that name.
                psychotherapist.GoToSettingsCommand.Execute(null);
                await Until(() => Presenter.Shown.Last() is BasePsychotherapistProfileViewModel);
                var profile = Presenter.Shown.Last();
                Assert.Equal(expected[card].Item1, profile.GetType());

                await ((BasePsychotherapistProfileViewModel)profile).OpenChatCommand.ExecuteAsync();
                Assert.Equal(psychotherapist.Name, Presenter.Last<ChatViewModel>().Title);
                var chats = await TestApp.Resolve<IChatsService>().GetAllChats();
                Assert.Equal(psychotherapist.Name, chats.Single(c => c.User.Id == expected[card].Item2).User.FirstName);
            }

            // A new user whose session can't be renewed: neither the chat list nor the bot chat loads.
            await TestApp.LogInNewUserWhoseSessionCantBeRenewed();
            // Counting the shown view models first lets the wait detect the new profile, even
            // though it has the same type as the earlier ones.
            var shown = Presenter.Shown.Count;
            list.PsychotherapistsList[0].GoToSettingsCommand.Execute(null);
            await Until(() => Presenter.Shown.Count > shown);
            var failing = (BasePsychotherapistProfileViewModel)Presenter.Shown.Last();
            await failing.OpenChatCommand.ExecuteAsync();
            // The profile still opens, but with the session lost its chat command must not show a
            // chat.
            Assert.IsNotType<ChatViewModel>(Presenter.Shown.Last());
        }

        [Fact]
        public async Task Main_ShowsFeedChatsAndEmotionalSupportTabs()
        {
            await TestApp.LogInNewUser();
            var main = await Open<MainViewModel>();

            // Showing the initial view models puts up one instance of each tab.
            await main.ShowInitialViewModelsCommand.ExecuteAsync();

            Assert.NotNull(Presenter.Last<FeedViewModel>());
            Assert.NotNull(Presenter.Last<ChatsViewModel>());
            Assert.NotNull(Presenter.Last<EmotionalSupportViewModel>());
        }

        [Fact]
        public async Task FeedCard_OpensTheProfile_AndInviteOpensInvite()
        {
            await TestApp.LogInNewUser();
            var feed = await Open<FeedViewModel>();
            // Loading starts when the view appears. The wait ends once moms arrive, and no mom may
            // appear twice.
            feed.ViewAppeared();
            try
            {
                await Until(() => feed.Moms?.Count > 0);
                Assert.Equal(feed.Moms.Count, feed.Moms.Distinct().Count());

                var mom = feed.Moms[0];
                mom.OpenProfileCommand.Execute(null);
                await Until(() => Presenter.Last<UserProfileViewModel>() != null);
                // The profile opened from the card shows that card user's full name.
                Assert.Equal(mom.User.Name, Presenter.Last<UserProfileViewModel>().UserFullName);

                feed.InviteCommand.Execute(null);
                await Until(() => Presenter.Last<InviteViewModel>() != null);
                Assert.Contains("Event InviteSent Source=Feed", TestApp.Device.Calls);
            }
            finally
            {
                TestApp.Resolve<IChatService>().Stop();
            }
        }

        [Fact]
        public async Task ProfilePhoto_OpensFullScreen_AndCanBeDeletedOnlyWhereEditable()
        {
            await TestApp.LogInNewUser();
            // Anna's profile is opened as a matched user; its photos load asynchronously.
            await _navigation.Navigate<UserProfileViewModel, ProfileData>(new ProfileData { UserId = Anna, IsMatchedUser = true });
            var profile = Presenter.Last<UserProfileViewModel>();
            await Until(() => profile.Photos != null);

            var photo = profile.Photos.First();
            var deleted = new List<object>();
            // Collects the sender of each DeletePhotoMessage; disposing the token at the end
            // unsubscribes.
            var token = TestApp.Resolve<IMvxMessenger>().Subscribe<DeletePhotoMessage>(m => deleted.Add(m.Sender));
            // While the photo isn't editable, the delete command publishes nothing. After
            // IsEditable is set the second call publishes once, so exactly one sender, the photo,
            // is recorded.
            photo.DeletePhotoCommand.Execute(null);
            photo.IsEditable = true;
            photo.DeletePhotoCommand.Execute(null);
            Assert.Equal(new object[] { photo }, deleted);

            // Opening the photo shows the full-screen editor for the same photo.
            photo.OpenPhotoCommand.Execute(null);
            await Until(() => Presenter.Last<EditPhotoViewModel>() != null);
            Assert.Equal(photo.Photo, Presenter.Last<EditPhotoViewModel>().Photo);
            token.Dispose();
        }

        [Fact]
        public async Task NoInternet_OpensAfterASecondOffline_ReopensWhileOffline_AndClosesWhenBack()
        {
            // The network manager subscribes to the device's events before they are raised, so it
            // reacts to the disconnects that follow.
            TestApp.Resolve<INetworkManager>().Subscribe();
            // NetworkIsAvailable is set before the events, so the manager reads the same state the
            // events report.
            TestApp.Device.NetworkIsAvailable = false;
            TestApp.Device.SetNetwork(NetworkState.Disconnected);
            TestApp.Device.SetNetwork(NetworkState.Disconnected);

            await Until(() => Presenter.Last<NoInternetViewModel>() != null);
            var first = Presenter.Last<NoInternetViewModel>();
            // Closing the screen while still offline makes the manager show a new one, so the wait
            // ends when the newest differs from the first.
            await _navigation.Close(first);
            await Until(() => Presenter.Last<NoInternetViewModel>() != first);

            var second = Presenter.Last<NoInternetViewModel>();
            // Once back online the second screen closes, and only two were ever shown.
            TestApp.Device.NetworkIsAvailable = true;
            TestApp.Device.SetNetwork(NetworkState.ConnectedWifi);
            await Until(() => Presenter.Closed.Contains(second));
            Assert.Equal(2, Presenter.Shown.OfType<NoInternetViewModel>().Count());
        }
    }
}
