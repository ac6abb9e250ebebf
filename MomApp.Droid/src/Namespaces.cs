/*
 * Namespaces that files import with using and take nothing from. The libraries behind all but the
 * first two hold types there; their stand-ins in stubs/ hold only what is called.
 */
namespace MomApp.Core.Managers { }

namespace MomApp.Core.Helpers.Extensions { }

namespace Android.Util { }

namespace Android.Graphics.Drawables.Shapes { }

namespace Android.Support.V4.Widget { }

namespace Android.Support.Design.Widget { }

namespace MvvmCross.Base { }

namespace MvvmCross.Binding.Extensions { }

namespace MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates { }

namespace MvvmCross.Platforms.Android.Views { }
