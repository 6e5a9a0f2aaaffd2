// Stand-in for MvvmCross's Android side (MvvmCross is not served here): the Android setup, which
// after the app's Initialize fills the target-binding and value-converter registries and
// registers them; the target bindings, value converters and the radio group that layouts name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace MvvmCross.Binding
{
    public enum MvxBindingMode { Default, TwoWay, OneWay, OneTime, OneWayToSource }
}

namespace MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBinding
    {
        MvxBindingMode DefaultMode { get; }

        void SetValue(object value);
    }

    public abstract class MvxTargetBinding<TTarget, TValue>(TTarget target) : IMvxTargetBinding where TTarget : class
    {
        protected TTarget Target { get; } = target;

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public void SetValue(object value) => SetValue((TValue)value);

        protected abstract void SetValue(TValue value);
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator) where TView : class;

        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly List<(Type View, string Name, Func<object, IMvxTargetBinding> Creator)> _factories = new();

        public void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator) where TView : class
            => _factories.Add((typeof(TView), customName, view => creator((TView)view)));

        /// <summary>The last factory registered for the name and a type that the target is.</summary>
        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            var factory = _factories.FindLast(f => f.Name == targetName && f.View.IsInstanceOfType(target));
            binding = factory.Creator?.Invoke(target);
            return binding != null;
        }
    }
}

namespace MvvmCross.Converters
{
    /// <summary>
    /// Only Convert is declared here; MvvmCross's converter interface also has ConvertBack, which
    /// bindings use to send values back to the source.
    /// </summary>
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert((TFrom)value, targetType, parameter, culture);

        protected abstract TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture);
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);

        IMvxValueConverter Find(string name);
    }

    public class MvxValueConverterRegistry : IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new();

        public void AddOrOverwrite(string name, IMvxValueConverter converter) => _converters[name] = converter;

        public IMvxValueConverter Find(string name) => _converters.GetValueOrDefault(name);
    }
}

namespace MvvmCross.Localization
{
    /// <summary>Turns a language binder and a text key (the parameter) into the text.</summary>
    public class MvxLanguageConverter : MvxValueConverter<IMvxLanguageBinder, string>
    {
        protected override string Convert(IMvxLanguageBinder value, Type targetType, object parameter, CultureInfo culture)
            => value.GetText((string)parameter);
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>
    /// An empty group in this stub; MvvmCross's radio group also takes an items source and item
    /// template and makes a radio button for each item.
    /// </summary>
    public class MvxAppCompatRadioGroup(global::Android.Content.Context context) : global::Android.Views.ViewGroup(context) { }
}

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup<TApplication> : MvvmCross.Core.MvxSetup<TApplication> where TApplication : class, IMvxApplication, new()
    {
        /// <summary>Where the view classes that layouts name are looked up.</summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { typeof(global::Android.Views.View).Assembly, GetType().Assembly };

        protected override MvvmCross.Navigation.IMvxViewPresenter CreateViewPresenter()
            => new MvvmCross.Platforms.Android.Presenters.MvxAndroidViewPresenter(AndroidViewAssemblies);

        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);
            global::Android.Views.LayoutInflater.ViewAssemblies.AddRange(AndroidViewAssemblies.Except(global::Android.Views.LayoutInflater.ViewAssemblies).ToList());
            var targets = new MvxTargetBindingFactoryRegistry();
            FillTargetFactories(targets);
            iocProvider.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(targets);
            var converters = new MvxValueConverterRegistry();
            FillValueConverters(converters);
            iocProvider.RegisterSingleton<IMvxValueConverterRegistry>(converters);
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry) { }

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry) { }
    }
}

namespace MvvmCross
{
    /// <summary>Keeps members from the linker, which this build does not run.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }
}
