/*
 * Generic base that gives each view model a logger, a localization binder keyed by its concrete
 * type, and a Navigation log entry at every lifecycle step. Each entry is tagged with the runtime
 * class name, so subclasses get the logging by calling base.
 */
using MomApp.Core.Services;
using MomApp.Core.Localization;
using MvvmCross.Localization;
using MvvmCross.ViewModels;

namespace MomApp.Core.ViewModels
{
    public class BaseViewModel<T> : MvxViewModel<T>
    {
        protected readonly ILogger Logger;
        public BaseViewModel(ILogger logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// A new binder is built on each read, and it looks texts up under the concrete class name.
        /// For ChatsViewModel, GetText("ChatsMessages") resolves within the ChatsViewModel group of
        /// MomAppResources.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(MomAppResources.ResourceManager.BaseName, GetType().Name);

        /// <summary>
        /// The parameter is discarded, so a subclass that needs the navigation argument must
        /// override Prepare.
        /// </summary>
        public override void Prepare(T parameter)
        {
        }

        public override void ViewCreated()
        {
            base.ViewCreated();
            Logger.LogInfo($"View created: {GetType().Name}", LogCategory.Navigation);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            Logger.LogInfo($"View destroy: {GetType().Name}", LogCategory.Navigation);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            Logger.LogInfo($"View appeared: {GetType().Name}", LogCategory.Navigation);
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            Logger.LogInfo($"View disappeared: {GetType().Name}", LogCategory.Navigation);
        }
    }
}
