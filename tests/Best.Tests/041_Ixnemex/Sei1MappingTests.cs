using System.Collections.Generic;
using Best.Tests.P033_IxnemexZALMEFENLHV5E7E;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Xunit;

namespace Best.Tests.P041_Ixnemex
{
    /// <summary>
    /// The SE-i1 mapping library over stored register and parameter values.
    /// </summary>
    public class Sei1MappingTests
    {
        private sealed class Sei1Provisioning : IMappingLibraryProvisioning
        {
            public bool AutomapDirect => false;

            public string[] AutomapDirectParameterPrefixes => new string[0];

            public RuntimeMappingLibraryFactory GetMappingLibraryFactory() =>
                new RuntimeMappingLibraryFactory(typeof(Ixnemex.SE_i1.Mapping.Sei1MappingLibrary), (registers, parameters) => (null, null));
        }

        [Fact]
        public void StatusTextWhileRestarting_WithoutKnownRemainingTime_IsTheStateText()
        {
            // CprStart.ShCycRemain has no value yet, so it reads NaN.
            var values = new Dictionary<string, object>
            {
                ["Active:Status.StatusCmd"] = true,
                ["Active:Status.StatusState"] = true,
                ["Get:Status.StatusState"] = 3d,
                ["GetAsString:Status.StatusState"] = "Restarting",
            };
            var library = (Ixnemex.SE_i1.Mapping.Sei1MappingLibrary)MappingHost.Load(new Sei1Provisioning(), values, () => ItemProperty.Actual);

            Assert.Equal("Restarting", library.MapParameter_ComprStatusStr_Value());
        }
    }
}
