using Ixnemex.Alarms;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    /// <summary>
    /// This variant shares the identity hash with the other library and is told apart only by the
    /// "LOM320" tag. It adds no register mappings, so only the inherited ones apply to it.
    /// </summary>
    [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.BuildTime, new[] { "LOM320" })]
    public class LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        public LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            :base(property, register, parameter)
        {
        }

        // A bool becomes 1 when true and 0 otherwise.
        private double ToDouble(bool value)
        {
            return (value==true)?1:0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return (value == true) ? "1" : "0";
        }

        // The string is returned unchanged, including null.
        private string ToStr(string value)
        {
            return value;
        }
    }
}
