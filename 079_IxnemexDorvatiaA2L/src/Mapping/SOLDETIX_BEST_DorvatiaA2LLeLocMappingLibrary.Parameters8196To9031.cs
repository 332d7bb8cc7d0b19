#region SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary

#pragma warning disable

using Ixnemex.Alarms.Models;
using Ixnemex.Core;
// using Ixnemex.Core.Devices;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Releases;
using Ixnemex.Datalog;
// using Ixnemex.Datalog.Models;
// using Ixnemex.Datalog.Utility;
using Ixnemex.DataFoundation;
// using Ixnemex.Leloc.Core.Events;
// using Ixnemex.Leloc.Core.Services;
// using Ixnemex.Leloc.DataAggregation.Create;
// using Ixnemex.Leloc.DataTypes;
// using Ixnemex.Leloc.Server;
// using Ixnemex.Leloc.Serviceware.Store;
// using Ixnemex.Mapping.AttributeProvider;
// using Ixnemex.Mapping.Helpers;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Shared.Fulfilment;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// Every mapping here uses the same arguments. The flag is MappingAttrFlags.Temporary, the
        /// third argument is null, and the properties are Value, Lolo, Lo, Hi, Hihi, Alarm and
        /// AlarmState. The register dependency, by contrast, names only ItemProperty.Value, which
        /// is the one value the body computes and returns.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8196", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8196", ItemProperty.Value)]
        public double MapDorvatia8196Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8196")));
        }

        /// <summary>
        /// The key differs from the previous mapping in four places that must stay in step: the
        /// ParameterMapping name, the MappingRegisterDependency key, the Register.Get literal and
        /// the number in the method name. Copying a block and editing only some of them leaves the
        /// attributes naming a register other than the one the body reads.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8197", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8197", ItemProperty.Value)]
        public double MapDorvatia8197Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8197")));
        }

        /// <summary>
        /// The methods are not sorted by key: 8453 comes before 8449, 8450 and 8451. To find or add
        /// a mapping, search for its exact key string rather than relying on its position.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8453", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8453", ItemProperty.Value)]
        public double MapDorvatia8453Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8453")));
        }

        /// <summary>
        /// Same shape as its neighbours. The body reads "Dorvatia.8449", which is the same key its
        /// MappingRegisterDependency declares.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8449", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8449", ItemProperty.Value)]
        public double MapDorvatia8449Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8449")));
        }

        /// <summary>
        /// If the helper called in this body were ever replaced, the MappingHelperMethodDependency
        /// string above would need the new helper's name, since it holds the name as plain text and
        /// nothing here ties it to the call.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8450", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.Value)]
        public double MapDorvatia8450Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8450")));
        }

        /// <summary>
        /// Still uses the _USER2 parameter prefix, with the register key written without any prefix
        /// in both the dependency attribute and the Register.Get call.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8451", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.Value)]
        public double MapDorvatia8451Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8451")));
        }

        /// <summary>
        /// Keys 8528, 8529 and 8530 form a consecutive run. Each has its own method and its own
        /// register lookup, and no value is shared or cached between them.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8528", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8528", ItemProperty.Value)]
        public double MapDorvatia8528Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8528")));
        }

        [ParameterMapping("_USER2.Dorvatia.8529", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.Value)]
        public double MapDorvatia8529Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8529")));
        }

        /// <summary>
        /// This is the last mapping whose parameter name begins with _USER2; the ones after it
        /// switch prefix.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8530", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8530", ItemProperty.Value)]
        public double MapDorvatia8530Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8530")));
        }

        /// <summary>
        /// From here on, parameter names use the "_USER." prefix instead of "_USER2.", while
        /// register keys keep the plain "Dorvatia." form. The prefix belongs only to the parameter
        /// name in ParameterMapping, so do not copy it into the register key.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9091", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9091", ItemProperty.Value)]
        public double MapDorvatia9091Value()
        {
            // Trace with the new prefix: parameter _USER.Dorvatia.9091 is produced by reading
            // register Dorvatia.9091 and passing it through the same two helpers. The prefix
            // change alters no step of the body.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9091")));
        }

        [ParameterMapping("_USER.Dorvatia.9087", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9087", ItemProperty.Value)]
        public double MapDorvatia9087Value()
        {
            // Like 8453 earlier, this key is out of numeric order: 9087 follows 9091 and comes
            // before 9089.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9087")));
        }

        [ParameterMapping("_USER.Dorvatia.9089", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9089", ItemProperty.Value)]
        public double MapDorvatia9089Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9089")));
        }

        /// <summary>
        /// The keys jump here from 9089 to 16553 with no change in the method pattern. A key's size
        /// has no effect on how the body treats it; every key is just a string passed to
        /// Register.Get.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16553", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16553", ItemProperty.Value)]
        public double MapDorvatia16553Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16553")));
        }

        /// <summary>
        /// Both the dependency and the lookup use the key "Dorvatia.16555", which keeps the
        /// declared register and the register actually read the same.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16555", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16555", ItemProperty.Value)]
        public double MapDorvatia16555Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16555")));
        }

        /// <summary>
        /// The 16xxx keys run in mixed order: 16537 and 16538 come after 16553 and 16555. When
        /// adding a key, check that it is not already present under another position, so the same
        /// register does not get two mappings.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16537", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16537", ItemProperty.Value)]
        public double MapDorvatia16537Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16537")));
        }

        [ParameterMapping("_USER.Dorvatia.16538", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16538", ItemProperty.Value)]
        public double MapDorvatia16538Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16538")));
        }

        /// <summary>
        /// Mapping for key 16551. The attribute arguments are unchanged, including the full alarm
        /// property list, so this parameter is declared with the same property set as the others.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16551", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16551", ItemProperty.Value)]
        public double MapDorvatia16551Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16551")));
        }

        [ParameterMapping("_USER.Dorvatia.16544", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16544", ItemProperty.Value)]
        public double MapDorvatia16544Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16544")));
        }

        /// <summary>
        /// Mapping for key 16545, written with the same three-call chain as every other mapping
        /// here.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16545", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16545", ItemProperty.Value)]
        public double MapDorvatia16545Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16545")));
        }

        [ParameterMapping("_USER.Dorvatia.16546", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16546", ItemProperty.Value)]
        public double MapDorvatia16546Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16546")));
        }

        /// <summary>
        /// 16540 comes after 16546 and before 16543, again out of numeric order. Nothing in this
        /// class depends on the order in which the methods are declared.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16540", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16540", ItemProperty.Value)]
        public double MapDorvatia16540Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16540")));
        }

        [ParameterMapping("_USER.Dorvatia.16543", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16543", ItemProperty.Value)]
        public double MapDorvatia16543Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16543")));
        }

        /// <summary>
        /// 16451 and 16452 follow the 16540s and form a consecutive pair, each with its own method
        /// reading only its own key.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16451", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16451", ItemProperty.Value)]
        public double MapDorvatia16451Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16451")));
        }

        [ParameterMapping("_USER.Dorvatia.16452", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16452", ItemProperty.Value)]
        public double MapDorvatia16452Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16452")));
        }

        /// <summary>
        /// The keys drop back to the 9000s for a last consecutive run, 9028 to 9031. These still
        /// use the _USER prefix rather than _USER2.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9028", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9028", ItemProperty.Value)]
        public double MapDorvatia9028Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9028")));
        }

        [ParameterMapping("_USER.Dorvatia.9029", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9029", ItemProperty.Value)]
        public double MapDorvatia9029Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9029")));
        }

        /// <summary>
        /// Mapping for key 9030. The parameter name, register dependency and lookup all carry the
        /// same number, as the pattern requires.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9030", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9030", ItemProperty.Value)]
        public double MapDorvatia9030Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9030")));
        }

        [ParameterMapping("_USER.Dorvatia.9031", MappingAttrFlags.Temporary, null, ItemProperty.Value, ItemProperty.Lolo, ItemProperty.Lo, ItemProperty.Hi, ItemProperty.Hihi, ItemProperty.Alarm, ItemProperty.AlarmState)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9031", ItemProperty.Value)]
        public double MapDorvatia9031Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9031")));
        }
    }
}

#pragma warning restore

#endregion
