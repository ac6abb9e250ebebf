// Stand-in for the app's back end, which can't be had: one in-memory server on https port 443 of this machine that
// answers by Host for webapi.example (the app's API and ChatsHub), api.example (feature flags, logs),
// www.googleapis.com (token info for the Google sign-in stand-in's tokens) and vk.com (the group wall page).
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using Backend;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var folder = DataFolder();
var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = folder });
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(443,
    l => l.UseHttps(X509Certificate2.CreateFromPemFile(Path.Combine(folder, ".run", "server.crt"), Path.Combine(folder, ".run", "server.key")))));
var app = builder.Build();
var store = new Store(folder);
store.Hub = new ChatsHub(store);

// Errors as ErrorResponse {"Message":..}, also for a status without a body.
app.Use(async (ctx, next) =>
{
    var status = 0;
    var message = "";
    try
    {
        await next();
    }
    catch (StoreException e)
    {
        (status, message) = (e.Status, e.Message);
    }
    catch (BadHttpRequestException e)
    {
        (status, message) = (e.StatusCode, e.Message);
    }
    catch (Exception e) when (e is not OperationCanceledException)
    {
        Console.Error.WriteLine(e);
        (status, message) = (500, e.Message);
    }
    if (status == 0 && ctx.Response.StatusCode >= 400 && ctx.Response.ContentType == null)
    {
        (status, message) = (ctx.Response.StatusCode, ctx.Response.StatusCode == 404 ? "Not found" : "Request failed");
    }
    if (status != 0 && !ctx.Response.HasStarted)
    {
        await Reply.Error(status, message).ExecuteAsync(ctx);
    }
    Console.WriteLine($"{DateTime.UtcNow:HH:mm:ss} {ctx.Request.Method} {ctx.Request.Host}{ctx.Request.Path} {ctx.Response.StatusCode}");
});

var web = app.MapGroup("").RequireHost("webapi.example");

IResult Call(HttpContext ctx, Func<User, object> action)
{
    var header = ctx.Request.Headers.Authorization.ToString();
    lock (store.Gate)
    {
        return Reply.Ok(action(store.ByToken(header.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : null)));
    }
}

async Task<string> Text(HttpContext ctx)
{
    using var reader = new StreamReader(ctx.Request.Body, Encoding.UTF8);
    return await reader.ReadToEndAsync();
}

async Task<T> Body<T>(HttpContext ctx)
{
    try
    {
        return JsonSerializer.Deserialize<T>(await Text(ctx), Store.Json) ?? throw new StoreException(400, "The request body is empty");
    }
    catch (JsonException e)
    {
        throw new StoreException(400, "Invalid request body: " + e.Message);
    }
}

// A JSON object body, its names in any case; Field reads one as text (null when missing or null).
async Task<Dictionary<string, JsonElement>> Fields(HttpContext ctx) =>
    new(await Body<Dictionary<string, JsonElement>>(ctx), StringComparer.OrdinalIgnoreCase);

string Field(Dictionary<string, JsonElement> fields, string name) => fields.TryGetValue(name, out var v) && v.ValueKind != JsonValueKind.Null
    ? (v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText()) : null;

async Task<byte[]> Upload(HttpContext ctx)
{
    var file = ctx.Request.HasFormContentType ? (await ctx.Request.ReadFormAsync()).Files.FirstOrDefault() : null;
    if (file == null || file.Length == 0)
    {
        throw new StoreException(400, "A multipart body with one file is expected");
    }
    using var bytes = new MemoryStream();
    await file.CopyToAsync(bytes);
    return bytes.ToArray();
}

string Query(HttpContext ctx, string name) => ctx.Request.Query[name].ToString();

double Number(HttpContext ctx, string name, double? fallback) =>
    double.TryParse(Query(ctx, name), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value
    : fallback ?? throw new StoreException(400, $"The query parameter {name} is required");

object Feed(HttpContext ctx, User me, bool unseenOnly) => store.Feed(me, Number(ctx, "latitude", me.Latitude), Number(ctx, "longitude", me.Longitude),
    Number(ctx, "distance", 8000000), !bool.TryParse(Query(ctx, "onlyWomen"), out var onlyWomen) || onlyWomen,
    (int)Number(ctx, "minAge", 0), (int)Number(ctx, "maxAge", 200), (int)Number(ctx, "limit", 10), unseenOnly);

object PhotoList(User me) => me.PhotoUrls.Select(url => new { Url = url }).ToList();

// Sign-in.
web.MapGet("api/Account/ObtainLocalAccessToken", (HttpContext ctx) =>
{
    lock (store.Gate)
    {
        var user = store.External(Query(ctx, "provider"), Query(ctx, "externalAccessToken"));
        return user == null ? Reply.Error(404, "External user is not registered") : Reply.Ok(store.IssueToken(user));
    }
});
web.MapGet("api/Account/ObtainTestLocalAccessToken", (HttpContext ctx) =>
{
    lock (store.Gate)
    {
        return Reply.Ok(store.IssueToken(store.Get(Query(ctx, "id"))));
    }
});
web.MapPost("api/Account/RegisterExternal", async (HttpContext ctx) =>
{
    var body = await Fields(ctx);
    lock (store.Gate)
    {
        return Reply.Ok(new { Name = store.Register(Field(body, "Provider"), Field(body, "ExternalAccessToken")).UserName });
    }
});

// Feed, likes, profiles of others.
web.MapGet("api/feed/next", (HttpContext ctx) => Call(ctx, me => Feed(ctx, me, true)));
web.MapGet("api/feed/map", (HttpContext ctx) => Call(ctx, me => Feed(ctx, me, false)));
web.MapPost("api/feed/like", async (HttpContext ctx) =>
{
    var id = await Body<string>(ctx);
    return Call(ctx, me => new { IsMatch = store.Like(me, store.Get(id)) });
});
web.MapPost("api/feed/dislike", async (HttpContext ctx) =>
{
    var id = await Body<string>(ctx);
    return Call(ctx, me =>
    {
        store.Dislike(me, store.Get(id));
        return new { IsMatch = false };
    });
});
web.MapGet("api/profile/{id}", (HttpContext ctx, string id) => Call(ctx, me => store.View(store.Get(id), me)));

// Own profile.
web.MapGet("api/profile", (HttpContext ctx) => Call(ctx, me => store.Profile(me)));
web.MapPut("api/profile/brief", async (HttpContext ctx) =>
{
    var brief = await Fields(ctx);
    return Call(ctx, me =>
    {
        me.FirstName = Field(brief, "Name") ?? me.FirstName;
        me.LastName = Field(brief, "LastName") ?? "";
        me.Sex = Field(brief, "Sex") ?? me.Sex;
        me.NeedCreateProfile = false;
        return store.Profile(me);
    });
});
web.MapPut("api/profile/biography", async (HttpContext ctx) =>
{
    var bio = await Body<string>(ctx);
    return Call(ctx, me => me.Bio = bio);
});
web.MapPost("api/profile/avatar", async (HttpContext ctx) =>
{
    var bytes = await Upload(ctx);
    return Call(ctx, me => me.ImageUrl = store.AddPhoto(bytes));
});
web.MapPost("api/profile/photos", async (HttpContext ctx) =>
{
    var bytes = await Upload(ctx);
    return Call(ctx, me =>
    {
        me.PhotoUrls.Add(store.AddPhoto(bytes));
        return PhotoList(me);
    });
});
web.MapDelete("api/profile/photos", async (HttpContext ctx) =>
{
    var url = await Body<string>(ctx);
    return Call(ctx, me =>
    {
        store.DeletePhoto(me, url);
        return PhotoList(me);
    });
});
web.MapGet("api/profile/children", (HttpContext ctx) => Call(ctx, me => me.Children));
web.MapPut("api/profile/children", async (HttpContext ctx) =>
{
    var children = await Body<List<Child>>(ctx);
    return Call(ctx, me =>
    {
        store.SetChildren(me, children);
        return me.Children;
    });
});
web.MapGet("api/profile/interests", (HttpContext ctx) => Call(ctx, me => Store.InterestsOf(me)));
web.MapPut("api/profile/interests", async (HttpContext ctx) =>
{
    var interests = await Body<List<InterestEntity>>(ctx);
    return Call(ctx, me =>
    {
        store.SetInterests(me, interests.Select(i => i.Id));
        return Store.InterestsOf(me);
    });
});
web.MapGet("photos/{name}", (string name) =>
{
    lock (store.Gate)
    {
        return store.Photos.TryGetValue(name, out var photo) ? Results.Bytes(photo.Bytes, photo.Type) : Reply.Error(404, "Photo not found");
    }
});

// Chats.
web.MapGet("api/chats", (HttpContext ctx) => Call(ctx, me => store.ChatsOf(me)));
web.MapPost("api/Chats", async (HttpContext ctx) =>
{
    var id = Field(await Fields(ctx), "ConnectedUserId");
    return Call(ctx, me => store.View(store.BotChat(me, store.Get(id)), me));
});
web.MapGet("api/Chats/emotionalSupport", (HttpContext ctx) => Call(ctx, me =>
    store.View(store.BotChat(me, store.Users.Values.First(u => u.EmotionalSupport)), me)));
web.MapPost("api/match/markAsRead", async (HttpContext ctx) =>
{
    var id = await Body<string>(ctx);
    return Call(ctx, me =>
    {
        var chat = store.ChatBetween(me, store.Get(id)) ?? throw new StoreException(404, "Match not found");
        chat.MatchReadBy.Add(me.Id);
        return new { };
    });
});
web.MapDelete("api/chats/{chatId}/softdelete", (HttpContext ctx, string chatId) => Call(ctx, me =>
{
    store.ChatOf(me, chatId).HiddenFor.Add(me.Id);
    return new { };
}));

// Users, settings, news.
web.MapPost("api/Users/ban/{userId}", (HttpContext ctx, string userId) => Call(ctx, me =>
{
    store.Ban(me, store.Get(userId), Query(ctx, "report"));
    return new { };
}));
web.MapPost("api/Users/current/deactivate", (HttpContext ctx) => Call(ctx, me =>
{
    store.Deactivate(me);
    return new { };
}));
web.MapGet("api/settings", (HttpContext ctx) => Call(ctx, me => new { me.ShowMatches, me.ShowMessages }));
web.MapPut("api/settings", async (HttpContext ctx) =>
{
    var fields = await Fields(ctx);
    return Call(ctx, me =>
    {
        me.ShowMatches = fields.TryGetValue("ShowMatches", out var matches) ? matches.GetBoolean() : me.ShowMatches;
        me.ShowMessages = fields.TryGetValue("ShowMessages", out var messages) ? messages.GetBoolean() : me.ShowMessages;
        return new { me.ShowMatches, me.ShowMessages };
    });
});
web.MapGet("api/EmotionalSupport", (HttpContext ctx) => Call(ctx, me =>
    store.News.Skip((int)Number(ctx, "offset", 0)).Take((int)Number(ctx, "limit", 5)).ToList()));

store.Hub.Map(web);

// api.example: feature flags from features.json as it is on disk, and the remote log.
var content = app.MapGroup("").RequireHost("api.example");
content.MapGet("content/features.json", () => Results.Text(File.ReadAllText(Path.Combine(folder, "features.json")), "application/json", Encoding.UTF8));
content.MapPost("api/logs", async (HttpContext ctx) =>
{
    var text = await Text(ctx);
    object entry;
    try
    {
        entry = JsonSerializer.Deserialize<JsonElement>(text);
    }
    catch (JsonException)
    {
        entry = text;
    }
    lock (store.Gate)
    {
        store.Logs.Add(new { Received = DateTime.UtcNow, Entry = entry });
    }
    return Reply.Ok(new { });
});
content.MapGet("api/logs", () =>
{
    lock (store.Gate)
    {
        return Reply.Ok(store.Logs.ToList());
    }
});

// www.googleapis.com: the expiry of the Google sign-in stand-in's tokens "google:<name>", an hour after first seen.
app.MapGet("oauth2/v3/tokeninfo", (HttpContext ctx) =>
{
    var token = Query(ctx, "access_token");
    lock (store.Gate)
    {
        store.SeeGoogleToken(token);
        // A known token gets only "exp" here, whereas Google's tokeninfo also answers with fields
        // such as aud, scope and expires_in.
        return store.GoogleTokens.TryGetValue(token, out var expires)
            ? Reply.Ok(new Dictionary<string, object> { ["exp"] = new DateTimeOffset(expires).ToUnixTimeSeconds() })
            : Results.Json(new Dictionary<string, string> { ["error_description"] = "Invalid Value" }, Store.Json, statusCode: 400);
    }
}).RequireHost("www.googleapis.com");

// vk.com: the group wall as NewsParser reads it, 20 posts a page by offset, windows-1251 with one spare trailing byte.
app.MapPost("wall-98382141", async (HttpContext ctx) =>
{
    var offset = ctx.Request.HasFormContentType ? (await ctx.Request.ReadFormAsync())["offset"].ToString() : "";
    var html = new StringBuilder();
    foreach (var post in store.Wall.Skip(int.TryParse(offset, out var skip) ? skip : 0).Take(20))
    {
        html.Append("<div class=\"_post_content\"><div class=\"wall_post_text\">").Append(System.Net.WebUtility.HtmlEncode(post.Text))
            .Append("</div><span class=\"rel_date\">").Append(System.Net.WebUtility.HtmlEncode(post.Date)).Append("</span></div>");
    }
    html.Append('\n');
    return Results.Bytes(Encoding.GetEncoding(1251).GetBytes(html.ToString()), "text/html; charset=windows-1251");
}).RequireHost("vk.com");

app.Run();

static string DataFolder()
{
    for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
    {
        if (File.Exists(Path.Combine(dir.FullName, "moms.json")))
        {
            return dir.FullName;
        }
    }
    throw new FileNotFoundException("moms.json is not found above " + AppContext.BaseDirectory);
}
