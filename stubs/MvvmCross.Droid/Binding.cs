// Stands in for MvvmCross's binding contracts (MvvmCross.Binding, MvvmCross.Converters; package
// MvvmCross, not served here): value converters, custom target bindings and the registries a setup
// fills. The registries keep what they are given; no binding engine reads them here.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }
}

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContextOwner
    {
    }
}

namespace MvvmCross.Binding.Bindings.Target
{
    using MvvmCross.Binding;

    public interface IMvxTargetBinding
    {
        Type TargetValueType { get; }

        MvxBindingMode DefaultMode { get; }

        void SetValue(object value);
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    using MvvmCross.Binding.Bindings.Target;

    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator) where TView : class;
    }

    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        public Dictionary<(Type, string), Func<object, IMvxTargetBinding>> Factories { get; } =
            new Dictionary<(Type, string), Func<object, IMvxTargetBinding>>();

        public void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator) where TView : class
        {
            Factories[(typeof(TView), customName)] = view => creator((TView)view);
        }
    }
}

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert((TFrom)value, targetType, parameter, culture);
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }

    public class MvxValueConverterRegistry : IMvxValueConverterRegistry
    {
        public Dictionary<string, IMvxValueConverter> Converters { get; } = new Dictionary<string, IMvxValueConverter>();

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            Converters[name] = converter;
        }
    }
}
