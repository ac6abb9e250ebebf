// Stands in for MvvmCross's Android platform (package MvvmCross for MonoAndroid, not served here):
// the Android target binding base, BindingInflate, the fragment presentation attribute, the view
// presenter and the setup. The setup runs the order a real one does (platform services, framework
// services, App.Initialize, converters, target bindings); the presenter only makes the intent for each
// request and BindingInflate has a plain body: no activity is started and no layout inflated here.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Core;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Binding.Target
{
    public abstract class MvxAndroidTargetBinding<TTarget, TValue> : IMvxTargetBinding where TTarget : class
    {
        protected MvxAndroidTargetBinding(TTarget target)
        {
        }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected abstract void SetValueImpl(TTarget target, TValue value);
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return null;
        }
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MvxFragmentPresentationAttribute : Attribute
    {
        public MvxFragmentPresentationAttribute(Type activityHostViewModelType = null, int fragmentContentId = 0, bool addToBackStack = false)
        {
        }
    }
}

namespace MvvmCross.ViewModels
{
    // What the presenter is asked to show; here only the presentation values.
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(IMvxBundle presentationBundle)
        {
            PresentationValues = presentationBundle?.Data;
        }

        public IDictionary<string, string> PresentationValues { get; }
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public class MvxAndroidViewPresenter : IMvxViewPresenter
    {
        // Makes the intent for the request, which a real presenter starts its activity with.
        public Task Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            CreateIntentForRequest(new MvxViewModelRequest(presentationBundle));
            return Task.CompletedTask;
        }

        protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            return new Intent();
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            return Task.FromResult(true);
        }
    }
}

namespace MvvmCross.Platforms.Android.Core
{
    using MvvmCross.Platforms.Android.Presenters;

    public abstract class MvxAndroidSetup
    {
        public virtual void Initialize(Context applicationContext)
        {
            InitializeFirstChance();
            MvxCoreSetup.RegisterServices(CreateViewPresenter());
            CreateApp().Initialize();
            FillValueConverters(new MvxValueConverterRegistry());
            FillTargetFactories(new MvxTargetBindingFactoryRegistry());
        }

        protected virtual void InitializeFirstChance()
        {
        }

        protected abstract MvxApplication CreateApp();

        protected virtual IMvxViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter();
        }

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }
    }
}
