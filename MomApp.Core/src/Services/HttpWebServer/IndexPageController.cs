/*
 * Renders the console home page: the app version, then one absolute link for each registered
 * controller that reports itself visible, read from the server through context.Source.
 */
namespace MomApp.Core.Services.HttpWebServer
{
    public class IndexPageController : WebConsoleServiceController
    {
        /// <summary>
        /// %url% and %name% are filled for each controller through Template.With before Render.
        /// </summary>
        private const string ServiceLinkTemplate = "<span><a style='font-size: 20px' href='%url%'>[  %name%  ]</a></span><br>";

        private readonly IAppInfo _appInfo;

        public IndexPageController(IAppInfo appInfo) : base("Home", "/")
        {
            _appInfo = appInfo;
        }

        public override bool IsVisibleOnHomePage()
        {
            // Hidden so the home page does not link to itself.
            return false;
        }

        public override Response GetResponse(RequestContext context)
        {
            var response = new WebPage(context, Template.WithName("default"))
            {
                Title = "MomApp Debug Console"
            };

            var serviceTemplate = new Template(ServiceLinkTemplate);
            response.AppendContent("<div style='text-align: center'>");
            response.AppendContentFormat("<div style='margin-bottom: 30px;'>App version: {0}</div>", _appInfo.GetAppVersion());
            // Home, Login and Error all return false from IsVisibleOnHomePage, so none of them
            // appears in this list.
            foreach (var controller in context.Source.GetControllers())
            {
                if (controller.IsVisibleOnHomePage())
                {
                    response.AppendContent(serviceTemplate
                        .With("url", context.ListenerContext.UrlFor(controller.ServicePath).ToString())
                        .With("name", controller.ServiceName)
                        .Render());
                }
            }
            response.AppendContent("</div>");

            return response;
        }
    }
}
