// Stands in for MvvmCross's IoC container (package MvvmCross, not served here). Own code:
// - RegisterType: a new instance on every Resolve, built by IoCConstruct (or the Func given).
// - RegisterSingleton(object): that object; LazyConstructAndRegisterSingleton: built once, on the
//   first Resolve.
// - IoCConstruct: takes the public constructors with the most parameters first and uses the
//   first one whose parameters are all registered (or optional); throws when none fits.
// MvxIoCProvider.Initialize() puts a new, empty container behind Mvx.IoCProvider.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace MvvmCross.IoC
{
    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly ConcurrentDictionary<Type, Func<object>> _resolvers = new ConcurrentDictionary<Type, Func<object>>();

        public static IMvxIoCProvider Instance { get; private set; }

        /// <summary>
        /// Replaces any existing container with an empty one on every call; MvvmCross returns the
        /// container it already made.
        /// </summary>
        public static IMvxIoCProvider Initialize()
        {
            Instance = new MvxIoCProvider();
            return Instance;
        }

        public bool CanResolve(Type type) => _resolvers.ContainsKey(type);

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            if (!_resolvers.TryGetValue(type, out var resolver))
            {
                // This stub throws InvalidOperationException; MvvmCross throws its own
                // MvxIoCResolveException, so catch blocks written for that type miss this one.
                throw new InvalidOperationException($"IoC: no registration for {type.FullName}");
            }

            return resolver();
        }

        public T GetSingleton<T>() where T : class => Resolve<T>();

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        public object IoCConstruct(Type type)
        {
            var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType) || p.IsOptional))
                {
                    var arguments = parameters
                        .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                        .ToArray();
                    try
                    {
                        return constructor.Invoke(arguments);
                    }
                    catch (TargetInvocationException e) when (e.InnerException != null)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                        throw;
                    }
                }
            }

            var missing = type.GetConstructors()
                .SelectMany(c => c.GetParameters())
                .Where(p => !CanResolve(p.ParameterType) && !p.IsOptional)
                .Select(p => p.ParameterType.Name)
                .Distinct();
            throw new InvalidOperationException($"IoC: can't construct {type.FullName}; not registered: {string.Join(", ", missing)}");
        }

        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom
        {
            _resolvers[typeof(TFrom)] = () => IoCConstruct(typeof(TTo));
        }

        public void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            _resolvers[typeof(TInterface)] = constructor;
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            _resolvers[typeof(TInterface)] = () => theObject;
        }

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            var lazy = new Lazy<object>(() => IoCConstruct(typeof(TType)));
            _resolvers[typeof(TInterface)] = () => lazy.Value;
        }
    }
}
