/*
 * A Json.NET contract resolver that builds objects through the Injector container when their type
 * is registered there, and keeps only the writable properties in each contract.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using CALMENO.Infrastructure;

namespace teldetor.Droid.Services
{
    public class AutofacContractResolver : DefaultContractResolver
    {
        protected override JsonObjectContract CreateObjectContract( Type objectType )
        {
            var contract = base.CreateObjectContract( objectType );

            // Types that are not registered keep the default creator from the base contract.
            if( Injector.Container.IsRegistered( objectType ) )
            {
                contract.DefaultCreator = () => Injector.Container.Resolve( objectType );
            }

            return contract;
        }

        protected override System.Collections.Generic.IList<JsonProperty> CreateProperties( Type type, MemberSerialization memberSerialization )
        {
            var properties = base.CreateProperties( type, memberSerialization );
            // Read-only properties are removed from the contract, so Json.NET ignores them in both
            // directions.
            return properties.Where( p => p.Writable ).ToList();
        }
    }
}
