/*
 * Declares a view model with no state or commands of its own; its constructor only hands the
 * logger to the base class.
 */
using MomApp.Core.Helpers;
using MomApp.Core.Model;
using MomApp.Core.Services;
using MomApp.Core.Services.HttpWebServer;
using MomApp.Core.Services.WebServices;
using MomApp.Core.Services.WebServices.DataContract;
using MomApp.Resources;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MomApp.Core.Services.WebServices.Auth;
using MvvmCross;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Common;
using MomApp.Core.Model.Social;
using MvvmCross.Plugin.Messenger;
using MomApp.Core.Extensions;
using Microsoft.AppCenter.Analytics;
using MomApp.Core.Services.WebServices.PhotoService;

namespace MomApp.Core.ViewModels
{
    public class ReportViewModel : BaseViewModel
    {
        /// <summary>
        /// Any behaviour this screen has comes from BaseViewModel, which receives the logger here.
        /// </summary>
        public ReportViewModel(ILogger logger) : base(logger) { }
    }
}
