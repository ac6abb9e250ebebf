// Stands in for MvvmCross's binding contracts (MvvmCross.Binding, MvvmCross.Converters; package
// MvvmCross, not served here): value converters, custom target bindings and the registries a setup
// fills. Plain bodies: no binding engine runs here.
using System;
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
    public interface IMvxTargetBinding
    {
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
        /// <summary>
        /// Keeps nothing in this stub; MvvmCross stores the creator under that name for that view
        /// type.
        /// </summary>
        public void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator) where TView : class
        {
        }
    }
}

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            return default(TTo);
        }
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }

    public class MvxValueConverterRegistry : IMvxValueConverterRegistry
    {
        /// <summary>
        /// Keeps nothing in this stub; MvvmCross stores the converter under the name and replaces
        /// any earlier one.
        /// </summary>
        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
        }
    }
}
