using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        #region Parameter mappings

        /// <summary>
        /// The exposed name is the register key with "_USER." in front, so key "Dorvatia.15745"
        /// gives "_USER.Dorvatia.15745". The third argument is null here and in every other mapping
        /// in this file, and the same seven ItemProperty values follow it each time, from timeout
        /// through tag.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.15745", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.15745", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia15745ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.15745")));
        }

        /// <summary>
        /// Begins the consecutive keys 53274, 53275 and 53276. Only the digits differ between these
        /// blocks, so a copied block must have its number changed in four places: the attribute
        /// name, the dependency key, the method name and the Get key.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.53274", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.53274", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia53274ToDouble()
        {
            // This key must equal the one in MappingRegisterDependency above, "Dorvatia.53274". A
            // typo here reads a different register while the declared dependency still points at
            // this one.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53274")));
        }

        /// <summary>
        /// Same shape as the 53274 mapping above. The MappingHelperMethodDependency string must
        /// keep naming the helper the body actually calls, since the string and the call are
        /// written separately.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.53275", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.53275", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia53275ToDouble()
        {
            // The method keeps no copy of the value; each call asks Register.Get for
            // "Dorvatia.53275" again.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53275")));
        }

        /// <summary>
        /// Last of the 5327x run. MappingRegisterDependency pairs the key with a single property,
        /// pollingInterval, unlike the seven properties listed on ParameterMapping.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.53276", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.53276", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia53276ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53276")));
        }

        /// <summary>
        /// Key "Dorvatia.8192" is unrelated to "Dorvatia.8196" and "Dorvatia.8197" further down.
        /// The keys are not in numeric order in this file, so find a mapping by its full key rather
        /// than by position.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8192", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8192", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8192ToDouble()
        {
            // This key and the MappingRegisterDependency key are both "Dorvatia.8192". Change them
            // together.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8192")));
        }

        /// <summary>
        /// 8529 is declared here, while its neighbours 8528 and 8530 come later in the region; the
        /// three are separate mappings with separate register dependencies.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8529", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8529", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8529ToDouble()
        {
            // Mapped straight through with no arguments, so the register key is fixed in the code
            // and cannot be chosen by the caller.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8529")));
        }

        /// <summary>
        /// Only MappingAttrFlags.Read is passed, and no method in this file writes
        /// "_USER.Dorvatia.8453", so the parameter is declared for reading alone.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8453", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8453", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8453ToDouble()
        {
            // This reads "Dorvatia.8453". The method name, attribute name and key all carry 8453
            // and must stay in step.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8453")));
        }

        /// <summary>
        /// Starts the consecutive keys 8449, 8450 and 8451. Their bodies are identical apart from
        /// the key, which makes a wrong last digit easy to miss; every place in this block should
        /// read 8449.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8449", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8449", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8449ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8449")));
        }

        /// <summary>
        /// Mapping for key "Dorvatia.8450", exposed as "_USER.Dorvatia.8450" by the same prefix
        /// rule as the others.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8450", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8450", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8450ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8450")));
        }

        /// <summary>
        /// Final member of the 8449 to 8451 run. Each of the three names its own register as a
        /// dependency, so none of them depends on the polling of another.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8451", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8451", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8451ToDouble()
        {
            // Reads "Dorvatia.8451" only; the method name carries the number but is not used for
            // the lookup.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8451")));
        }

        /// <summary>
        /// The 896x keys appear out of order here: 8966, 8961, 8965, 8964, 8967, 8963. Each block
        /// stands alone, so their order in the file does not affect any body shown here.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8966", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8966", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8966ToDouble()
        {
            // This must read the same key named in MappingRegisterDependency, "Dorvatia.8966".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8966")));
        }

        /// <summary>
        /// Mapping for "Dorvatia.8961", exposed as "_USER.Dorvatia.8961" with the same property
        /// list as its neighbours.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8961", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8961", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8961ToDouble()
        {
            // The string passed to Register.Get is the only link between this method and its
            // register value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
        }

        /// <summary>
        /// 8965 mapping; its third attribute argument is null, as in the rest of this file.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8965", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8965", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8965ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
        }

        /// <summary>
        /// 8964 mapping, carrying the same item properties as every ParameterMapping here: timeout,
        /// repeat, min, max, TMin, TMax and tag.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8964", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8964", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8964ToDouble()
        {
            // Reads "Dorvatia.8964", not the neighbouring 8965 or 8963 keys; check the last digit
            // when editing this group.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
        }

        /// <summary>
        /// 8967 mapping; its register dependency again lists just pollingInterval.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8967", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8967", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8967ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8967")));
        }

        /// <summary>
        /// 8963 mapping, the last of the 896x group in this file.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8963", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8963", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8963ToDouble()
        {
            // The value comes from this one register and is not combined with any other value read
            // in this file.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8963")));
        }

        /// <summary>
        /// 8196 and 8197 follow as a pair whose blocks differ by one digit in each of the four
        /// places that carry the number.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8196", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8196", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8196ToDouble()
        {
            // Reads "Dorvatia.8196" through the shared helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8196")));
        }

        /// <summary>
        /// 8197 mapping; the exposed name "_USER.Dorvatia.8197" follows the prefix rule from the
        /// register key.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8197", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8197", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8197ToDouble()
        {
            // The helper named in MappingHelperMethodDependency matches this call; moving to a
            // different helper means changing that attribute string as well.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8197")));
        }

        /// <summary>
        /// 8528 mapping; together with 8529 above and 8530 below, these are three distinct
        /// registers.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8528", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8528", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8528ToDouble()
        {
            // Reads "Dorvatia.8528" and returns it as a double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8528")));
        }

        /// <summary>
        /// 8530 mapping, closing the 8528 to 8530 set.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8530", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.8530", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia8530ToDouble()
        {
            // Converts and returns the "Dorvatia.8530" value through the same two steps as its
            // neighbours.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8530")));
        }

        /// <summary>
        /// Starts the 90xx group, listed as 9020, 9016, 9012, 9014, 9018, 9010, 9006, 9008: all
        /// even numbers and none in numeric order.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9020", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9020", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9020ToDouble()
        {
            // This key must equal the MappingRegisterDependency key "Dorvatia.9020".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9020")));
        }

        /// <summary>
        /// 9016 mapping, with the Read flag and the seven item properties used throughout.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9016", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9016", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9016ToDouble()
        {
            // Reads "Dorvatia.9016".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9016")));
        }

        /// <summary>
        /// 9012 mapping; exposed name "_USER.Dorvatia.9012" derives from its key by the prefix
        /// rule.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9012", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9012", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9012ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9012")));
        }

        /// <summary>
        /// 9014 mapping, sitting between 9012 and 9018 in the file rather than in numeric order.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9014", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9014", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9014ToDouble()
        {
            // Reads "Dorvatia.9014"; the key, the attribute name and the dependency must all keep
            // the same number.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9014")));
        }

        /// <summary>
        /// 9018 mapping; its dependency attribute lists only pollingInterval for the register.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9018", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9018", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9018ToDouble()
        {
            // Same helper and conversion as the rest of the group.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9018")));
        }

        /// <summary>
        /// 9010 mapping, exposed as "_USER.Dorvatia.9010".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9010", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9010", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9010ToDouble()
        {
            // Reads "Dorvatia.9010"; as with every method here, it takes no input and returns only
            // the converted register value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9010")));
        }

        /// <summary>
        /// 9006 mapping, the lowest key in the 90xx group.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9006", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9006", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9006ToDouble()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9006")));
        }

        /// <summary>
        /// Closes the region. A new mapping added here would copy this three-attribute block and
        /// change the number in the attribute name, the dependency key, the method name and the Get
        /// key together.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9008", MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.timeout, Core.Mapping.ItemProperty.repeat, Core.Mapping.ItemProperty.min, Core.Mapping.ItemProperty.max, Core.Mapping.ItemProperty.TMin, Core.Mapping.ItemProperty.TMax, Core.Mapping.ItemProperty.tag)]
        [MappingRegisterDependency("Dorvatia.9008", Core.Mapping.ItemProperty.pollingInterval)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia9008ToDouble()
        {
            // This reads "Dorvatia.9008", matching both the attribute name "_USER.Dorvatia.9008" and
            // the declared register dependency.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9008")));
        }

        #endregion
    }
}
