/*
 * Drives the chat, children, settings and emotional-support jobs end to end. Each test starts a
 * fresh App, logs a user in through TestApp and opens view models through navigation. It then runs
 * their commands and checks three things: what the test presenter showed or closed, what the
 * device stub recorded in Device.Calls, and what the data managers read back from the back end.
 * MatchAndOpenChats and OpenChat build the usual starting point: a new user matched with seeded
 * moms, on a loaded chat list, with one chat open. Tests that make a chat appear stop IChatService
 * in a finally block so the live connection ends with the test.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices;
using MomApp.Core.ViewModels;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Xunit;
using static MomApp.Core.Tests.TestApp;

namespace MomApp.Core.Tests
{
    // The children, chat, settings and emotional-support jobs through the view
    // models the navigation service of a started App builds, against the back end (stubs/Backend).
    public class ChatJobsTests
    {
        /// <summary>
        /// Ids of two seeded back-end users. Because each likes back, a like from the test user
        /// turns into a match with a chat of its own.
        /// </summary>
        private const string Anna = "10000000-0000-0000-0000-000000000001"; // likes back
        private const string Olga = "10000000-0000-0000-0000-000000000002"; // likes back

        /// <summary>
        /// xUnit builds a new instance for every test, so each test runs against its own freshly
        /// started App.
        /// </summary>
        public ChatJobsTests()
        {
            TestApp.Start();
        }

        // The navigation service of the app started last.
        private static IMvxNavigationService Navigation => TestApp.Resolve<IMvxNavigationService>();

        // A new user who has matched the given seeded moms, on the chat list once it has loaded.
        private static async Task<ChatsViewModel> MatchAndOpenChats(params string[] moms)
        {
            // A brand-new user has no earlier matches or chats, so the lists checked later hold
            // only what this test makes.
            await TestApp.LogInNewUser();
            // Each like reaches the back end before the list opens, so the first load already
            // contains the matches.
            foreach (var mom in moms)
            {
                await TestApp.Resolve<IFeedDataManager>().LikeMom(mom);
            }

            var chats = await Open<ChatsViewModel>();
            // Waiting for both loads means the list shows the likes made above, not only the
            // cached state.
            await AppearAndLoad(chats);
            return chats;
        }

        // The list loads twice on appear: from the cache, then fresh in the background.
        private static async Task AppearAndLoad(ChatsViewModel chats)
        {
            var loads = 0;
            // Each completed load raises one NewMatches change. A count of 2 therefore means the
            // cached load and the fresh one have both finished.
            PropertyChangedEventHandler counter = (s, e) => loads += e.PropertyName == nameof(ChatsViewModel.NewMatches) ? 1 : 0;
            chats.PropertyChanged += counter;
            chats.ViewAppeared();
            await Until(() => loads == 2);
            // Unsubscribing stops the counter from running on later reloads in the calling test.
            chats.PropertyChanged -= counter;
        }

        private static async Task<ChatViewModel> OpenChat(ChatItemViewModel item)
        {
            item.OpenChatCommand.Execute(null);
            // Opening runs asynchronously. The chat is taken only once the last shown
            // ChatViewModel carries this item's user name as its title, so an older chat for
            // another user is not picked up.
            await Until(() => Presenter.Last<ChatViewModel>()?.Title == item.UserName);
            return Presenter.Last<ChatViewModel>();
        }

        [Fact]
        public async Task Children_AddEditAndDeleteInTheEditor_AndDoneSavesTheListAndMovesTheWizardOn()
        {
            await TestApp.LogInNewUser();
            var settings = TestApp.Resolve<IUserSettings>();
            var children = await Open<ChildrenViewModel>();

            // Each round opens a fresh editor through AddNewChildCommand, fills it in one tuple
            // assignment, and expects Done to close it.
            foreach (var (name, birthday, gender) in new[] { ("Петя", new DateTime(2020, 3, 5), Gender.Male), ("Маша", new DateTime(2023, 7, 14), Gender.Female) })
            {
                children.AddNewChildCommand.Execute(null);
                var editor = Presenter.Last<ChildViewModel>();
                (editor.Name, editor.Birthday, editor.Gender) = (name, birthday, gender);
                editor.DoneCommand.Execute(null);
                Assert.Contains(editor, Presenter.Closed);
            }

            children.Children[0].GoToEditChildCommand.Execute(null);
            var edit = Presenter.Last<ChildViewModel>();
            // The editor of an existing child is prefilled and offers Delete.
            Assert.Equal(("Петя", true), (edit.Name, edit.DeleteButtonIsVisible));
            edit.Name = "Пётр";
            edit.DoneCommand.Execute(null);
            children.Children[1].GoToEditChildCommand.Execute(null);
            Presenter.Last<ChildViewModel>().DeleteCommand.Execute(null);

            // The edit and the delete reach both the page's list and settings.Profile at once,
            // before the page's own Done is pressed.
            Assert.Equal(new[] { "Пётр" }, children.Children.Select(c => c.Name));
            Assert.Equal(new[] { "Пётр" }, settings.Profile.Children.Select(c => c.Name));
            // Done on the page saves the list and moves the wizard on to interests.
            children.DoneCommand.Execute(null);

            await Until(() => Presenter.Last<InterestsViewModel>() != null);
            Assert.Contains(children, Presenter.Closed);
            Assert.False(settings.IsNeedAddChildren);
            children.ViewDestroy();
            // After Done and ViewDestroy, exactly one RegistrationSetChildren event has been
            // logged.
            Assert.Single(Device.Calls, c => c.StartsWith("Event RegistrationSetChildren"));
            // Saving to the back end runs in the background, so the test polls until the stored
            // list holds the single remaining child.
            await Until(async () => (await TestApp.Resolve<IChildrenDataManager>().GetChildren()).Count == 1);
            var reopened = await Open<ChildrenViewModel>();
            await Until(() => reopened.Children.Count == 1);
            var child = reopened.Children[0].Child;
            // A freshly opened page loads that child back with the edited name and the first
            // child's original birthday and gender.
            Assert.Equal(("Пётр", new DateTime(2020, 3, 5), Gender.Male), (child.Name, child.BirthDay, child.Gender));

            // Closed before the stored children have loaded, the page leaves them as they are.
            Mvx.IoCProvider.IoCConstruct<ChildrenViewModel>().ViewDestroy();
            // If the empty, not-yet-loaded list had been written back, the profile would now have
            // no children.
            Assert.Equal(new[] { "Пётр" }, settings.Profile.Children.Select(c => c.Name));
        }

        [Fact]
        public async Task ChatList_ShowsNewMatches_AnItemOpensItsChat_AndASentMessageMovesItToMessages()
        {
            // Both matches are new matches, and no chat has messages yet, so Chats is empty.
            var chats = await MatchAndOpenChats(Anna, Olga);
            Assert.Empty(chats.Chats);
            // Opening the list leads to a rate-us request on the device, which is awaited before
            // going on.
            await Until(() => Device.Calls.Contains("ShowRateUsDialogIfNeeded"));

            var chat = await OpenChat(chats.NewMatches.Single(c => c.UserName == "Анна"));
            // ViewAppeared starts the chat's live connection, which the finally block stops.
            chat.ViewAppeared();
            try
            {
                await Until(() => chat.Messages != null);
                // Text made only of whitespace is not sent: nothing is added to Messages.
                chat.MessageText = "\n";
                chat.SendMessageCommand.Execute(null);
                Assert.Empty(chat.Messages);

                // The leading newline is trimmed from the sent text. The message counts as the
                // user's own, the input box is cleared, and SendIsWaiting turns false once the
                // back end has taken it.
                chat.MessageText = "\nПривет! Гуляем завтра?";
                chat.SendMessageCommand.Execute(null);
                var sent = chat.Messages.Single();
                await Until(() => !sent.SendIsWaiting);
                Assert.Equal(("Привет! Гуляем завтра?", true, ""), (sent.Text, sent.IsUserMessage, chat.MessageText));

                // A fresh load moves the chat that now has a message from new matches to chats,
                // with the sent text as its last message. The other match stays a new match.
                await AppearAndLoad(chats);
                Assert.Equal(new[] { ("Анна", sent.Text) }, chats.Chats.Select(c => (c.UserName, c.LastMessage)));
                Assert.Equal(new[] { "Ольга" }, chats.NewMatches.Select(c => c.UserName));
            }
            finally
            {
                TestApp.Resolve<IChatService>().Stop();
            }
        }

        [Fact]
        public async Task ChatList_ThatFailsToLoadOnAppear_LeavesTheAppRunning()
        {
            // Loading fails for this user, so the loading flag must still reset and the app must
            // go to login rather than stop.
            await TestApp.LogInNewUserWhoseSessionCantBeRenewed();

            var chats = await Open<ChatsViewModel>();
            chats.ViewAppeared();
            await Until(() => !chats.ChatsIsLoading && Presenter.Last<LoginViewModel>() != null);
        }

        [Fact]
        public async Task BotChat_AnswersArriveLive_AreMarkedRead_AndTheHistoryPagesTwentyAtATime()
        {
            // The psychotherapist profile opens a chat with a bot that answers every question.
            await TestApp.LogInNewUser();
            var chats = await Open<ChatsViewModel>();
            var profile = await Open<PsychotherapistProfileViewModel>();
            await profile.OpenChatCommand.ExecuteAsync();
            var chat = Presenter.Last<ChatViewModel>();
            chat.ViewAppeared();
            try
            {
                // The empty-chat placeholder shows before the first question is sent.
                await Until(() => chat.PlaceholderEnable);
                // Each round adds a question and its answer, so after round i the chat holds 2·i
                // messages with none waiting. For example, after round 3 it holds 6. Eleven rounds
                // make 22 messages, more than one page of 20.
                for (var i = 1; i <= 11; i++)
                {
                    chat.MessageText = "Вопрос " + i;
                    chat.SendMessageCommand.Execute(null);
                    await Until(() => chat.Messages.Count == 2 * i && !chat.Messages.Any(m => m.SendIsWaiting));
                }

                var answer = chat.Messages.Last();
                Assert.False(answer.IsUserMessage);
                Assert.StartsWith("Спасибо", answer.Text);
                // The chat list, opened but never made to appear, still picks up the bot's latest
                // answer live.
                await Until(() => chats.Chats?.SingleOrDefault()?.LastMessage == answer.Text);
                // Answers that arrive while the chat is open are marked read on the back end, so
                // the unread count falls to zero.
                await Until(async () => (await TestApp.Resolve<IChatsDataManager>().GetChats(true)).Single().UnreadMessagesCount == 0);

                // Reopening loads only the newest 20 messages. One more LoadMessages call fetches
                // the remaining 2, after which the whole history matches the first chat, in the
                // same order.
                await profile.OpenChatCommand.ExecuteAsync();
                var reopened = Presenter.Last<ChatViewModel>();
                reopened.ViewAppeared();
                await Until(() => reopened.Messages?.Count == 20);
                await reopened.LoadMessages();
                Assert.Equal(chat.Messages.Select(m => (m.Text, m.IsUserMessage)), reopened.Messages.Select(m => (m.Text, m.IsUserMessage)));
            }
            finally
            {
                TestApp.Resolve<IChatService>().Stop();
            }
        }

        [Fact]
        public async Task ChatReport_BansAndHidesTheChatForBoth_AndDeleteOnlyHidesItForTheUser()
        {
            var chats = await MatchAndOpenChats(Anna, Olga);
            var annaChat = await OpenChat(chats.NewMatches.Single(c => c.UserName == "Анна"));
            // The id is read while the item is still under NewMatches, since the report removes it
            // from there.
            var annaChatId = chats.NewMatches.Single(c => c.UserName == "Анна").Id;
            annaChat.ReportCommand.Execute(null);
            // The report dialog is handed both the reported user's id and the chat id.
            Assert.Contains($"SendReportFromChat {Anna} {annaChatId}", Device.Calls);
            // Picking a reason bans the user and closes the chat.
            Device.ReportAction("Спам и реклама");
            await Until(() => Presenter.Closed.Contains(annaChat));

            // Only the other match is left, so Single picks it.
            var olgaChat = await OpenChat(chats.NewMatches.Single());
            var olgaChatId = chats.NewMatches.Single().Id;
            olgaChat.ReportCommand.Execute(null);
            // Delete also closes the chat, but it sends no report.
            Device.DeleteAction();
            await Until(() => Presenter.Closed.Contains(olgaChat));

            Assert.Empty(chats.NewMatches);
            Assert.Empty(await TestApp.Resolve<IChatsDataManager>().GetChats(true));
            // Logged in as each mom: the reported chat is gone for her as well, while the deleted
            // one is still in her list.
            await TestApp.LogInAs(Anna);
            Assert.DoesNotContain(await TestApp.Resolve<IChatsDataManager>().GetChats(true), c => c.Id == annaChatId);
            await TestApp.LogInAs(Olga);
            Assert.Contains(await TestApp.Resolve<IChatsDataManager>().GetChats(true), c => c.Id == olgaChatId);
        }

        [Fact]
        public async Task ProfileReport_OfAMatchedUser_BansThem_AndClosesTheChatItWasOpenedFrom()
        {
            var chats = await MatchAndOpenChats(Anna);
            var chat = await OpenChat(chats.NewMatches.Single());
            chat.OpenProfileCommand.Execute(null);
            // Photos being set is the sign that the profile has loaded.
            await Until(() => Presenter.Last<UserProfileViewModel>()?.Photos != null);
            var profile = Presenter.Last<UserProfileViewModel>();

            profile.ReportCommand.Execute(null);
            Assert.Contains($"SendReportFromProfile {Anna} True", Device.Calls);
            var published = false;
            // The subscription lives only for the report. A CloseChatMessage on the messenger is
            // what tells the chat the profile came from to close.
            using (TestApp.Resolve<IMvxMessenger>().Subscribe<CloseChatMessage>(m => published = true))
            {
                Device.ReportAction("Оскорбления");
                await Until(() => published);
            }

            // The chat is made to appear again, as when the profile closes over it, before the
            // test checks that it closed.
            chat.ViewAppeared();
            Assert.Contains(profile, Presenter.Closed);

            Assert.Contains(chat, Presenter.Closed);
            // The ban removes the chat from the user's list on the back end as well.
            Assert.Empty(await TestApp.Resolve<IChatsDataManager>().GetChats(true));
        }

        [Fact]
        public async Task Settings_OpenedFromAChat_SaveTheTogglesOnLeaving_AndHandRatingFeedbackAndPrivacyOn()
        {
            var chats = await MatchAndOpenChats(Anna);
            (await OpenChat(chats.NewMatches.Single())).GoToSettingsCommand.Execute(null);
            var settings = Presenter.Last<SettingsViewModel>();
            settings.ViewAppeared();
            // The Settings event is logged once the stored toggles have loaded, so it is awaited
            // before they are read.
            await Until(() => Device.Calls.Contains("Event Settings"));
            // Both notification toggles start on for a new user.
            Assert.True(settings.MatchNotificationsOn && settings.MessageNotificationsOn);

            var userId = TestApp.Resolve<IUserSettings>().UserId;
            settings.RateAppCommand.Execute(null);
            settings.SendEmailCommand.Execute(null);
            // TakeLast(2) also checks the order: the rating dialog first, then a feedback call
            // carrying the user id.
            Assert.Equal(new[] { "ShowRateUsDialog", $"SendFeedback 1.0 {userId}" }, Device.Calls.TakeLast(2));
            settings.OpenPrivacyPolicyCommand.Execute(null);
            Assert.Equal("https://service.example/privacy", Presenter.Last<WebPageViewModel>().Url);
            settings.OpenLicenseCommand.Execute(null);
            Assert.Equal("https://service.example/license", Presenter.Last<WebPageViewModel>().Url);

            // Toggles are saved only when the view disappears, in the background. Only the changed
            // toggle flips.
            settings.MatchNotificationsOn = false;
            settings.ViewDisappeared();
            var notifications = TestApp.Resolve<INotificationDataManager>();
            await Until(async () => !(await notifications.GetSettings()).ShowMatches);
            Assert.True((await notifications.GetSettings()).ShowMessages);

            // Another device: fresh local settings, the toggles come from the back end.
            TestApp.Start();
            await TestApp.LogInAs(userId);
            var elsewhere = await Open<SettingsViewModel>();
            // Before it appears, the fresh screen shows the default; the value saved on the back
            // end arrives with the load.
            Assert.True(elsewhere.MatchNotificationsOn);
            elsewhere.ViewAppeared();
            await Until(() => Device.Calls.Contains("Event Settings"));
            Assert.Equal((false, true), (elsewhere.MatchNotificationsOn, elsewhere.MessageNotificationsOn));
        }

        [Fact]
        public async Task DeleteAccount_AsksFirst_ThenLogsOutAndLeavesOthersFeeds()
        {
            // Random offsets of under one degree give the test a spot unlikely to be shared with
            // other runs, so the feed there holds few moms.
            var spot = new Location { Latitude = -40 + new Random().NextDouble(), Longitude = 170 + new Random().NextDouble() };
            // A method group, not a value: each call resolves the feed manager again for whichever
            // login came last.
            Func<IFeedDataManager> feed = TestApp.Resolve<IFeedDataManager>; // of the user signed in
            var leaving = await TestApp.LogInNewUser();
            // With a brief profile set and moms fetched at the spot, the leaving user appears in
            // the other user's feed there.
            await TestApp.Resolve<IProfileManager>().UpdateBriefProfile("Вера", string.Empty, Gender.Female);
            await feed().GetMoms(spot);
            var other = await TestApp.LogInNewUser();
            Assert.Contains(await feed().GetMoms(spot), m => m.ServerId == leaving);

            await TestApp.LogInAs(leaving);
            var settings = await Open<SettingsViewModel>();
            settings.DeleteAccountCommand.Execute(null);
            // The confirmation alert offers three actions. The second one, cancel, has a null
            // action, so choosing it only closes the alert.
            Assert.Equal("Alert Хотите удалить аккаунт?: Удалить, Отмена, Написать разработчику", Device.Calls.Last());
            Assert.Null(Device.AlertActions[1]);
            // The third action opens the delete-reason form and does not delete.
            Device.AlertActions[2]();
            Assert.Equal("SendDeleteReason", Device.Calls.Last());
            // The first action deletes the account.
            Device.AlertActions[0]();

            await Until(() => Presenter.Last<LoginViewModel>() != null);
            // Deleting logs the user out: login is shown and the stored user id is cleared.
            Assert.Empty(TestApp.Resolve<IUserSettings>().UserId);
            // Login covers the settings screen, which saves the notification settings, then sends its analytics.
            settings.ViewDisappeared();
            // The "####" format writes a whole age with no padding or decimals, so 45 is written
            // as 45.
            await Until(() => Device.Calls.Contains("Event SettingsAgeMax Age=" + settings.MaxAge.ToString("####")));
            await TestApp.LogInAs(other);
            // Removal from others' feeds can lag, so the other user's feed is polled until the
            // deleted user is gone.
            await Until(async () => (await feed().GetMoms(spot)).All(m => m.ServerId != leaving));
        }

        [Fact]
        public async Task Tutorials_StepThroughOnce_AndTheEmotionalSupportTabOpensNewsAndPsychotherapists()
        {
            await TestApp.LogInNewUser();
            var userSettings = TestApp.Resolve<IUserSettings>();
            await Navigation.Navigate<TutorialViewModel, TutorialType>(TutorialType.Feed);
            var feed = Presenter.Last<TutorialViewModel>();
            // In the feed tutorial only Like shows at first; clicking it swaps to the Dislike
            // step.
            Assert.Equal((true, false), (feed.LikeVisibility, feed.DislikeVisibility));
            feed.ClickLikeCommand.Execute(null);
            Assert.Equal((false, true), (feed.LikeVisibility, feed.DislikeVisibility));
            feed.ClickDislikeCommand.Execute(null);
            await Navigation.Navigate<TutorialViewModel, TutorialType>(TutorialType.Chats);
            var chats = Presenter.Last<TutorialViewModel>();
            Assert.True(chats.MatchVisibility);
            chats.ClickMatchCommand.Execute(null);

            var tab = await Open<EmotionalSupportViewModel>();
            // The first appearance of the support tab shows its tutorial.
            tab.ViewAppeared();
            var support = Presenter.Last<TutorialViewModel>();
            Assert.True(support.EmotionalSupportVisibility);
            // The tab's initial pages are news and the psychotherapists list.
            await tab.ShowInitialViewModelsCommand.ExecuteAsync();
            Assert.NotNull(Presenter.Last<NewsViewModel>());
            Assert.NotNull(Presenter.Last<PsychotherapistsViewModel>());
            support.ClickEmotionalSupportCommand.Execute(null);

            // A second appearance shows no fourth tutorial. Each tutorial was shown once, all
            // three were closed in order, and the three flags that trigger them are cleared.
            tab.ViewAppeared();
            Assert.Equal(3, Presenter.Shown.OfType<TutorialViewModel>().Count());
            Assert.Equal(new[] { feed, chats, support }, Presenter.Closed.OfType<TutorialViewModel>());
            Assert.False(userSettings.IsFirstStart || userSettings.IsFirstMatch || userSettings.NeedShowEmotionalSupportTutorial);
        }
    }
}
