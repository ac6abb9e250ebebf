/*
 * Gates the debug web console behind a single password and a session cookie. HttpWebServer calls
 * IsAuthenticated on every request and, when it returns false, renders this controller's
 * GetResponse instead of the requested page. A posted 'pass' field is hashed with SHA-256 and
 * compared with _ph. A match sets a 'token' cookie holding a random value made once per instance
 * and redirects to the root. Failed posts count down a budget shared by all clients, and once it
 * reaches zero every later call to GetResponse returns the login-failed page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace MomApp.Core.Services.HttpWebServer
{
    public class AuthenticationServiceController : PostConsoleServiceController
    {
        /// <summary>
        /// The %action% placeholder is filled with the absolute URL of this controller's path, and
        /// the input name 'pass' must match the key read by CheckIsPasswordValid.
        /// </summary>
        private const string LoginFormTemplate = @"
                <div style='text-align: center; margin-top:40px;'>
                    <form action='%action%' method='post'>
                        <span style='margin-right:10px;'>Password</span>
                        <span style='margin-right:10px;'><input type='password' name='pass' size='30'></input></span>
                        <span><input type='submit'></input></span>
                    </form>
                </div>
            ";

        /// <summary>
        /// Lowercase hex of 16 random bytes, 32 characters in all, made in the constructor; a new
        /// instance means a new value, so cookies issued by an earlier instance stop matching.
        /// </summary>
        private string _token;

        private readonly byte[] _ph = new byte[32];

        /// <summary>
        /// Counts the wrong passwords still allowed. From 5, four failures bring it to 1 and the
        /// fifth sets it to 0; nothing here ever raises it again.
        /// </summary>
        private int _attemptCount = 5;

        public AuthenticationServiceController() : base("Login", "/Login")
        {
            InitializeToken();
        }

        public override bool IsVisibleOnHomePage()
        {
            return false;
        }

        public override Response GetResponse(RequestContext context)
        {
            if (_attemptCount == 0)
            {
                return GetLoginFailedPage(context);
            }

            var passwordInvalid = false;
            if (TryParsePostRequest(context, out var postDictionary))
            {
                if (CheckIsPasswordValid(postDictionary))
                {
                    context.ListenerContext.Response.AppendCookie(new Cookie("token", _token));
                    return new Redirect(context, "/");
                }

                // At 1 the current failure is the last one allowed, so the lockout starts at once
                // instead of showing the form again.
                if (_attemptCount <= 1)
                {
                    _attemptCount = 0;
                    return GetLoginFailedPage(context);
                }

                _attemptCount--;
                passwordInvalid = true;
            }

            // Reached when the parser accepts nothing, such as a plain GET, and after a wrong
            // password; the form is served with status 403 in both cases.
            var response = new WebPage(context, Template.WithName("default"))
            {
                Title = "Login",
                ResponseCode = 403
            };

            if (passwordInvalid)
            {
                response.AppendContent("<div style='text-align: center; font-size: 20px;'>Password is invalid</div>");
            }

            response.AppendContent(new Template(LoginFormTemplate).With("action", context.ListenerContext.UrlFor(ServicePath).ToString()).Render());

            return response;
        }

        public bool IsAuthenticated(RequestContext context)
        {
            foreach (Cookie cookie in context.ListenerContext.Request.Cookies)
            {
                if (cookie.Name == "token" && cookie.Value == _token)
                {
                    return true;
                }
            }

            return false;
        }

        private void InitializeToken()
        {
            var tokenBytes = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(tokenBytes);
            }

            // Each byte becomes two hex digits, so 0x0A gives '0a' and 16 bytes give 32
            // characters.
            _token = tokenBytes
                .Aggregate(string.Empty, (a, b) => a + b.ToString("x2"));
        }

        private bool CheckIsPasswordValid(Dictionary<string, string> postDictionary)
        {
            if (postDictionary.TryGetValue("pass", out var value))
            {
                using (var sha256 = SHA256.Create())
                {
                    // ASCII encoding turns each non-ASCII character into '?', so such passwords
                    // hash as if they held that character.
                    var bA = Encoding.ASCII.GetBytes(value);
                    return sha256.ComputeHash(bA).SequenceEqual(_ph);
                }
            }

            return false;
        }

        private static Response GetLoginFailedPage(RequestContext context)
        {
            return new ErrorPage(context, Template.WithName("default"), 403, "Login failed", string.Empty);
        }

        /// <summary>
        /// Forwards to the base parser unchanged; GetResponse needs it to fill the dictionary with
        /// the posted fields keyed by input name.
        /// </summary>
        protected new bool TryParsePostRequest(RequestContext context, out Dictionary<string, string> parameters)
        {
            return base.TryParsePostRequest(context, out parameters);
        }
    }
}
