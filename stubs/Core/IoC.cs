// Stand-in for MvvmCross's IoC container (MvvmCross is not served here): singletons, lazy
// singletons, factories and constructor injection, plus the CreatableTypes() registration chain.
using System.Reflection;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>
        /// Starts out holding a container of its own, where MvvmCross leaves this null until setup
        /// creates one; MvxSetup.Initialize here replaces it with a fresh container.
        /// </summary>
        public static IMvxIoCProvider IoCProvider { get; internal set; } = new MvxIoCProvider();
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
        void RegisterSingleton(Type type, Func<object> theConstructor);
        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        bool CanResolve<T>() where T : class;
        T Resolve<T>() where T : class;
        object Resolve(Type type);
        T IoCConstruct<T>() where T : class;
        object IoCConstruct(Type type);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _factories = new();
        private readonly object _lock = new();

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => Set(typeof(TInterface), () => theObject);

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
            => RegisterSingleton(typeof(TInterface), theConstructor);

        public void RegisterSingleton(Type type, Func<object> theConstructor)
        {
            var lazy = new Lazy<object>(theConstructor, LazyThreadSafetyMode.ExecutionAndPublication);
            Set(type, () => lazy.Value);
        }

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => RegisterSingleton(typeof(TInterface), () => IoCConstruct(typeof(TType)));

        public void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Set(typeof(TInterface), () => IoCConstruct(typeof(TType)));

        public bool CanResolve<T>() where T : class
        {
            lock (_lock) return _factories.ContainsKey(typeof(T));
        }

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            Func<object> factory;
            lock (_lock)
            {
                // A missing registration gives InvalidOperationException here, where MvvmCross
                // throws its own MvxIoCResolveException.
                if (!_factories.TryGetValue(type, out factory))
                    throw new InvalidOperationException($"No registration for {type.FullName}");
            }
            return factory();
        }

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        /// <summary>
        /// Uses the public constructor with the most parameters whose types are all registered.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => IsRegistered(p.ParameterType) || p.HasDefaultValue))
                ?? throw new InvalidOperationException($"No constructor of {type.FullName} can be resolved");
            var args = constructor.GetParameters()
                .Select(p => IsRegistered(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                .ToArray();
            return constructor.Invoke(args);
        }

        private bool IsRegistered(Type type)
        {
            lock (_lock) return _factories.ContainsKey(type);
        }

        private void Set(Type type, Func<object> factory)
        {
            lock (_lock) _factories[type] = factory;
        }
    }

    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; }
        public Type ImplementationType { get; }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
            => assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                                              && t.GetConstructors().Any());

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
            => types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
            => types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));

        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                // One instance serves every interface of the type.
                var implementation = pair.ImplementationType;
                var instance = new Lazy<object>(() => Mvx.IoCProvider.IoCConstruct(implementation));
                foreach (var serviceType in pair.ServiceTypes)
                    Mvx.IoCProvider.RegisterSingleton(serviceType, () => instance.Value);
            }
        }
    }
}
