using System;
using System.Linq;
using System.Reflection;
using GalaSoft.MvvmLight.Ioc;
// using Microsoft.Practices.ServiceLocation; (CommonServiceLocator 1.x is not served; nothing from it is used)

namespace Ixnemex.Best.Common.SimpleIoc
{
    public static class SimpleIocExtension
    {
        /// <summary>
        /// Unregister the created instance. A new instance of T will always be created
        /// </summary>
        /// <param name="ioc"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetUniqueInstance<T>(this ISimpleIoc ioc)
            where T : class
        {
            // GetInstance throws for a type that was never registered, so T is registered on first
            // use.
            if (!ioc.IsRegistered<T>())
                ioc.Register<T>();
            
            var instance = ioc.GetInstance<T>();

            // Unregister the created instance, so that we always get a fresh one
            ioc.Unregister(instance);

            return instance;
        }

        /// <summary>
        /// Unregister the created instance. A new instance of type will always be created
        /// </summary>
        /// <param name="ioc"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object GetUniqueInstance(this ISimpleIoc ioc, Type type)
        {
            // Reflection is used because IsRegistered and Unregister are generic and only a
            // runtime Type is at hand here.
            var methods = ioc.GetType().GetMethods();
            var isRegisteredMethod = methods.Where(m => m.Name == "IsRegistered" &&
                                                        m.GetParameters().Count() == 0).First();

            // Register the type if it is not registered yet
            if (!(bool) isRegisteredMethod.MakeGenericMethod(type).Invoke(ioc, new object[0]))
            {
                var registerMethodUnmake = ioc.GetType().GetMethods().Where(m => m.Name == "Register" &&
                                                                     m.GetParameters().Count() == 0 &&
                                                                     m.GetGenericArguments().Count() == 1).First();
                registerMethodUnmake.MakeGenericMethod(type).Invoke(ioc, new object[0]);
            }

            var retval = ioc.GetInstance(type);

            // Unregister this instance, so that consecutive calls to GetInstance (or GetUniqueInstance) always gets a new instance
            var unregisterMethodT = ioc.GetType().GetMethods().Where(m => m.Name == "Unregister" &&
                                                                   m.GetParameters().Count() == 0).First();
            // Unregister<T>() removes the whole registration of the type, so the next call finds
            // it unregistered again.
            unregisterMethodT.MakeGenericMethod(type).Invoke(ioc, new object[0]);


            return retval;
        }

        /// <summary>
        /// The factory rebuilds the registration on every resolve, so each GetInstance of T yields
        /// a new object.
        /// </summary>
        public static void RegisterUnique<T>(this ISimpleIoc ioc)
            where T : class
        {
            ioc.Register<T>(() => CreateUniqueInstance<T>(ioc));
        }

        public static void RegisterUnique<TInterface, TObject>(this ISimpleIoc ioc)
            where TInterface : class
            where TObject : class, TInterface
        {
            ioc.Register<TInterface>(() => CreateUniqueInstance<TInterface, TObject>(ioc));
        }

        /// <summary>
        /// Retrieves an unique instance for a given type. Remove old instance and add a new one first.
        /// </summary>
        /// <param name="ioc"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private static T CreateUniqueInstance<T, T2>(ISimpleIoc ioc)
            where T : class
            where T2 : class, T
        {
            // Remove old instance (if there is one)
            ioc.Unregister<T>(); // Unregister interface

            // Register a new instance of TObject for this interface
            ioc.Register<T, T2>();

            // Create a new instance of the object based off the T interface
            var instance = ioc.GetInstance<T>();

            // Remove old info
            ioc.Unregister<T>();

            // Register a new instance of TObject for this interface
            ioc.Register<T>(() => CreateUniqueInstance<T, T2>(ioc));

            return instance;
        }

        /// <summary>
        /// Retrieves an unique instance for a given type. Remove old instance and add a new one first.
        /// </summary>
        /// <param name="ioc"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private static T CreateUniqueInstance<T>(ISimpleIoc ioc)
            where T : class
        {
            // Remove old instance (if there is one)
            ioc.Unregister<T>();

            // Register a new instance of T
            ioc.Register<T>();

            // Create new instance
            var instance = ioc.GetInstance<T>();

            // Remove old info. This means that the next GetInstance will produce aa new instance
            ioc.Unregister<T>();

            // register a new instance factory for T
            ioc.Register<T>(() => CreateUniqueInstance<T>(ioc));

            return instance;
        }

        // The netstandard MvvmLight ISimpleIoc has no GetInstance; the container behind it (SimpleIoc) has.
        private static T GetInstance<T>(this ISimpleIoc ioc) => ((GalaSoft.MvvmLight.Ioc.SimpleIoc)ioc).GetInstance<T>();

        private static object GetInstance(this ISimpleIoc ioc, Type type) => ((GalaSoft.MvvmLight.Ioc.SimpleIoc)ioc).GetInstance(type);
    }
}
