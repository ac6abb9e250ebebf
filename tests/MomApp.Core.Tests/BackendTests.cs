/*
 * Integration tests that start the app through TestApp, log users in against the back end and then
 * drive core services: matching and chat delivery over the hub, feature flags, remote logging, VK
 * news paging and Google token info. Expected values come either from the back end's data files,
 * found by DataFile, or from results an earlier step of the same test produced. LogInAs changes
 * the stored login, and clients built after it act for that user, as Anna's chat service shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Services;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebRequest;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;
using MvvmCross;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static MomApp.Core.Tests.TestApp;

namespace MomApp.Core.Tests
{
    // The core's hub client and its calls to api.example, googleapis and vk.com, as App registers them,
    // against the back end (stubs/Backend); the back end's data files are read here, not copied.
    public class BackendTests
    {
        private readonly IUserSettings _settings;

        /// <summary>
        /// xUnit builds a new instance for every test, so TestApp.Start runs before each one.
        /// </summary>
        public BackendTests()
        {
            TestApp.Start();
            _settings = TestApp.Resolve<IUserSettings>();
        }

        /// <summary>
        /// Walks up from the test binary's folder until a stubs/Backend folder holding the named
        /// file appears. If no ancestor has it, dir becomes null and the loop throws
        /// NullReferenceException.
        /// </summary>
        private static string DataFile(string name)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "Backend", name)))
            {
                dir = dir.Parent;
            }

            return File.ReadAllText(Path.Combine(dir.FullName, "stubs", "Backend", name));
        }

        [Fact]
        public async Task TwoUsersLikeEachOther_BothGetTheMatchAndTheChat_AndAMessageReachesTheOtherThroughChatService()
        {
            var annaId = await TestApp.LogInNewUser();
            var veraId = await TestApp.LogInNewUser();
            // Vera, the last one logged in, likes Anna first. The match forms only when Anna likes
            // her back further down.
            await TestApp.Resolve<IFeedDataManager>().LikeMom(annaId);
            var vera = TestApp.Resolve<IChatService>();
            await vera.InitAndStart();

            // Anna's own client: the stored token is hers when it is built.
            await TestApp.LogInAs(annaId);
            // IoCConstruct builds a new ChatService, which gives Anna a second client next to
            // Vera's resolved one.
            var anna = Mvx.IoCProvider.IoCConstruct<ChatService>();
            await anna.InitAndStart();
            var matches = new List<ChatEntity>();
            // Each entry records which client raised the event, so the test can check that the
            // message reached Vera and not Anna's own client.
            var received = new List<(IChatService To, MessageEntity Message)>();
            anna.MatchCreated += c => { lock (matches) matches.Add(c); };
            vera.MatchCreated += c => { lock (matches) matches.Add(c); };
            anna.MessageReceived += m => { lock (received) received.Add((anna, m)); };
            vera.MessageReceived += m => { lock (received) received.Add((vera, m)); };
            try
            {
                // Anna, now the stored login, likes Vera back. This second like is what creates
                // the match, and both clients must report it.
                await TestApp.Resolve<IFeedDataManager>().LikeMom(veraId);
                await Until(() => matches.Count == 2);
                // Each side's event names the other user, so the two User ids are Anna's and
                // Vera's in some order.
                Assert.Equal(new[] { annaId, veraId }.OrderBy(id => id), matches.Select(c => c.User.Id).OrderBy(id => id));
                // GetChats(true) lists Anna's chats. The single chat must have Vera as its UserId,
                // and both match events must carry its Id.
                var chat = (await TestApp.Resolve<IChatsDataManager>().GetChats(true)).Single();
                Assert.Equal(veraId, chat.UserId);
                Assert.All(matches, c => Assert.Equal(chat.Id, c.Id));

                // SendIsWaiting starts true. SendMessage must clear it and fill in the message's
                // Id.
                var message = new Message { ChatId = chat.Id, Text = "Привет! Гуляем завтра?", SendIsWaiting = true };
                await anna.SendMessage(message);
                Assert.False(message.SendIsWaiting);
                Assert.NotNull(message.Id);

                await Until(() => received.Count > 0);
                // Single expects exactly one delivery: the sender's client must not get its own
                // message back.
                var (to, arrived) = received.Single();
                Assert.Same(vera, to);
                Assert.Equal((message.Id, chat.Id, message.Text, annaId), (arrived.Id, arrived.ChatId, arrived.Text, arrived.User.Id));
                Assert.Equal(message.Id, (await vera.GetMessages(chat.Id, 0, 10)).Single().Id);

                // After the switch to Vera, her chat list must show the same chat with Anna as the
                // other user and the sent text as its last message.
                await TestApp.LogInAs(veraId);
                var veraChat = (await TestApp.Resolve<IChatsDataManager>().GetChats(true)).Single();
                Assert.Equal((chat.Id, annaId, message.Text), (veraChat.Id, veraChat.UserId, veraChat.LastMessage));
            }
            finally
            {
                // Both clients are stopped even when an assertion fails.
                anna.Stop();
                vera.Stop();
            }
        }

        [Fact]
        public async Task FeatureRetriever_AppliesTheFlagsOfFeaturesJson()
        {
            var flags = JsonConvert.DeserializeObject<Dictionary<string, bool>>(DataFile("features.json"));
            var featureSettings = TestApp.Resolve<IFeatureSettings>();
            foreach (var flag in flags)
            {
                // Each flag is first set to the opposite of its file value, found by property
                // name. The later check then passes only if Retrieve wrote every flag back.
                typeof(IFeatureSettings).GetProperty(flag.Key).SetValue(featureSettings, !flag.Value);
            }

            await TestApp.Resolve<IFeatureRetriever>().Retrieve();

            // Requiring six flags keeps the test from passing on an empty or short file.
            Assert.Equal(6, flags.Count);
            Assert.All(flags, flag => Assert.Equal(flag.Value, typeof(IFeatureSettings).GetProperty(flag.Key).GetValue(featureSettings)));
        }

        [Fact]
        public async Task LoggerService_SendMessage_ReachesApiLogs_WithTheDeviceId()
        {
            // A fresh GUID lets the test pick its own entry out of the shared log. The quotes and
            // Cyrillic check that the text survives the round trip.
            var text = "Ошибка \"чата\" " + Guid.NewGuid().ToString("N");

            TestApp.Resolve<ILoggerService>().SendMessage(text);

            JToken entry = null;
            // SendMessage is not awaited, so the test polls up to 50 times at 100 ms, about 5
            // seconds in all. LastOrDefault takes the newest matching entry.
            for (var i = 0; i < 50 && entry == null; i++)
            {
                await Task.Delay(100);
                var logs = await TestApp.Resolve<IWebRequest>().GetAsync("https://api.example/api/logs");
                entry = JArray.Parse(logs.Content).Select(l => l["Entry"]).LastOrDefault(e => e is JObject o && (string)o["text"] == text);
            }

            Assert.NotNull(entry);
            // The device id must match and must not be empty, so two empty values cannot pass
            // together.
            Assert.Equal(_settings.UserDeviceGuid, (string)entry["deviceId"]);
            Assert.NotEmpty(_settings.UserDeviceGuid);
        }

        [Fact]
        public async Task NewsFromVk_ReadsTheWallsPostsAndDates_TwentyAPageByOffset()
        {
            // Pairs each post's Text and Date from wall.json, in file order, as the expected
            // (Text, Published) values.
            var wall = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(DataFile("wall.json")).Select(p => (p["Text"], p["Date"])).ToList();
            var news = Mvx.IoCProvider.IoCConstruct<NewsFromVkDataManager>();

            var first = await news.GetNews(0);
            var second = await news.GetNews(1);

            // Page 0 must be posts 0-19 and page 1 posts 20-39. With 45 posts, for example, page 1
            // still holds 20. NotEmpty makes sure the offset page really has posts.
            Assert.Equal(wall.Take(20), first.Select(p => (p.Text, p.Published)));
            Assert.Equal(wall.Skip(20).Take(20), second.Select(p => (p.Text, p.Published)));
            Assert.NotEmpty(second);
        }

        [Fact]
        public async Task GoogleService_ReadsTheExpiryOfASignedInToken_AndTheErrorOfAnUnknownOne()
        {
            // Signs a new user in through Google, which leaves the token in
            // TestApp.Social["google"].
            await TestApp.LogInNewUser("google");
            var google = TestApp.Resolve<IGoogleService>();

            var info = await google.GetTokenInfo(TestApp.Social["google"].Token);
            // ExpiresTimestamp is in Unix seconds. The expiry must fall between now and one hour
            // and one minute ahead.
            var expires = DateTimeOffset.FromUnixTimeSeconds(info.ExpiresTimestamp);
            Assert.InRange(expires, DateTimeOffset.UtcNow, DateTimeOffset.UtcNow.AddHours(1).AddMinutes(1));
            Assert.Null(info.ErrorDescription);

            // An unknown token must give a result with a non-empty ErrorDescription.
            Assert.NotEmpty((await google.GetTokenInfo("not-a-token")).ErrorDescription);
        }
    }
}
