using Ixnemex.Dorvatia.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Dorvatia.Mapping
{
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16706", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16706", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16706()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16706")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16707", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16707", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16707()
        {
			// The key "Dorvatia.16707" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16707")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16708", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16708", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16708()
        {
			// The key "Dorvatia.16708" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16708")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16709", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16709", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16709()
        {
			// The key "Dorvatia.16709" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16709")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16710", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16710", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16710()
        {
			// The key "Dorvatia.16710" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16710")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16711", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16711", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16711()
        {
			// The key "Dorvatia.16711" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16711")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16712", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16712", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16712()
        {
			// The key "Dorvatia.16712" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16712")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16713", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16713", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16713()
        {
			// The key "Dorvatia.16713" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16713")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16714", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16714", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16714()
        {
			// The key "Dorvatia.16714" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16714")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16715", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16715", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16715()
        {
			// The key "Dorvatia.16715" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16715")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16716", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16716", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16716()
        {
			// The key "Dorvatia.16716" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16716")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16717", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16717", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16717()
        {
			// The key "Dorvatia.16717" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16717")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16718", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16718", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16718()
        {
			// The key "Dorvatia.16718" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16718")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16719", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16719", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16719()
        {
			// The key "Dorvatia.16719" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16719")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16720", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16720", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16720()
        {
			// The key "Dorvatia.16720" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16720")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16721", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16721", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16721()
        {
			// The key "Dorvatia.16721" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16721")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16722", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16722", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16722()
        {
			// The key "Dorvatia.16722" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16722")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16723", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16723", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16723()
        {
			// The key "Dorvatia.16723" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16723")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16724", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16724", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16724()
        {
			// The key "Dorvatia.16724" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16724")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16725", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16725", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16725()
        {
			// The key "Dorvatia.16725" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16725")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16726", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16726", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16726()
        {
			// The key "Dorvatia.16726" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16726")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16727", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16727", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16727()
        {
			// The key "Dorvatia.16727" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16727")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16728", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16728", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16728()
        {
			// The key "Dorvatia.16728" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16728")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16729", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16729", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16729()
        {
			// The key "Dorvatia.16729" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16729")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16730", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16730", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16730()
        {
			// The key "Dorvatia.16730" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16730")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16731", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16731", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16731()
        {
			// The key "Dorvatia.16731" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16731")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16732", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16732", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16732()
        {
			// The key "Dorvatia.16732" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16732")));
        }
        //Parameters_Parameter

        [ParameterMapping("_USER.Dorvatia.16733", MappingAttrFlags.OnlyOPdata, null, new[]{ItemProperty.CP, ItemProperty.CV, ItemProperty.CoilMaterial,ItemProperty.CompressorDischargeLevel, ItemProperty.DVr, ItemProperty.DestinationGasState1, ItemProperty.DestinationGasState2})]
        [MappingRegisterDependency("Dorvatia.16733", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatiaParameter16733()
        {
			// The key "Dorvatia.16733" must match this method's dependency attribute and the suffix
			// of its parameter id.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16733")));
        }
    }
}
