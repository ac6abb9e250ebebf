/*
 * Hosts the debug web console on an HttpListener and routes each request to a controller
 * registered under its path. A long-running task keeps one accept pending and waits for it to
 * complete before posting the next. Each accepted request goes through ListenerCallback, which
 * first asks the authentication controller whether the 'token' cookie matches and shows the login
 * page if not. Otherwise the controller for the request path renders the response, and any
 * exception, including the FileNotFoundException for unknown paths, is rendered by the error
 * controller. Start and Stop share _listener and _isStopping with the loop and the callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using MomApp.Core.Services.UserSettings;

namespace MomApp.Core.Services.HttpWebServer
{
    public class HttpWebServer : IHttpWebServer
    {
        private readonly ILogger _logger;
        private readonly Dictionary<Uri, WebConsoleServiceController> _serviceControllers;

        private HttpListener _listener;
        private bool _isStopping;

        public HttpWebServer(IAppInfo appInfo, ILogger logger, IUserSettings userSettings)
        {
            _logger = logger;

            // Listens on port 1919 for any host name; change it before Start, since only Start
            // reads it, when it creates the listener.
            AccessUrl = "http://*:1919/";

            // Registration order matters only when two controllers share a path, and then the
            // later one wins.
            _serviceControllers = new Dictionary<Uri, WebConsoleServiceController>();
            RegisterService(new IndexPageController(appInfo));
            RegisterService(new AuthenticationServiceController());
            RegisterService(new ErrorPageController());
            RegisterService(new LoggerController(logger));
            RegisterService(new UserSettingsController(userSettings));
        }

        public string AccessUrl { get; set; }

        public void Start()
        {
            // A second Start while a listener exists does nothing.
            if (_listener != null)
            {
                return;
            }

            _isStopping = false;
            _listener = new HttpListener();
            _listener.Prefixes.Add(AccessUrl);
            _listener.Start();

            Task.Factory.StartNew(() =>
            {
                while (!_isStopping)
                {
                    // The listener is passed as state so the callback ends the accept on the
                    // instance that began it.
                    var asyncResult = _listener.BeginGetContext(ListenerCallback, _listener);
                    try
                    {
                        asyncResult.AsyncWaitHandle.WaitOne();
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e);
                    }
                }
            }, TaskCreationOptions.LongRunning);
        }

        public void Stop()
        {
            // Returns early only when a listener exists but is not listening; with no listener the
            // remaining steps do nothing harmful because of the null-conditional calls.
            if (_listener != null && !_listener.IsListening)
            {
                return;
            }

            // Set before closing so that the accept cut short by Stop fails in EndGetContext
            // without being logged.
            _isStopping = true;
            _listener?.Stop();
            _listener?.Close();
            _listener = null;
        }

        private void ListenerCallback(IAsyncResult asyncResult)
        {
            var listener = asyncResult.AsyncState as HttpListener;
            if (listener == null)
            {
                return;
            }

            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(asyncResult);
            }
            catch (Exception e)
            {
                if (!_isStopping)
                {
                    _logger.LogError(e);
                }

                return;
            }
            try
            {
                var requestContext = new RequestContext(context, this);

                // Every request, whatever its path, is checked here first, so unauthenticated
                // clients always get the login controller's response, including their password
                // posts.
                var authenticationController = GetAuthenticationController();
                if (!authenticationController.IsAuthenticated(requestContext))
                {
                    authenticationController.GetResponse(requestContext).Render();
                }
                else
                {
                    HandleRequest(requestContext).Render();
                }
            }
            catch (Exception e)
            {
                HandleErrorRequest(new ErrorRequestContext(context, this, e));
            }

            // Runs after both the normal and the error path because HandleErrorRequest logs its
            // own failures instead of throwing, so the response is closed either way.
            context.Response.Close();
        }

        private void HandleErrorRequest(ErrorRequestContext requestContext)
        {
            try
            {
                var errorController = (ErrorPageController) _serviceControllers.Values.First(x => x is ErrorPageController);
                errorController.GetResponse(requestContext).Render();
            }
            catch (Exception e)
            {
                _logger.LogError(e);
            }
        }

        private Response HandleRequest(RequestContext context)
        {
            // AbsolutePath drops the query, so a request for /Login?x=1 looks up /Login; otherwise
            // the path must equal a registered ServicePath.
            var path = new Uri(context.ListenerContext.Request.Url.AbsolutePath, UriKind.Relative);
            if (_serviceControllers.TryGetValue(path, out var controller))
            {
                return controller.GetResponse(context);
            }

            // Caught in ListenerCallback and shown by ErrorPageController as a 404.
            throw new FileNotFoundException("Service not found by path: " + path);
        }

        private AuthenticationServiceController GetAuthenticationController()
        {
            return (AuthenticationServiceController) _serviceControllers.Values.FirstOrDefault(x => x is AuthenticationServiceController);
        }

        private void RegisterService(WebConsoleServiceController serviceController)
        {
            // Indexer assignment replaces an existing controller with the same path instead of
            // throwing.
            _serviceControllers[serviceController.ServicePath] = serviceController;
        }

        public WebConsoleServiceController[] GetControllers()
        {
            // Returns a copy, so callers cannot add or remove controllers; the order is the
            // dictionary's enumeration order.
            var controllers = new WebConsoleServiceController[_serviceControllers.Count];
            _serviceControllers.Values.CopyTo(controllers, 0);
            return controllers;
        }
    }
}
