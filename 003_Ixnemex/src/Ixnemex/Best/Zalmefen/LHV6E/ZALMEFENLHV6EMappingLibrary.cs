/*
 * Passes the property, register and parameter accessors to the MappingLibrary base, where every
 * mapping part reads them. It also reads a forced FC type from a register default.
 */
using System;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.Zalmefen.LHV6E
{
    public partial class ZALMEFENLHV6EMappingLibrary : MappingLibrary
    {
        public ZALMEFENLHV6EMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        #region FC API

        protected enum FCType { _FCT_NONE = 0, _FCT_DORREVIA = 1, _FCT_BRATALOR = 2, _FCT_0_10V = 3 };

        [MappingHelperMethod]
        protected FCType GetFCType()
        {
            var value = Register.GetDefault("FCAPI.FCTypeForced");
            // A NaN default means no type. Otherwise Convert.ToInt32 rounds to the nearest
            // integer, with ties going to even, so 1.5 becomes 2. A number with no named member is
            // still cast as it is.
            return double.IsNaN(value) ? FCType._FCT_NONE : (FCType)(Convert.ToInt32(value));
        }

        #endregion
    }
}
