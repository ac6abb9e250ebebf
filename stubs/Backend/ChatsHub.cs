// Stand-in for the back end's ChatsHub: the server side of the SignalR 2 protocol as
// Microsoft.AspNet.SignalR.Client 2.4.2 speaks it, long polling only (negotiate, connect, reconnect, start, poll, send, abort).
// The access_token in the query names the user; pushed calls wait per connection until a poll takes them.
using System.Text.Json;

namespace Backend
{
    public record SendMessageRequest(string ChatId, string Text);

    public class ChatsHub
    {
        private static readonly TimeSpan PollWait = TimeSpan.FromSeconds(20), Stale = TimeSpan.FromSeconds(90);
        private readonly Store _store;
        private readonly Dictionary<string, Connection> _connections = new();

        private class Connection
        {
            public string Id, UserId;
            public long Seq;
            public int Polls;
            public DateTime LastSeen = DateTime.UtcNow;
            public readonly List<(long Seq, object Frame)> Frames = new();
            public TaskCompletionSource Signal = new(TaskCreationOptions.RunContinuationsAsynchronously);
        }

        public ChatsHub(Store store)
        {
            _store = store;
        }

        public void Push(string userId, string method, object argument)
        {
            lock (_connections)
            {
                foreach (var c in _connections.Values.Where(c => c.UserId == userId))
                {
                    c.Frames.Add((++c.Seq, new { H = "ChatsHub", M = method, A = new[] { argument } }));
                    c.Signal.TrySetResult();
                    c.Signal = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                }
            }
        }

        public void Map(RouteGroupBuilder web)
        {
            var g = web.MapGroup("signalr");
            string[] any = { "GET", "POST" };
            g.MapGet("negotiate", (HttpContext ctx) =>
            {
                var user = UserOf(ctx);
                var c = new Connection { Id = Guid.NewGuid().ToString(), UserId = user.Id };
                lock (_connections)
                {
                    // Connections with no poll for 90 seconds are dropped only when someone
                    // negotiates, whereas an ASP.NET SignalR server drops them on its own after
                    // the DisconnectTimeout it announces.
                    foreach (var stale in _connections.Values.Where(s => s.Polls == 0 && s.LastSeen < DateTime.UtcNow - Stale).ToList())
                    {
                        _connections.Remove(stale.Id);
                    }
                    _connections[c.Id] = c;
                }
                return Reply.Ok(new
                {
                    Url = "/signalr", ConnectionToken = c.Id, ConnectionId = c.Id, KeepAliveTimeout = 20.0, DisconnectTimeout = 30.0,
                    ConnectionTimeout = 110.0, TryWebSockets = false, ProtocolVersion = "1.5", TransportConnectTimeout = 5.0, LongPollDelay = 0.0,
                });
            });
            // Other transports get a 404 here, whereas an ASP.NET SignalR 2 server also serves
            // webSockets, serverSentEvents and foreverFrame.
            g.MapMethods("connect", any, (Delegate)((HttpContext ctx) => ctx.Request.Query["transport"] == "longPolling"
                ? Poll(ctx, true) : Task.FromResult(Reply.Error(404, "Only long polling is served"))));
            g.MapMethods("reconnect", any, (Delegate)((HttpContext ctx) => Poll(ctx, false)));
            g.MapMethods("poll", any, (Delegate)((HttpContext ctx) => Poll(ctx, false)));
            g.MapMethods("start", any, (HttpContext ctx) =>
            {
                ConnectionOf(ctx);
                return Reply.Ok(new { Response = "started" });
            });
            g.MapPost("abort", (HttpContext ctx) =>
            {
                var c = ConnectionOf(ctx);
                lock (_connections)
                {
                    _connections.Remove(c.Id);
                    c.Signal.TrySetResult();
                }
                return Reply.Ok(new { });
            });
            g.MapPost("send", async (HttpContext ctx) =>
            {
                var c = ConnectionOf(ctx);
                // the client posts "data=<invocation>" form-encoded, without a content type
                using var reader = new StreamReader(ctx.Request.Body);
                var form = Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(await reader.ReadToEndAsync());
                using var data = JsonDocument.Parse(form.TryGetValue("data", out var d) ? d.ToString() : "{}");
                var root = data.RootElement;
                var id = root.TryGetProperty("I", out var i) ? i.ToString() : "0";
                try
                {
                    var method = root.GetProperty("M").GetString();
                    var args = root.GetProperty("A");
                    lock (_store.Gate)
                    {
                        var user = _store.Get(c.UserId);
                        switch (method?.ToLowerInvariant())
                        {
                            case "getmessages":
                                return Reply.Ok(new { I = id, R = _store.GetMessages(user, args[0].GetString(), args[1].GetInt32(), args[2].GetInt32()) });
                            case "sendmessage":
                                var request = args[0].Deserialize<SendMessageRequest>(Store.Json);
                                return Reply.Ok(new { I = id, R = _store.Send(user, request.ChatId, request.Text) });
                            case "markasread":
                                _store.MarkAsRead(user, args[0].GetString());
                                return Reply.Ok(new { I = id });
                            default:
                                return Reply.Ok(new { I = id, E = $"'{method}' method could not be resolved." });
                        }
                    }
                }
                catch (Exception e)
                {
                    return Reply.Ok(new { I = id, E = e.Message });
                }
            });
        }

        private User UserOf(HttpContext ctx)
        {
            lock (_store.Gate)
            {
                return _store.ByToken(ctx.Request.Query["access_token"]);
            }
        }

        private Connection ConnectionOf(HttpContext ctx)
        {
            var user = UserOf(ctx);
            lock (_connections)
            {
                return _connections.TryGetValue(ctx.Request.Query["connectionToken"].ToString(), out var c) && c.UserId == user.Id
                    ? c : throw new StoreException(403, "Unrecognized user identity or connection token");
            }
        }

        // Answers at once when calls wait for the connection, else waits up to PollWait for one.
        private async Task<IResult> Poll(HttpContext ctx, bool connect)
        {
            var c = ConnectionOf(ctx);
            var cursor = ctx.Request.Query["messageId"].ToString();
            long.TryParse(cursor.StartsWith("d-") ? cursor.Substring(2) : cursor, out var acked);
            Task signal;
            lock (_connections)
            {
                c.Frames.RemoveAll(f => f.Seq <= acked);
                c.LastSeen = DateTime.UtcNow;
                if (connect || c.Frames.Count > 0)
                {
                    return Frames(c, connect);
                }
                signal = c.Signal.Task;
                c.Polls++;
            }
            await Task.WhenAny(signal, Task.Delay(PollWait, ctx.RequestAborted));
            lock (_connections)
            {
                c.Polls--;
                c.LastSeen = DateTime.UtcNow;
                return Frames(c, false);
            }
        }

        private static IResult Frames(Connection c, bool connect)
        {
            var messages = c.Frames.Select(f => f.Frame).ToList();
            return connect ? Reply.Ok(new { C = "d-" + c.Seq, S = 1, M = messages }) : Reply.Ok(new { C = "d-" + c.Seq, M = messages });
        }
    }
}
