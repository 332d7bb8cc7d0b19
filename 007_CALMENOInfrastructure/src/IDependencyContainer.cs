/*
 * Defines the contract for registering and resolving services. Types are registered with optional
 * named constructor values, then the container is built once, and only after that are services
 * resolved or replaced.
 */
using System;
using System.Collections.Generic;

namespace CALMENO.Infrastructure
{
    public interface IDependencyContainer
    {
        void Register<T1>();

        void Register<T1, T2>();

        void Register<T1, T2>(InitParam param);

        void Register<T1,T2>(List<InitParam> paramsList);

        void RegisterSingleton<T1>();

        void RegisterSingleton<T1>(InitParam param);

        void RegisterSingleton<T1, T2>();

        void RegisterSingleton<T1, T2, T3>();

        void RegisterSingleton<T1, T2, T3, T4>();

        void RegisterSingleton<T1, T2, T3, T4, T5>();

        void RegisterSingleton<T1, T2>(InitParam param);

        void RegisterSingleton<T1, T2>(List<InitParam> paramsList);

        void RegisterInstance<T1>(T1 instance) where T1 : class;

        bool IsRegistered(Type type);

        void Set<T1, T2>();

        void SetSingleton<T1, T2>();
        
        T Resolve<T>();

        T Resolve<T>(List<InitParam> parameters);

        T Resolve<T>(params InitParam[] parameters);

        object Resolve(Type type);

        /// <summary>
        /// Build and Init both turn the pending registrations into a live container, so calling
        /// either one a second time throws.
        /// </summary>
        void Build();

        void Init();
        /// <summary>
        /// The factory gets the resolved P1 at the moment T is requested.
        /// </summary>
        void RegisterAndResolve<T,P1>(Func<P1, T> p);
    }
}
