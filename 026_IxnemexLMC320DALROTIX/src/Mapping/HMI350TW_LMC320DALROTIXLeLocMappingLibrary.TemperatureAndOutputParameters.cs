using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        // Mapping for "Input.TColdSupply"
        [ParameterMapping("_USER.Input.TColdSupply", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TColdSupply", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserTColdSupply()
        {
            // The key "Input.TColdSupply" must match the MappingRegisterDependency above. The same
            // register also feeds MapGraphTColdSupply, so changing how it is read here does not
            // change the _GRAPH value.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TColdSupply")));
        }

        // Mapping for "Input.TColdReturn"
        [ParameterMapping("_USER.Input.TColdReturn", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TColdReturn", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserTColdReturn()
        {
            // The matching _GRAPH entry, MapGraphTColdReturn, reads this key too. Renaming the
            // register therefore means editing both methods and both dependency attributes.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TColdReturn")));
        }

        // Mapping for "Input.Tevap"
        [ParameterMapping("_USER.Input.Tevap", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.Tevap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserTevap()
        {
            // This method does not clamp or round the value. The attribute only lists which item
            // properties the parameter carries, such as MinRange and MaxRange.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tevap")));
        }

        // Mapping for "Input.TSolarWater"
        [ParameterMapping("_USER.Input.TSolarWater", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TSolarWater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserTSolarWater()
        {
            // Input.TSolarWater is exposed twice, here under _USER and below under _GRAPH. Each
            // mapping reads the register independently rather than one calling the other.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TSolarWater")));
        }

        // Mapping for "Input.TSolarPanel"
        [ParameterMapping("_USER.Input.TSolarPanel", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TSolarPanel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserTSolarPanel()
        {
            // There is no null or missing-register check here. Whatever Register.Get returns for
            // Input.TSolarPanel goes straight into the helper, so any failure surfaces from that
            // call chain.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TSolarPanel")));
        }

        // Mapping for "Output.Compressor1"
        [ParameterMapping("_USER.Output.Compressor1", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.Compressor1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor1()
        {
            // Output.Compressor1 is mapped only under the _USER prefix in this class and has no
            // _GRAPH counterpart. A graph entry would need a new method with its own three
            // attributes.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.Compressor1")));
        }

        // Mapping for "Output.Compressor2"
        [ParameterMapping("_USER.Output.Compressor2", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.Compressor2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor2()
        {
            // Mirrors MapUserCompressor1 for the second register. If the key here and the one in
            // the dependency attribute drift apart, the declared dependency no longer names the
            // register actually read.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.Compressor2")));
        }

        // Mapping for "Output.CompVolt1"
        [ParameterMapping("_USER.Output.CompVolt1", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.CompVolt1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompVolt1()
        {
            // Output.CompVolt1 is returned as a double, like the temperature inputs. Unit and
            // Decimals appear only as names in the attribute's item property list, not in the
            // method body.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.CompVolt1")));
        }

        // Mapping for "Output.CompVolt2"
        [ParameterMapping("_USER.Output.CompVolt2", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.CompVolt2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompVolt2()
        {
            // Follows the same path as MapUserCompVolt1, for the second voltage register. Both
            // methods have _GRAPH twins further down that read the identical keys.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.CompVolt2")));
        }

        // Mapping for "Output.Heater"
        [ParameterMapping("_USER.Output.Heater", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.Heater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHeater()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.Heater")));
        }

        // Mapping for "Output.HotTapWater"
        [ParameterMapping("_USER.Output.HotTapWater", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.HotTapWater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHotTapWater()
        {
            // The parameter name is the register key with _USER. prepended, so Output.HotTapWater
            // becomes _USER.Output.HotTapWater. Every method in the second group uses _GRAPH. the
            // same way.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.HotTapWater")));
        }

        // Mapping for "Output.ColdPumpVolt"
        [ParameterMapping("_USER.Output.ColdPumpVolt", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.ColdPumpVolt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserColdPumpVolt()
        {
            // This is the last of the twelve _USER mappings. Each one passes
            // MappingAttrFlags.Virtual, a null third argument and the same seven item properties,
            // so a new entry should copy that attribute shape.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.ColdPumpVolt")));
        }

        // Mapping for "Input.THeatSupply"
        [ParameterMapping("_GRAPH.Input.THeatSupply", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.THeatSupply", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTHeatSupply()
        {
            // This is the first of the sixteen _GRAPH mappings. Input.THeatSupply, like
            // THeatReturn, TWaterTank, Tamb, Troom and THeatTank, appears only under _GRAPH in
            // this class, and no _USER method reads it.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.THeatSupply")));
        }

        // Mapping for "Input.THeatReturn"
        [ParameterMapping("_GRAPH.Input.THeatReturn", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.THeatReturn", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTHeatReturn()
        {
            // The method name drops the Input. part and adds Graph, so MapGraphTHeatReturn
            // corresponds to the parameter string _GRAPH.Input.THeatReturn.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.THeatReturn")));
        }

        // Mapping for "Input.TWaterTank"
        [ParameterMapping("_GRAPH.Input.TWaterTank", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TWaterTank", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTWaterTank()
        {
            // Input.TWaterTank is read fresh on every call and nothing is cached. Two calls may
            // return different values if the register changes between them.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TWaterTank")));
        }

        // Mapping for "Input.Tamb"
        [ParameterMapping("_GRAPH.Input.Tamb", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.Tamb", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTamb()
        {
            // The Get key and the dependency attribute both spell Input.Tamb as a literal string.
            // The two literals must stay identical, including case.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tamb")));
        }

        // Mapping for "Input.Troom"
        [ParameterMapping("_GRAPH.Input.Troom", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.Troom", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTroom()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Troom")));
        }

        // Mapping for "Input.THeatTank"
        [ParameterMapping("_GRAPH.Input.THeatTank", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.THeatTank", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTHeatTank()
        {
            // Input.THeatTank is the last of the six graph-only temperature inputs. From here
            // down, the _GRAPH methods repeat registers that the _USER group already reads.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.THeatTank")));
        }

        // Mapping for "Input.TColdSupply"
        [ParameterMapping("_GRAPH.Input.TColdSupply", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TColdSupply", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTColdSupply()
        {
            // Reads Input.TColdSupply again for the _GRAPH prefix through the same chain as
            // MapUserTColdSupply. Both parameters report one register under two names.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TColdSupply")));
        }

        // Mapping for "Input.TColdReturn"
        [ParameterMapping("_GRAPH.Input.TColdReturn", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TColdReturn", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTColdReturn()
        {
            // Reads the same register as MapUserTColdReturn. Both dependency attributes name
            // Input.TColdReturn with ItemProperty.Value.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TColdReturn")));
        }

        // Mapping for "Input.Tevap"
        [ParameterMapping("_GRAPH.Input.Tevap", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.Tevap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTevap()
        {
            // Exposes Input.Tevap again, as _GRAPH.Input.Tevap. Nothing ties this method to
            // MapUserTevap, so an edit to one read is not carried to the other.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tevap")));
        }

        // Mapping for "Input.TSolarWater"
        [ParameterMapping("_GRAPH.Input.TSolarWater", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TSolarWater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTSolarWater()
        {
            // Graph twin of MapUserTSolarWater. It returns the converted register value with no
            // scaling or offset applied in this method.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TSolarWater")));
        }

        // Mapping for "Input.TSolarPanel"
        [ParameterMapping("_GRAPH.Input.TSolarPanel", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Input.TSolarPanel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTSolarPanel()
        {
            // Input.TSolarPanel is the last graph input before the output registers start.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TSolarPanel")));
        }

        // Mapping for "Output.CompVolt1"
        [ParameterMapping("_GRAPH.Output.CompVolt1", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.CompVolt1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphCompVolt1()
        {
            // Output.CompVolt1 is the first output with a _GRAPH entry. The _GRAPH group maps five
            // outputs against seven under _USER, leaving out Compressor1 and Compressor2.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.CompVolt1")));
        }

        // Mapping for "Output.CompVolt2"
        [ParameterMapping("_GRAPH.Output.CompVolt2", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.CompVolt2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphCompVolt2()
        {
            // Reads the same key as MapUserCompVolt2 through the identical helper and conversion,
            // so both parameters track one register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.CompVolt2")));
        }

        // Mapping for "Output.Heater"
        [ParameterMapping("_GRAPH.Output.Heater", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.Heater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHeater()
        {
            // Like its _USER twin, this mapping lists ItemProperty.IsInput in the attribute. Every
            // mapping here includes it, whether the key starts with Input or Output.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.Heater")));
        }

        // Mapping for "Output.HotTapWater"
        [ParameterMapping("_GRAPH.Output.HotTapWater", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.HotTapWater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHotTapWater()
        {
            // The value is produced from the register each time the method is called and is not
            // stored on the class.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.HotTapWater")));
        }

        // Mapping for "Output.ColdPumpVolt"
        [ParameterMapping("_GRAPH.Output.ColdPumpVolt", MappingAttrFlags.Virtual, null, new ItemProperty[] { ItemProperty.Range, ItemProperty.IsInput, ItemProperty.DataType, ItemProperty.Decimals, ItemProperty.Unit, ItemProperty.MinRange, ItemProperty.MaxRange })]
        [MappingRegisterDependency("Output.ColdPumpVolt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphColdPumpVolt()
        {
            // This is the final mapping. Adding another one means writing one method plus its
            // three attributes, with the register key identical in MappingRegisterDependency and
            // in the Register.Get call.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.ColdPumpVolt")));
        }
    }
}
