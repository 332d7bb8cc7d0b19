using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// Publishes the value of the _USER.DatalogIntrn.StOp_Result parameter as a number, reading
        /// it through MapRegisterValueNumericDirect with that parameter's own display format.
        /// </summary>
        [RegisterMapping("DatalogIntrn.StOp_Result", MappingAttrFlags.LeLocPublish)]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Result", ItemProperty.ExtValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapStOpResult2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogIntrn.StOp_Result"), Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Result")));
        }
    }
}
