/*
 * Wraps Autofac behind IDependencyContainer and a shared static Container. Register* calls add
 * entries to a ContainerBuilder, and Build or Init compiles them into autFacContainer and then
 * clears the builder. IsRegistered and Resolve read only from that compiled container. Set and
 * SetSingleton change the container after it has been built. InitParam values become Autofac
 * parameters that are matched to constructor arguments by name.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Autofac.Builder;
using Autofac.Core;

namespace CALMENO.Infrastructure
{
    public static class Extensions
    {
        /// <summary>
        /// Matches by constructor parameter name. For example, Name "timeout" with Value 30 makes a
        /// constructor parameter named timeout receive 30; parameters with other names are resolved
        /// as usual.
        /// </summary>
        public static ResolvedParameter ToResolvedParam(this InitParam param)
        {
            return new ResolvedParameter((pi, ctx) => pi.Name == param.Name, (pi, ctx) => param.Value);
        }

        public static List<ResolvedParameter> ToResolvedParam(this InitParam[] listPrams)
        {
            var autofacParams = new List<ResolvedParameter>();
            foreach (var param in listPrams)
            {
                autofacParams.Add(ToResolvedParam(param));
            }
            return autofacParams;
        }

        public static List<ResolvedParameter> ToResolvedParam(this List<InitParam> listPrams)
        {
            return ToResolvedParam(listPrams.ToArray());
        }
    }

    public class Injector : IDependencyContainer
    {
        /// <summary>
        /// Holds the pending registrations until Build. It is null once Build has run.
        /// </summary>
        private ContainerBuilder builder;
        /// <summary>
        /// Assigned only by Build or Init. IsRegistered, Resolve, Set and SetSingleton all depend
        /// on one of those having run first.
        /// </summary>
        private IContainer autFacContainer;

        /// <summary>
        /// Process-wide shared instance; Destroy disposes it and sets it to null.
        /// </summary>
        public static IDependencyContainer Container = new Injector();

        public Injector()
        {
            builder = new ContainerBuilder();
        }

        /// <summary>
        /// A registration made after Build starts a new builder. A later Build then compiles only
        /// those new registrations and replaces autFacContainer.
        /// </summary>
        private void EnsureBuilder()
        {
            if (builder == null)
            {
                builder = new ContainerBuilder();
            }
        }

        //register
        public void Register<T1>()
        {
            EnsureBuilder();
            builder.RegisterType<T1>().As<T1>();
        }

        public void Register<T1,T2>()
        {
            EnsureBuilder();
            builder.RegisterType<T2>().As<T1>();
        }
        public void Register<T1, T2>(List<InitParam> paramsList)
        {
            EnsureBuilder();
            builder.RegisterType<T2>().As<T1>().WithParameters(paramsList.ToResolvedParam());
        }

        public void Register<T1, T2>(InitParam param)
        {
            EnsureBuilder();
            builder.RegisterType<T2>().As<T1>().WithParameter(param.ToResolvedParam());
        }

        //registerSingleton
        public void RegisterSingleton<T1>()
        {
            EnsureBuilder();
            // One instance is created lazily and then shared by every resolve of T1.
            builder.RegisterType<T1>().As<T1>().SingleInstance();
        }

        public void RegisterSingleton<T1>(InitParam param)
        {
            // Registers T1 as its own service type, with the single named constructor value.
            RegisterSingleton<T1, T1>(param);
        }

        public void RegisterSingleton<T1, T2>()
        {
            EnsureBuilder();
            builder.RegisterType<T2>().As<T1>().SingleInstance();
        }

        public void RegisterSingleton<T1, T2>(InitParam param)
        {
            EnsureBuilder();
            builder.RegisterType<T2>().As<T1>().SingleInstance().WithParameter(param.ToResolvedParam());
        }

        public void RegisterSingleton<T1, T2, T3>()
        {
            EnsureBuilder();
            // A single T3 object serves both T1 and T2, so resolving either one returns the same
            // instance.
            builder.RegisterType<T3>().As<T1>().As<T2>().SingleInstance();
        }

        public void RegisterSingleton<T1, T2, T3, T4>()
        {
            EnsureBuilder();
            builder.RegisterType<T4>().As<T1>().As<T2>().As<T3>().SingleInstance();
        }

        public void RegisterSingleton<T1, T2, T3, T4, T5>()
        {
            EnsureBuilder();
            builder.RegisterType<T5>().As<T1>().As<T2>().As<T3>().As<T4>().SingleInstance();
        }

        public void RegisterSingleton<T1, T2>(List<InitParam> paramsList)
        {
            EnsureBuilder();
            builder.RegisterType<T2>().As<T1>().SingleInstance().WithParameters(paramsList.ToResolvedParam());
        }

        //registerInstance
        public void RegisterInstance<T1>(T1 instance) where T1 : class
        {
            EnsureBuilder();
            builder.RegisterInstance(instance).As<T1>();
        }

        public bool IsRegistered(Type type)
        {
            return autFacContainer.IsRegistered(type);
        }

        //Resolve
        public T Resolve<T>(List<InitParam> parameters)
        {
            // These values override same-named constructor parameters for this resolve call only.
            return autFacContainer.Resolve<T>(parameters.ToResolvedParam());
        }

        public T Resolve<T>(params InitParam[] parameters)
        {
            return autFacContainer.Resolve<T>(parameters.ToResolvedParam());
        }

        public T Resolve<T>()
        {
            return autFacContainer.Resolve<T>();
        }

        public object Resolve(Type type)
        {
            return autFacContainer.Resolve(type);
        }

        //Set

        public void Set<T1, T2>()
        {
            // A separate builder is used because the main builder is null after Build. Update then
            // adds the mapping to the existing container, so later resolves of T1 produce T2.
            var containerBuilder = new ContainerBuilder();
            containerBuilder.RegisterType<T2>().As<T1>();
            containerBuilder.Update(autFacContainer);
        }

        public void SetSingleton<T1, T2>()
        {
            var containerBuilder = new ContainerBuilder();
            containerBuilder.RegisterType<T2>().As<T1>().SingleInstance();
            containerBuilder.Update(autFacContainer);
        }

        //build
        public void Build()
        {
            // The builder is non-null only before the first Build or after a new registration.
            // With neither, this throws.
            if (builder != null)
            {
                autFacContainer = builder.Build();
                builder = null;
            }
            else
            {
                throw new Exception("Container is already initialized");
            }
        }

        /// <summary>
        /// Builds the shared Container and returns it, so it throws if that container was already
        /// built with no new registrations.
        /// </summary>
        public static IDependencyContainer BuildInstance()
        {
            Container.Build();
            return Container;
        }

        /// <summary>
        /// Does the same as Build, with the same rule for a second call.
        /// </summary>
        public void Init()
        {
            if(builder != null)
            {
                autFacContainer = builder.Build();
                builder = null;
            }
            else
            {
                throw new Exception("Container is already initialized");
            }
        }

        //Destroy
        public void Dispose()
        {
            if(autFacContainer != null)
                autFacContainer.Dispose();
        }

        public static void Destroy()
        {
            if(Container != null)
            {
                (Container as Injector).Dispose();
                Container = null;
            }
        }

        public void RegisterAndResolve<T, P1>(Func<P1, T> p)
        {
            // Registers a delegate rather than a type. Each time T is resolved, P1 is resolved
            // from the same context and passed to the factory, so P1 must also be registered.
            this.builder.Register(c =>
            {
                var p1 = c.Resolve<P1>();

                return p.Invoke(p1);
            });
        }
    }
}
