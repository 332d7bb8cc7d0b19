using System;
using System.Collections.Generic;
using System.Reflection;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Best.Tests.P033_IxnemexZALMEFENLHV5E7E
{
    /// <summary>
    /// Register, parameter and property source for a product mapping library: a call such as
    /// Register.GetUser("X") answers the value stored under "GetUser:X" (NaN when none), and
    /// Property.Current answers <see cref="Current"/>.
    /// </summary>
    public class MappingHost : DispatchProxy
    {
        public Dictionary<string, object> Values { get; private set; }
        public Func<ItemProperty> Current { get; private set; }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            if (method.Name == "get_Current") return Current();
            var key = args != null && args.Length > 0 ? method.Name + ":" + args[0] : method.Name;
            if (Values.TryGetValue(key, out var value)) return value;
            return method.ReturnType == typeof(double) ? double.NaN
                : method.ReturnType.IsValueType ? Activator.CreateInstance(method.ReturnType) : null;
        }

        /// <summary>
        /// Locates the product's library as the programs do (its provisioning reads the identity
        /// from the context registry) and creates it over the given values.
        /// </summary>
        public static MappingLibrary Load(IMappingLibraryProvisioning provisioning, Dictionary<string, object> values, Func<ItemProperty> current)
        {
            T Create<T>() where T : class
            {
                var proxy = DispatchProxy.Create<T, MappingHost>();
                var host = (MappingHost)(object)proxy;
                host.Values = values;
                host.Current = current;
                return proxy;
            }
            var factory = provisioning.GetMappingLibraryFactory();
            return factory?.CreateInstance(Create<IProperty>(), Create<IRegister>(), Create<IParameter>());
        }
    }
}
