// A stand-in for DryIoc, not the real library: a small working container. Register maps a service
// type to an implementation (transient, or one shared instance with Reuse.Singleton) or to an
// instance; Resolve builds the implementation through its constructor with the most parameters
// that can all be resolved.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    public interface IReuse
    {
    }

    public static class Reuse
    {
        private sealed class ReuseKind : IReuse
        {
            public readonly string Name;
            public ReuseKind(string name) { Name = name; }
            public override string ToString() => Name;
        }

        public static readonly IReuse Transient = new ReuseKind("Transient");
        public static readonly IReuse Singleton = new ReuseKind("Singleton");
    }

    public class ContainerException : InvalidOperationException
    {
        public ContainerException(string message) : base(message)
        {
        }
    }

    public interface IResolver
    {
        object Resolve(Type serviceType);
    }

    public interface IRegistrator
    {
        void Register(Type serviceType, Type implementationType, IReuse reuse = null);
        void RegisterInstance(Type serviceType, object instance);
        void RegisterDelegate(Type serviceType, Func<IResolver, object> factory, IReuse reuse = null);
        bool IsRegistered(Type serviceType);
    }

    public interface IContainer : IResolver, IRegistrator, IDisposable
    {
    }

    public class Container : IContainer
    {
        private class Registration
        {
            public Func<IResolver, object> Factory;
            public bool Singleton;
            public object Instance;
            public bool Created;
        }

        private readonly Dictionary<Type, Registration> registrations = new Dictionary<Type, Registration>();
        private readonly object sync = new object();

        public void Register(Type serviceType, Type implementationType, IReuse reuse = null)
        {
            RegisterDelegate(serviceType, r => Create(implementationType), reuse);
        }

        public void RegisterInstance(Type serviceType, object instance)
        {
            lock (sync)
            {
                registrations[serviceType] = new Registration { Singleton = true, Instance = instance, Created = true };
            }
        }

        public void RegisterDelegate(Type serviceType, Func<IResolver, object> factory, IReuse reuse = null)
        {
            lock (sync)
            {
                registrations[serviceType] = new Registration { Factory = factory, Singleton = reuse == Reuse.Singleton };
            }
        }

        public bool IsRegistered(Type serviceType)
        {
            lock (sync)
            {
                return registrations.ContainsKey(serviceType);
            }
        }

        public object Resolve(Type serviceType)
        {
            Registration registration;
            lock (sync)
            {
                registrations.TryGetValue(serviceType, out registration);
            }

            if (registration == null)
            {
                if (serviceType.IsAbstract || serviceType.IsInterface)
                    throw new ContainerException($"Unable to resolve {serviceType.FullName}: it is not registered.");
                return Create(serviceType);
            }

            if (!registration.Singleton)
                return registration.Factory(this);

            lock (registration)
            {
                if (!registration.Created)
                {
                    registration.Instance = registration.Factory(this);
                    registration.Created = true;
                }
                return registration.Instance;
            }
        }

        private object Create(Type implementationType)
        {
            var constructors = implementationType.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                {
                    var args = parameters.Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue).ToArray();
                    return constructor.Invoke(args);
                }
            }
            throw new ContainerException($"Unable to resolve {implementationType.FullName}: no constructor whose parameters are all registered.");
        }

        private bool CanResolve(Type type)
        {
            return IsRegistered(type) || (!type.IsAbstract && !type.IsInterface && !type.IsPrimitive && type != typeof(string)
                && type.GetConstructors().Any(c => c.GetParameters().All(p => CanResolve(p.ParameterType) || p.HasDefaultValue)));
        }

        public void Dispose()
        {
            lock (sync)
            {
                foreach (var registration in registrations.Values)
                {
                    if (registration.Created && registration.Factory != null && registration.Instance is IDisposable disposable)
                        disposable.Dispose();
                }
                registrations.Clear();
            }
        }
    }

    public static class Registrator
    {
        public static void Register<TService, TImplementation>(this IRegistrator registrator, IReuse reuse = null)
            where TImplementation : TService
        {
            registrator.Register(typeof(TService), typeof(TImplementation), reuse);
        }

        public static void Register<TService>(this IRegistrator registrator, IReuse reuse = null)
        {
            registrator.Register(typeof(TService), typeof(TService), reuse);
        }

        public static void RegisterInstance<TService>(this IRegistrator registrator, TService instance)
        {
            registrator.RegisterInstance(typeof(TService), instance);
        }

        public static void RegisterDelegate<TService>(this IRegistrator registrator, Func<IResolver, TService> factory, IReuse reuse = null)
        {
            registrator.RegisterDelegate(typeof(TService), r => factory(r), reuse);
        }

        public static bool IsRegistered<TService>(this IRegistrator registrator)
        {
            return registrator.IsRegistered(typeof(TService));
        }
    }

    public static class Resolver
    {
        public static TService Resolve<TService>(this IResolver resolver)
        {
            return (TService)resolver.Resolve(typeof(TService));
        }
    }
}
