/*
 * Tests the debug web console. An HttpClient talks to the app's HttpWebServer to check the login
 * and lockout rules. The pages behind the password are rendered by handing each controller a
 * request taken from a private one-shot listener. Each test builds a fresh app and server on a
 * free port in the constructor, and xUnit calls Dispose after it to stop the server and release
 * the client.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using MomApp.Core.Services;
using MomApp.Core.Services.HttpWebServer;
using MomApp.Core.Services.UserSettings;
using MomApp.Core.Services.WebServices.DataContract;
using Xunit;

namespace MomApp.Core.Tests
{
    // The debug web console: the app's HttpWebServer (wildcard prefix, free port) answers every path
    // with the login page until the password check passes; the pages behind the check are rendered
    // through the server's own controllers over a real HttpListenerContext.
    public class WebConsoleTests : IDisposable
    {
        private readonly ILogger _logger;
        private readonly IUserSettings _userSettings;
        /// <summary>
        /// The app's own server instance, cast to the concrete type to set its address and reach
        /// its controllers.
        /// </summary>
        private readonly HttpWebServer _server;
        private readonly HttpClient _client = new HttpClient();
        /// <summary>
        /// Client address on the same port: the server listens on a wildcard prefix, while the
        /// client calls localhost.
        /// </summary>
        private readonly string _url;

        public WebConsoleTests()
        {
            TestApp.Start();
            _logger = TestApp.Resolve<ILogger>();
            _userSettings = TestApp.Resolve<IUserSettings>();
            _server = (HttpWebServer)TestApp.Resolve<IHttpWebServer>();
            var port = FreePort();
            _server.AccessUrl = "http://*:" + port + "/";
            _url = "http://localhost:" + port + "/";
        }

        public void Dispose()
        {
            _server.Stop();
            _client.Dispose();
        }

        [Fact]
        public async Task EveryPathAnswersTheLoginPageWithoutTheCookie()
        {
            // Without the login cookie, each path, known or not, gets 403 and the login form
            // posting to /Login. No error text appears because no password was tried.
            _server.Start();

            foreach (var path in new[] { "", "Logger", "UserSettings", "Nope" })
            {
                var response = await _client.GetAsync(_url + path);
                var html = await response.Content.ReadAsStringAsync();

                Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
                Assert.Contains("<title>Login</title>", html);
                Assert.Contains("<form action='" + _url + "Login' method='post'>", html);
                Assert.Contains("name='pass'", html);
                Assert.DoesNotContain("Password is invalid", html);
            }
        }

        [Fact]
        public async Task WrongPasswordsAreRefusedAndTheFifthLocksTheConsole()
        {
            _server.Start();

            // An empty POST is no attempt.
            Assert.DoesNotContain("Password is invalid", await PostAsync(""));
            // Each of four wrong passwords returns the error text and the form again. The fifth
            // returns the lockout page instead, and after it even a plain GET of the root answers
            // 403 with that page.
            for (var i = 0; i < 4; i++)
            {
                var html = await PostAsync("pass=wrong");
                Assert.Contains("Password is invalid", html);
                Assert.Contains("name='pass'", html);
            }

            Assert.Contains("<title>403 Login failed</title>", await PostAsync("pass=wrong"));
            var page = await _client.GetAsync(_url);
            Assert.Equal(HttpStatusCode.Forbidden, page.StatusCode);
            Assert.Contains("403 Login failed", await page.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task PagesBehindTheLoginRenderThroughTheirControllers()
        {
            // Seeds one info entry, one error whose message holds markup, and settings values, so
            // each page has known content.
            _logger.LogInfo("Init Http Web Server", LogCategory.Default);
            _logger.LogError(new InvalidOperationException("<boom>"));
            _userSettings.UserId = "user-1";
            _userSettings.Profile = new ProfileEntity { Name = "Анна" };
            // The controllers are called directly rather than through the server, so no login is
            // needed and the server is never started.
            var controllers = _server.GetControllers();

            var (code, home) = await RenderAsync(controllers.OfType<IndexPageController>().Single(), "");
            Assert.Equal(200, code);
            Assert.Contains("<title>MomApp Debug Console</title>", home);
            Assert.Contains("App version: " + TestApp.Resolve<IAppInfo>().GetAppVersion(), home);
            Assert.Contains("[  Logger  ]", home);
            Assert.Contains("[  User Settings  ]", home);
            Assert.DoesNotContain("[  Login  ]", home);

            // With autorefresh=true the page checks the box and its link switches to
            // autorefresh=false. The log shows the category and the error message HTML-encoded as
            // &lt;boom&gt;.
            var (_, log) = await RenderAsync(controllers.OfType<LoggerController>().Single(), "Logger?autorefresh=true");
            Assert.Contains("<title>Logger</title>", log);
            Assert.Contains("document.getElementById('autoAupdate').checked = true;", log);
            Assert.Contains("/Logger?autorefresh=false", log);
            Assert.Contains(">Default</div>", log);
            Assert.Contains("Init Http Web Server", log);
            Assert.Contains("Message: &lt;boom&gt;", log);

            var (_, settings) = await RenderAsync(controllers.OfType<UserSettingsController>().Single(), "UserSettings");
            Assert.Contains("<title>User Settings</title>", settings);
            // The exact markup, CRLF and inline style included, ties each setting name to its
            // value.
            Assert.Contains("UserId</div>\r\n                <div style='display: inline-block; width: 86%;  margin-left: 1%;'>user-1", settings);
            Assert.Contains("Profile</div>\r\n                <div style='display: inline-block; width: 86%;  margin-left: 1%;'>Анна", settings);
        }

        [Fact]
        public async Task ErrorPageAnswers404ForAnUnknownPathAnd500ForOtherErrors()
        {
            // The error controller reads the exception from an ErrorRequestContext. A
            // FileNotFoundException gives 404 with its message, and the other exception in this
            // test gives 500.
            var errorController = _server.GetControllers().OfType<ErrorPageController>().Single();

            var (code, html) = await RenderAsync(errorController, "Nope",
                ctx => new ErrorRequestContext(ctx, _server, new FileNotFoundException("Service not found by path: /Nope")));
            Assert.Equal(404, code);
            Assert.Contains("<title>404 Not found</title>", html);
            Assert.Contains("Service not found by path: /Nope", html);

            (code, html) = await RenderAsync(errorController, "Logger",
                ctx => new ErrorRequestContext(ctx, _server, new InvalidOperationException("broken")));
            Assert.Equal(500, code);
            Assert.Contains("<title>500 Internal error</title>", html);
        }

        private async Task<string> PostAsync(string form)
        {
            // Every login POST, whether empty, wrong or locking, answers 403, so the status is
            // checked here once.
            var response = await _client.PostAsync(_url + "Login", new StringContent(form, System.Text.Encoding.ASCII, "application/x-www-form-urlencoded"));
            Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
            return await response.Content.ReadAsStringAsync();
        }

        // Serves one request on its own listener: the controller renders into the real context.
        private async Task<(int, string)> RenderAsync(WebConsoleServiceController controller, string pathAndQuery,
            Func<HttpListenerContext, RequestContext> createContext = null)
        {
            // A listener of its own on another free port hands a real HttpListenerContext to the
            // controller, with no login check in between.
            var url = "http://localhost:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            try
            {
                // The serve task takes exactly one request, renders it and closes the response,
                // which ends the client's read. Awaiting it after the GET surfaces any rendering
                // exception. Without createContext a plain RequestContext is built.
                var serve = Task.Run(async () =>
                {
                    var ctx = await listener.GetContextAsync();
                    controller.GetResponse((createContext ?? (c => new RequestContext(c, _server)))(ctx)).Render();
                    ctx.Response.Close();
                });
                var response = await _client.GetAsync(url + pathAndQuery);
                await serve;
                return ((int)response.StatusCode, await response.Content.ReadAsStringAsync());
            }
            finally
            {
                // Closed even when the request fails, so the port is released.
                listener.Close();
            }
        }

        internal static int FreePort()
        {
            // Port 0 lets the OS pick a free loopback port; the listener is stopped at once so the
            // caller can bind that port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            return port;
        }
    }
}
