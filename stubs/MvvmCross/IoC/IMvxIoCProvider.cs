// Stands in for MvvmCross's IMvxIoCProvider (package MvvmCross, not served here): only the
// members the MomApp code calls.
using System;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;

        T GetSingleton<T>() where T : class;

        T IoCConstruct<T>() where T : class;

        object IoCConstruct(Type type);

        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;

        void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class;

        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
    }
}
