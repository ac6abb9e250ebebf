// Stand-in for Mono.Android's Java.Interop namespace: the type map registration, the event helper
// that generated listener events use, and the Java type-parameter attribute. Plain bodies only.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }
        public static string LookupTypeMapping(string[] mappings, string javaType) { return null; }
    }

    public static class EventHelper
    {
        /// <summary>
        /// Does nothing in this stub; Mono.Android creates the implementor once, sets it as the
        /// listener and adds the handler to it.
        /// </summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
        }
    }
}
