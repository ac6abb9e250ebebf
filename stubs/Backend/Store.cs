// Stand-in for the app's back end: the in-memory store behind webapi.example (users and their sign-in,
// feed, likes and matches, chats and messages, photos, settings, bans) and the data files it starts from.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Backend
{
    public class Child
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public DateTime BirthDate { get; set; }
        public string Sex { get; set; }
    }

    // Properties come from moms.json; fields are run-time state.
    public class User
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string UserName { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Sex { get; set; }
        public int Age { get; set; }
        public string Bio { get; set; } = "";
        public string Location { get; set; } = "";
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public List<Child> Children { get; set; } = new();
        public List<string> Interests { get; set; } = new();
        public int Photos { get; set; }
        public bool LikesBack { get; set; }
        public bool IsBot { get; set; }
        public bool EmotionalSupport { get; set; }
        public string AutoReply { get; set; }

        public string ImageUrl;
        public List<string> PhotoUrls = new();
        public bool Deactivated, NeedCreateProfile, NeedAddChildren, NeedAddInterests;
        public bool ShowMatches = true, ShowMessages = true;
        public HashSet<string> Likes = new(), Dislikes = new(), Bans = new();
    }

    public class Chat
    {
        public string Id = Guid.NewGuid().ToString();
        public string A, B;
        public DateTime DateCreated = DateTime.UtcNow;
        public HashSet<string> HiddenFor = new(), MatchReadBy = new();
        public string Other(string me) => me == A ? B : A;
        public bool Has(string userId) => userId == A || userId == B;
    }

    public class Message
    {
        public string Id = Guid.NewGuid().ToString();
        public string ChatId, SenderId, Text;
        public DateTime DatePosted = DateTime.UtcNow;
        public bool Read;
    }

    public record Interest(int Number, string Id, string Name);
    public record News(string Text, string Published);
    public record WallPost(string Text, string Date);

    public record UserEntity(
        [property: JsonPropertyName("id")] string Id, double Latitude, double Longitude, string UserName, string FirstName,
        string LastName, string Bio, int Age, SocialProfile SocialProfile, string UserProfileImageUrl,
        List<string> UserProfileAdditionalPhotosUrls, string Location, List<Child> Children, List<InterestEntity> Interests,
        long? DistanceInMeters, bool IsAdvertisementAccount);
    public record SocialProfile(string FirstName);
    public record InterestEntity(string Id);
    public record MessageEntity(string Id, string ChatId, string Text, DateTime DatePosted, UserEntity User);
    public record ChatEntity(string Id, DateTime DateCreated, int UnreadMessagesCount, bool MatchNotificationHasRead,
        MessageEntity LastMessage, UserEntity User);

    public static class Reply
    {
        public static IResult Ok(object value) => Results.Json(value, Store.Json, statusCode: 200);

        public static IResult Error(int status, string message) => Results.Json(new { Message = message }, Store.Json, statusCode: status);
    }

    public class StoreException : Exception
    {
        public int Status { get; }
        public StoreException(int status, string message) : base(message) { Status = status; }
    }

    public class Store
    {
        public const string WebApi = "https://webapi.example/";
        public static readonly TimeSpan TokenLifetime = TimeSpan.FromDays(1);

        public static readonly JsonSerializerOptions Json = new()
        {
            PropertyNamingPolicy = null,
            PropertyNameCaseInsensitive = true,
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
        };

        public readonly object Gate = new();
        public readonly Dictionary<string, User> Users = new(StringComparer.OrdinalIgnoreCase);
        public readonly List<Chat> Chats = new();
        public readonly List<Message> Messages = new();
        public readonly Dictionary<string, (byte[] Bytes, string Type)> Photos = new(StringComparer.OrdinalIgnoreCase);
        public readonly List<object> Logs = new();
        public readonly List<object> Reports = new();
        public readonly Dictionary<string, DateTime> GoogleTokens = new();
        public List<Interest> Interests;
        public List<News> News;
        public List<WallPost> Wall;
        public string Folder;
        public ChatsHub Hub;

        private readonly Dictionary<string, string> _external = new(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, (string UserId, DateTime Expires)> _tokens = new();
        private long _childId;

        public Store(string folder)
        {
            Folder = folder;
            Interests = Load<List<Interest>>("interests.json");
            News = Load<List<News>>("news.json").OrderByDescending(n => n.Published, StringComparer.Ordinal).ToList();
            Wall = Load<List<WallPost>>("wall.json");
            foreach (var user in Load<List<User>>("moms.json"))
            {
                Users[user.Id] = user;
                foreach (var child in user.Children)
                {
                    child.Id = ++_childId;
                }
                for (var i = 0; i < user.Photos; i++)
                {
                    var url = AddPhoto(Placeholder, "png");
                    if (i == 0) user.ImageUrl = url; else user.PhotoUrls.Add(url);
                }
            }
        }

        private T Load<T>(string file) => JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(Folder, file)), Json);

        // Sign-in. The sign-in stand-ins give provider tokens "<provider>:<name>"; the token names the external user.
        private static string ExternalName(string token)
        {
            var i = token?.IndexOf(':') ?? -1;
            if (i <= 0 || i == token.Length - 1)
            {
                throw new StoreException(400, "Invalid external access token");
            }
            return token.Substring(i + 1);
        }

        public void SeeGoogleToken(string token)
        {
            if (token != null && token.StartsWith("google:", StringComparison.OrdinalIgnoreCase) && !GoogleTokens.ContainsKey(token))
            {
                GoogleTokens[token] = DateTime.UtcNow.AddHours(1);
            }
        }

        public User External(string provider, string token)
        {
            ExternalName(token);
            SeeGoogleToken(token);
            return _external.TryGetValue(token, out var id) ? Users[id] : null;
        }

        public User Register(string provider, string token)
        {
            var user = External(provider, token);
            if (user != null)
            {
                return user;
            }
            var name = ExternalName(token);
            user = new User { UserName = name, FirstName = name, NeedCreateProfile = true, NeedAddChildren = true, NeedAddInterests = true };
            Users[user.Id] = user;
            _external[token] = user.Id;
            return user;
        }

        public object IssueToken(User user)
        {
            user.Deactivated = false;
            var token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            var expires = DateTime.UtcNow.Add(TokenLifetime);
            _tokens[token] = (user.Id, expires);
            var isNew = user.NeedCreateProfile || user.NeedAddChildren || user.NeedAddInterests;
            return new
            {
                AccessToken = token, UserId = user.Id, Expires = expires.ToString("yyyy-MM-ddTHH:mm:ssZ"), IsNewUser = isNew,
                IsNeedCreateProfile = user.NeedCreateProfile, IsNeedAddChildren = user.NeedAddChildren, IsNeedAddInterests = user.NeedAddInterests,
            };
        }

        // The user a token was issued to; 401 for a token unknown or expired (the API's bearer token and the hub's access_token).
        public User ByToken(string token)
        {
            if (token != null && _tokens.TryGetValue(token, out var t))
            {
                if (t.Expires >= DateTime.UtcNow)
                {
                    return Users[t.UserId];
                }
                _tokens.Remove(token);
            }
            throw new StoreException(401, "Authorization has been denied for this request.");
        }

        // Hides the user from the others at once; the account and its session stay.
        public void Deactivate(User user)
        {
            user.Deactivated = true;
        }

        public User Get(string id) =>
            id != null && Users.TryGetValue(id, out var user) ? user : throw new StoreException(404, "User not found");

        // Views as the core reads them.
        public UserEntity View(User user, User viewer)
        {
            long? distance = null;
            if (viewer?.Latitude != null && user.Latitude != null)
            {
                distance = (long)Math.Round(Distance(viewer.Latitude.Value, viewer.Longitude.Value, user.Latitude.Value, user.Longitude.Value));
            }
            return new UserEntity(user.Id, user.Latitude ?? 0, user.Longitude ?? 0, user.UserName, user.FirstName, user.LastName,
                user.Bio ?? "", user.Age, new SocialProfile(user.FirstName), user.ImageUrl, user.PhotoUrls.ToList(), user.Location,
                user.Children.ToList(), InterestsOf(user), distance, false);
        }

        public object Profile(User user) => new
        {
            Name = string.IsNullOrEmpty(user.LastName) ? user.FirstName : user.FirstName + " " + user.LastName,
            user.Sex, user.ImageUrl, SocialProfile = new SocialProfile(user.FirstName), user.Children,
            Interests = InterestsOf(user), user.Bio, user.PhotoUrls,
        };

        public static List<InterestEntity> InterestsOf(User user) => user.Interests.Select(i => new InterestEntity(i)).ToList();

        public MessageEntity View(Message message) =>
            new(message.Id, message.ChatId, message.Text, message.DatePosted, View(Users[message.SenderId], null));

        public ChatEntity View(Chat chat, User viewer)
        {
            var messages = Messages.Where(m => m.ChatId == chat.Id).ToList();
            var last = messages.LastOrDefault();
            return new ChatEntity(chat.Id, chat.DateCreated, messages.Count(m => !m.Read && m.SenderId != viewer.Id),
                chat.MatchReadBy.Contains(viewer.Id), last == null ? null : View(last), View(Users[chat.Other(viewer.Id)], viewer));
        }

        // Feed: users around the caller's position who have made their profile, nearest first.
        public List<UserEntity> Feed(User me, double latitude, double longitude, double distance, bool onlyWomen, int minAge, int maxAge,
            int limit, bool unseenOnly)
        {
            me.Latitude = latitude;
            me.Longitude = longitude;
            return Users.Values
                .Where(u => u != me && !u.IsBot && !u.Deactivated && !u.NeedCreateProfile && u.Latitude != null && !Banned(me, u))
                .Where(u => !onlyWomen || u.Sex != "0")
                .Where(u => u.Age == 0 || (u.Age >= minAge && u.Age <= maxAge))
                .Where(u => !unseenOnly || !(me.Likes.Contains(u.Id) || me.Dislikes.Contains(u.Id)))
                .Select(u => View(u, me))
                .Where(u => u.DistanceInMeters <= distance)
                .OrderBy(u => u.DistanceInMeters)
                .Take(limit)
                .ToList();
        }

        private static bool Banned(User a, User b) => a.Bans.Contains(b.Id) || b.Bans.Contains(a.Id);

        private static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            const double r = 6371000, rad = Math.PI / 180;
            var dLat = (lat2 - lat1) * rad;
            var dLon = (lon2 - lon1) * rad;
            var h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * r * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        // A like returned makes a match: a chat for both users and a MatchNotification to each.
        public bool Like(User me, User other)
        {
            if (other == me || other.IsBot)
            {
                throw new StoreException(400, "This user can't be liked");
            }
            me.Dislikes.Remove(other.Id);
            me.Likes.Add(other.Id);
            if (other.LikesBack)
            {
                other.Likes.Add(me.Id);
            }
            if (!other.Likes.Contains(me.Id) || Banned(me, other) || ChatBetween(me, other) != null)
            {
                return false;
            }
            var chat = new Chat { A = me.Id, B = other.Id };
            Chats.Add(chat);
            Hub.Push(me.Id, "MatchNotification", View(chat, me));
            Hub.Push(other.Id, "MatchNotification", View(chat, other));
            return true;
        }

        public void Dislike(User me, User other)
        {
            me.Likes.Remove(other.Id);
            me.Dislikes.Add(other.Id);
        }

        public Chat ChatBetween(User a, User b) => Chats.FirstOrDefault(c => c.Has(a.Id) && c.Has(b.Id));

        public List<ChatEntity> ChatsOf(User me) => Chats
            .Where(c => c.Has(me.Id) && !c.HiddenFor.Contains(me.Id) && !Users[c.Other(me.Id)].Deactivated)
            .Select(c => View(c, me))
            .OrderByDescending(c => c.LastMessage?.DatePosted ?? c.DateCreated)
            .ToList();

        public Chat ChatOf(User me, string chatId) =>
            Chats.FirstOrDefault(c => c.Id.Equals(chatId, StringComparison.OrdinalIgnoreCase) && c.Has(me.Id) && !c.HiddenFor.Contains(me.Id))
            ?? throw new StoreException(404, "Chat not found");

        public Chat BotChat(User me, User bot)
        {
            if (!bot.IsBot)
            {
                throw new StoreException(403, "A chat with a user starts with a match");
            }
            var chat = ChatBetween(me, bot);
            if (chat == null)
            {
                Chats.Add(chat = new Chat { A = me.Id, B = bot.Id });
            }
            chat.HiddenFor.Remove(me.Id);
            return chat;
        }

        public void Ban(User me, User other, string report)
        {
            me.Bans.Add(other.Id);
            me.Likes.Remove(other.Id);
            Reports.Add(new { From = me.Id, UserId = other.Id, Report = report, Date = DateTime.UtcNow });
            var chat = ChatBetween(me, other);
            chat?.HiddenFor.UnionWith(new[] { me.Id, other.Id });
        }

        // Messages of the hub.
        public List<MessageEntity> GetMessages(User me, string chatId, int offset, int limit)
        {
            var chat = ChatOf(me, chatId);
            return Messages.Where(m => m.ChatId == chat.Id).Reverse().Skip(offset).Take(limit).Select(View).ToList();
        }

        public MessageEntity Send(User me, string chatId, string text)
        {
            var chat = ChatOf(me, chatId);
            var other = Users[chat.Other(me.Id)];
            if (string.IsNullOrEmpty(text) || Banned(me, other) || other.Deactivated)
            {
                throw new StoreException(400, "The message can't be sent");
            }
            var message = new Message { ChatId = chat.Id, SenderId = me.Id, Text = text };
            Messages.Add(message);
            var result = View(message);
            Hub.Push(other.Id, "MessageNotification", result);
            if (other.IsBot && !string.IsNullOrEmpty(other.AutoReply))
            {
                var reply = new Message { ChatId = chat.Id, SenderId = other.Id, Text = other.AutoReply };
                Messages.Add(reply);
                Hub.Push(me.Id, "MessageNotification", View(reply));
            }
            return result;
        }

        public void MarkAsRead(User me, string messageId)
        {
            var message = Messages.FirstOrDefault(m => m.Id.Equals(messageId, StringComparison.OrdinalIgnoreCase))
                ?? throw new StoreException(404, "Message not found");
            ChatOf(me, message.ChatId);
            if (message.SenderId != me.Id)
            {
                message.Read = true;
            }
        }

        // Profile data.
        public void SetChildren(User me, List<Child> children)
        {
            foreach (var child in children.Where(c => c.Id == 0))
            {
                child.Id = ++_childId;
            }
            me.Children = children;
            me.NeedAddChildren = false;
        }

        public void SetInterests(User me, IEnumerable<string> ids)
        {
            var list = new List<string>();
            foreach (var id in ids)
            {
                var interest = Guid.TryParse(id, out var guid) ? Interests.FirstOrDefault(i => Guid.Parse(i.Id) == guid) : null;
                list.Add(interest?.Id ?? throw new StoreException(400, "Unknown interest " + id));
            }
            me.Interests = list.Distinct().ToList();
            me.NeedAddInterests = false;
        }

        public string AddPhoto(byte[] bytes, string extension = "jpg")
        {
            var id = Guid.NewGuid().ToString("N") + "." + extension;
            var isPng = bytes.Length > 4 && bytes[0] == 0x89 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G';
            Photos[id] = (bytes, isPng ? "image/png" : "image/jpeg");
            return WebApi + "photos/" + id;
        }

        public void DeletePhoto(User me, string url)
        {
            if (!me.PhotoUrls.Remove(url))
            {
                throw new StoreException(404, "Photo not found");
            }
            Photos.Remove(url.Substring(url.LastIndexOf('/') + 1));
        }

        // The seeded users' pictures: one plain placeholder, a single-pixel PNG.
        private static readonly byte[] Placeholder = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGN4WlwMAAQMAcyQvNF3AAAAAElFTkSuQmCC");
    }
}
