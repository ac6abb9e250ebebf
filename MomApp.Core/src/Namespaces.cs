/*
 * Namespaces that files import with using but that hold no type yet.
 */
namespace MomApp.Resources { }

namespace MomApp.Core.Services.Logging { }

namespace MomApp.Core.Services.WebServices.Auth { }

namespace MomApp.Core.Services.WebServices.PhotoService { }

namespace MomApp.Core.Model.Social.GoogleLogin { }

namespace MomApp.Core.Services.WebServices.WebApi { }
