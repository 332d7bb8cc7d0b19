#pragma warning disable 1591
using Ixnemex.Alarms.Models;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;
// using Ixnemex.Leloc.Mapping;
using System.Linq;
// using Ixnemex.IO.IOMapping;
// using Ixnemex.Device.DeviceMapping;
// using Ixnemex.Datalog.DatalogMapping;
// using Ixnemex.Leloc.Active.LelocActiveBuilder;
// using Ixnemex.Leloc.Dataset.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.DataFoundation;

namespace Ixnemex.VARIPACK.Mapping
{
    public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// MapVariPack798Value for _USER.VariPack.798
        /// </summary>
        [MappingRegisterDependency("VariPack.798", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.798", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack798Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.798")));
        }
        /// <summary>
        /// MapVariPack799Value for _USER.VariPack.799
        /// </summary>
        [MappingRegisterDependency("VariPack.799", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.799", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack799Value()
        {
            // The key "VariPack.799" appears twice, here and in MappingRegisterDependency above.
            // The two literals are not tied together by the compiler, so changing the register
            // this method reads means editing both strings the same way.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.799")));
        }
        /// <summary>
        /// MapVariPack800Value for _USER.VariPack.800
        /// </summary>
        [MappingRegisterDependency("VariPack.800", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.800", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack800Value()
        {
            // MappingHelperMethodDependency names the helper by the string
            // "MapParameterValueNumericDirect". That string must be kept equal to the method
            // actually called here; a rename of the helper is not checked against the attribute
            // text.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.800")));
        }
        /// <summary>
        /// MapVariPack801Value for _USER.VariPack.801
        /// </summary>
        [MappingRegisterDependency("VariPack.801", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.801", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack801Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.801")));
        }
        /// <summary>
        /// MapVariPack802Value for _USER.VariPack.802
        /// </summary>
        [MappingRegisterDependency("VariPack.802", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.802", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack802Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.802")));
        }
        /// <summary>
        /// MapVariPack803Value for _USER.VariPack.803
        /// </summary>
        [MappingRegisterDependency("VariPack.803", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.803", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack803Value()
        {
            // This body adds no null, empty or range check of its own. Whatever Register.Get and
            // the helper do when "VariPack.803" is absent or holds an unusable value is exactly
            // what this method returns or throws.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.803")));
        }
        /// <summary>
        /// MapVariPack804Value for _USER.VariPack.804
        /// </summary>
        [MappingRegisterDependency("VariPack.804", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.804", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack804Value()
        {
            // Worked example of the naming pattern with N = 804: the method is
            // MapVariPack804Value, the register key is "VariPack.804", and the ParameterMapping
            // path is "_USER.VariPack.804", which is the register key with "_USER." in front.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.804")));
        }
        /// <summary>
        /// MapVariPack829Value for _USER.VariPack.829
        /// </summary>
        [MappingRegisterDependency("VariPack.829", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.829", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack829Value()
        {
            // ParameterMapping lists Value, Unit, FloatUnit, Min, Max, HasMinMax and
            // HasSimpleFormat, but this body produces only one double. None of the other listed
            // properties is computed in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.829")));
        }
        /// <summary>
        /// MapVariPack830Value for _USER.VariPack.830
        /// </summary>
        [MappingRegisterDependency("VariPack.830", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.830", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack830Value()
        {
            // The method reads no field of its own and writes nothing. Two calls in a row
            // therefore differ only if the register value behind "VariPack.830" changed between
            // them.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.830")));
        }
        /// <summary>
        /// MapVariPack831Value for _USER.VariPack.831
        /// </summary>
        [MappingRegisterDependency("VariPack.831", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.831", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack831Value()
        {
            // The "_USER." prefix appears only in the ParameterMapping path. The key passed to
            // Register.Get is the short form "VariPack.831", so an edit to one form does not carry
            // over to the other.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.831")));
        }
        /// <summary>
        /// MapVariPack832Value for _USER.VariPack.832
        /// </summary>
        [MappingRegisterDependency("VariPack.832", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.832", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack832Value()
        {
            // Register.Get is handed a fixed literal rather than a value built from the method
            // number. Copying this method to a new number means changing the literal here as well
            // as the name and all three attribute strings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.832")));
        }
        /// <summary>
        /// MapVariPack833Value for _USER.VariPack.833
        /// </summary>
        [MappingRegisterDependency("VariPack.833", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.833", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack833Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.833")));
        }
        /// <summary>
        /// MapVariPack834Value for _USER.VariPack.834
        /// </summary>
        [MappingRegisterDependency("VariPack.834", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.834", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack834Value()
        {
            // MappingRegisterDependency passes Core.Mapping.ItemProperty.None with "VariPack.834",
            // while ParameterMapping lists several properties. The two attributes use the same
            // enum type but carry different property arguments.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.834")));
        }
        /// <summary>
        /// MapVariPack835Value for _USER.VariPack.835
        /// </summary>
        [MappingRegisterDependency("VariPack.835", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.835", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack835Value()
        {
            // MappingAttrFlags.AllowAll and a null third argument are passed to ParameterMapping
            // unchanged for every method in this group. This body does nothing that depends on
            // those arguments.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.835")));
        }
        /// <summary>
        /// MapVariPack836Value for _USER.VariPack.836
        /// </summary>
        [MappingRegisterDependency("VariPack.836", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.836", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack836Value()
        {
            // The value for "_USER.VariPack.836" takes exactly three steps: look up, helper,
            // convert. Nothing is added between them, such as an offset, a factor or a fallback
            // value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.836")));
        }
        /// <summary>
        /// MapVariPack837Value for _USER.VariPack.837
        /// </summary>
        [MappingRegisterDependency("VariPack.837", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.837", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack837Value()
        {
            // The result for "VariPack.837" is returned directly as the method's value. A caller
            // that needs a default on failure has to supply it, because this method never
            // substitutes one.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.837")));
        }
        /// <summary>
        /// MapVariPack838Value for _USER.VariPack.838
        /// </summary>
        [MappingRegisterDependency("VariPack.838", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.838", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack838Value()
        {
            // As with the other methods, "VariPack.838" is read once per call. Reading two related
            // registers together would need a new method, because none of these bodies touches a
            // second key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.838")));
        }
        /// <summary>
        /// MapVariPack839Value for _USER.VariPack.839
        /// </summary>
        [MappingRegisterDependency("VariPack.839", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.839", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack839Value()
        {
            // The register key, the parameter path and the method name must all carry 839. A
            // mismatch, such as a method named 839 that reads "VariPack.840", would compile
            // without complaint and return the other register's value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.839")));
        }
        /// <summary>
        /// MapVariPack840Value for _USER.VariPack.840
        /// </summary>
        [MappingRegisterDependency("VariPack.840", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.840", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack840Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.840")));
        }
        /// <summary>
        /// MapVariPack841Value for _USER.VariPack.841
        /// </summary>
        [MappingRegisterDependency("VariPack.841", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.841", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack841Value()
        {
            // The methods here are public and parameterless and return double. Keeping that shape
            // lets new entries such as this one for 841 match their neighbours.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.841")));
        }
        /// <summary>
        /// MapVariPack842Value for _USER.VariPack.842
        /// </summary>
        [MappingRegisterDependency("VariPack.842", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.842", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack842Value()
        {
            // The register key literal "VariPack.842" is the only input. Results for different
            // registers never share data, so changing one method cannot alter another's value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.842")));
        }
        /// <summary>
        /// MapVariPack843Value for _USER.VariPack.843
        /// </summary>
        [MappingRegisterDependency("VariPack.843", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.843", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack843Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.843")));
        }
        /// <summary>
        /// MapVariPack844Value for _USER.VariPack.844
        /// </summary>
        [MappingRegisterDependency("VariPack.844", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.844", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack844Value()
        {
            // The attributes above this method describe the body's dependencies and its target
            // path. Editing only the body, for example swapping the helper, leaves
            // MappingHelperMethodDependency naming the old helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.844")));
        }
        /// <summary>
        /// MapVariPack845Value for _USER.VariPack.845
        /// </summary>
        [MappingRegisterDependency("VariPack.845", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.845", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack845Value()
        {
            // Because the method holds no lock and keeps no state, it adds no ordering rule of its
            // own. Any ordering needs come from Register and the helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.845")));
        }
        /// <summary>
        /// MapVariPack846Value for _USER.VariPack.846
        /// </summary>
        [MappingRegisterDependency("VariPack.846", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.846", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack846Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.846")));
        }
        /// <summary>
        /// MapVariPack847Value for _USER.VariPack.847
        /// </summary>
        [MappingRegisterDependency("VariPack.847", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.847", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack847Value()
        {
            // Same three steps for "VariPack.847". Keeping the single-expression return makes it
            // clear that no step is skipped or reordered; splitting it into locals would change
            // the layout only, not the result.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.847")));
        }
        /// <summary>
        /// MapVariPack848Value for _USER.VariPack.848
        /// </summary>
        [MappingRegisterDependency("VariPack.848", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.848", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack848Value()
        {
            // For 848 the method name, the register key and the "_USER." path agree. Keep them in
            // step when renumbering, since nothing checks them against each other.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.848")));
        }
        /// <summary>
        /// MapVariPack849Value for _USER.VariPack.849
        /// </summary>
        [MappingRegisterDependency("VariPack.849", Core.Mapping.ItemProperty.None)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.849", MappingAttrFlags.AllowAll, null, ItemProperty.Value, ItemProperty.Unit, ItemProperty.FloatUnit, ItemProperty.Min, ItemProperty.Max, ItemProperty.HasMinMax, ItemProperty.HasSimpleFormat)]
        public double MapVariPack849Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.849")));
        }
    }

}
