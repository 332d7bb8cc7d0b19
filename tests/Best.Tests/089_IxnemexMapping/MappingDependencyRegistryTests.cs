using System.Collections.Generic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Xunit;

namespace Best.Tests.P089_IxnemexMapping
{
    public class MappingDependencyRegistryTests
    {
        private static RegisterPropertyMapping RegisterFrom(string target, string source)
        {
            var mapping = new RegisterPropertyMapping(new RegisterMapping(target, typeof(RegisterNumeric)), ItemProperty.DefaultValue, MappingAttrFlags.None, "Map" + target);
            mapping.SourceRegisterProperties[source] = new HashSet<ItemProperty> { ItemProperty.DefaultValue };
            return mapping;
        }

        [Fact]
        public void RegistersFeedingEachOther_StillGiveTheParametersThatDependOnThem()
        {
            // Two registers that feed each other, and a parameter fed by one of them.
            var registry = new MappingDependencyRegistry();
            registry.Add(RegisterFrom("R2", "R1"));
            registry.Add(RegisterFrom("R1", "R2"));
            var parameter = new ParameterPropertyMapping(new ParameterMapping("P", typeof(ParameterNumeric)), ItemProperty.DefaultValue, MappingAttrFlags.None, "MapP", null);
            parameter.SourceRegisterProperties["R2"] = new HashSet<ItemProperty> { ItemProperty.DefaultValue };
            registry.Add(parameter);

            var dependents = registry.GetParametersDeeplyDependentOnRegister("R1", ItemProperty.DefaultValue);

            var dependent = Assert.Single(dependents);
            Assert.Equal("P", dependent.Key);
            Assert.Equal(new[] { ItemProperty.DefaultValue }, dependent.Value);
        }
    }
}
