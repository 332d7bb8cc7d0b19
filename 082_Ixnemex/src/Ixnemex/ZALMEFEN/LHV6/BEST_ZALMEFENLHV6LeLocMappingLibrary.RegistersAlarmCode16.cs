/*
 * Maps the Alarm.Code16 register from the _USER.Alarm.Code16 parameter. It passes the parameter's
 * value and display format through a direct numeric helper and converts the result to double.
 */
namespace Ixnemex.ZALMEFEN.LHV6
{
    using Ixnemex.Mapping.Mapping;

    // (the identity is given once, in BEST_ZALMEFENLHV6LeLocMappingLibrary.cs) [Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("be9b66d948f307c214d0cc3d6438c74318476f05", (Ixnemex.Mapping.Mapping.CodeGenTime.Date), "BEST")]
    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Alarm.Code16", Ixnemex.Mapping.Models.MappingAttrFlags.SinkIfIdentical)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Alarm.Code16", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmCode16()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code16"), this.Parameter.DisplayFormat("_USER.Alarm.Code16")));
        }
    }
}
