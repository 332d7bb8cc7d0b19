using System;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Dorvatia.Mapping
{
    #region Mapping library
    /// <summary>
    /// DorvatiaLeLocMappingLibrary, BEST, auto-generated, don't change manually.
    /// </summary>  
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary 
    {
        #region Parameter mappings
        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16702.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16702", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16702", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16702ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16702") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16703.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16703", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16703", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16703ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16703") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16704.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16704", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16704", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16704ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16704") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16705.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16705", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16705", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16705ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16705") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16706.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16706", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16706", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16706ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16706") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16707.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16707", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16707", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16707ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16707") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16708.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16708", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16708", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16708ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16708") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16709.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16709", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16709", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16709ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16709") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16710.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16710", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16710", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16710ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16710") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16711.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16711", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16711", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16711ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16711") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16712.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16712", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16712", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16712ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16712") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16713.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16713", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16713", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16713ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16713") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16714.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16714", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16714", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16714ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16714") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16715.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16715", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16715", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16715ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16715") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16716.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16716", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16716", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16716ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16716") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16717.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16717", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16717", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16717ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16717") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16718.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16718", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16718", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16718ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16718") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16719.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16719", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16719", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16719ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16719") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16720.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16720", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16720", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16720ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16720") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16721.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16721", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16721", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16721ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16721") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16722.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16722", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16722", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16722ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16722") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16723.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16723", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16723", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16723ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16723") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16724.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16724", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16724", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16724ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16724") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16725.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16725", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16725", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16725ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16725") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16726.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16726", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16726", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16726ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16726") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16727.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16727", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16727", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16727ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16727") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16728.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16728", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16728", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16728ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16728") ));
        }

        /// <summary>
        /// Map value to parameter _USER.Dorvatia.16729.
        /// </summary>
        [method: ParameterMapping("_USER.Dorvatia.16729", MappingAttrFlags.Browse, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
        [method: MappingRegisterDependency("Dorvatia.16729", ItemProperty.Value)]
        [method: MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapRegister16729ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect( Register.Get("Dorvatia.16729") ));
        }
        #endregion
    }
    #endregion
}
