/*
 * Namespaces that files import with using and take nothing from. The libraries behind the last five
 * hold types there; their stand-ins in stubs/ hold only what is called.
 */
namespace MomApp.Core.Managers { }

namespace MomApp.Core.Helpers.Extensions { }

namespace Android.Support.V4.Widget { }

namespace Android.Support.Design.Widget { }

namespace MvvmCross.Base { }

namespace MvvmCross.Binding.Extensions { }

namespace MvvmCross.Platforms.Android.Views { }
