using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
namespace Ixnemex.Dorvatia.Mapping
{
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        /// <summary>
        /// The key is a prefix, here _USER2, joined to the register name Dorvatia.8450.
        /// MappingAttrFlags.Readable is the only flag and the third argument is null. The listed
        /// item properties are Minimum, Maximum, Default, Unit, Decimals, Name and Description.
        /// Every mapping in the file repeats this exact argument list, so a new mapping can copy it
        /// unchanged apart from the key.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8450", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.Value)]
        public double MapDorvatia8450Value2()
        {
            // The string passed to Register.Get must equal the one in MappingRegisterDependency
            // above. If one is renamed without the other, the declared dependency points at a
            // register the method does not read.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.8450"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Registers 8450 and 8451 are the only pair in the _USER2 group outside the 8528 to 8530
        /// run. The attribute arguments match the 8450 mapping except for the number.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8451", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.Value)]
        public double MapDorvatia8451Value2()
        {
            // Worked example: the key _USER2.Dorvatia.8451 without its _USER2. prefix gives
            // Dorvatia.8451, which is exactly the name read here and declared in the register
            // dependency.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.8451"));

            // No scaling, clamping or checking is applied in this method beyond the helper call
            // and the conversion.
            return ToDouble(paramValue);
        }

        /// <summary>
        /// The _USER2 key ends in 8528, and the register read below is Dorvatia.8528. Both must
        /// change together.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8528", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8528", ItemProperty.Value)]
        public double MapDorvatia8528Value2()
        {
            // Same direct numeric read as the other mappings, against register Dorvatia.8528.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.8528"));

            // The summary's rule that the key and the register change together holds for every
            // mapping in the file, not only this one.
            return ToDouble(paramValue);
        }

        /// <summary>
        /// This method name ends in Value, not Value2, although its key carries the _USER2 prefix
        /// like 8528 and 8530. The prefix in the attribute, not the method name, tells which group
        /// a mapping belongs to.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8529", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.Value)]
        public double MapDorvatia8529Value()
        {
            // Reads register Dorvatia.8529, matching the declared register dependency.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.8529"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Last of the _USER2 mappings: after this the key prefix switches to _USER while the other
        /// attribute arguments stay the same.
        /// </summary>
        [ParameterMapping("_USER2.Dorvatia.8530", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8530", ItemProperty.Value)]
        public double MapDorvatia8530Value2()
        {
            // Reads register Dorvatia.8530, matching the declared register dependency.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.8530"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// From here to 9046 the keys use the _USER prefix and the methods end in Value. The
        /// registers run without gaps from Dorvatia.9028 to Dorvatia.9046, nineteen mappings in
        /// all, each with the same flags and item properties.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9028", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9028", ItemProperty.Value)]
        public double MapDorvatia9028Value()
        {
            // Reads register Dorvatia.9028, matching the declared register dependency.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9028"));

            // A wrong register name in Register.Get would change the value this mapping reports
            // without changing its declared key.
            return ToDouble(paramValue);
        }

        /// <summary>
        /// None of these methods calls another mapping; each reads only its own register, so the
        /// order in which they are declared carries no meaning.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9029", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9029", ItemProperty.Value)]
        public double MapDorvatia9029Value()
        {
            // Reads register Dorvatia.9029.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9029"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// To add a mapping for a further register, repeat all three attributes and both body
        /// lines. The new number goes in four places: the key, the register dependency, the
        /// Register.Get argument and the method name.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9030", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9030", ItemProperty.Value)]
        public double MapDorvatia9030Value()
        {
            // Reads register Dorvatia.9030.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9030"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// MappingHelperMethodDependency names MapParameterValueNumericDirect as a string, so it
        /// has to keep matching the helper that the body actually calls.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9031", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9031", ItemProperty.Value)]
        public double MapDorvatia9031Value()
        {
            // Reads register Dorvatia.9031.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9031"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Only MappingAttrFlags.Readable is set, and none of these methods takes a parameter, so
        /// no value is passed in to be written.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9032", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9032", ItemProperty.Value)]
        public double MapDorvatia9032Value()
        {
            // Reads register Dorvatia.9032.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9032"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// The listed item properties are the same for every key. ItemProperty.Value appears only
        /// in the register dependency, never in the ParameterMapping list.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9033", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9033", ItemProperty.Value)]
        public double MapDorvatia9033Value()
        {
            // Reads register Dorvatia.9033.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9033"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Worked example: for this method the four occurrences are _USER.Dorvatia.9034 in the key,
        /// Dorvatia.9034 in the dependency, Dorvatia.9034 in Register.Get, and 9034 inside
        /// MapDorvatia9034Value.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9034", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9034", ItemProperty.Value)]
        public double MapDorvatia9034Value()
        {
            // Reads register Dorvatia.9034.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9034"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9035", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9035", ItemProperty.Value)]
        public double MapDorvatia9035Value()
        {
            // Reads register Dorvatia.9035.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9035"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Like the other _USER mappings, this one takes no arguments and returns a double.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9036", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9036", ItemProperty.Value)]
        public double MapDorvatia9036Value()
        {
            // Reads register Dorvatia.9036.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9036"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9037", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9037", ItemProperty.Value)]
        public double MapDorvatia9037Value()
        {
            // Reads register Dorvatia.9037.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9037"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9038", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9038", ItemProperty.Value)]
        public double MapDorvatia9038Value()
        {
            // Reads register Dorvatia.9038.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9038"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// The register name is written out as a literal in each method rather than built from a
        /// number, so each method's strings can be searched for directly.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9039", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9039", ItemProperty.Value)]
        public double MapDorvatia9039Value()
        {
            // Reads register Dorvatia.9039.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9039"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9040", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9040", ItemProperty.Value)]
        public double MapDorvatia9040Value()
        {
            // Reads register Dorvatia.9040.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9040"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9041", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9041", ItemProperty.Value)]
        public double MapDorvatia9041Value()
        {
            // Reads register Dorvatia.9041.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9041"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9042", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9042", ItemProperty.Value)]
        public double MapDorvatia9042Value()
        {
            // Reads register Dorvatia.9042.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9042"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9043", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9043", ItemProperty.Value)]
        public double MapDorvatia9043Value()
        {
            // Reads register Dorvatia.9043.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9043"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Registers 9044 to 9046 close the run that began at 9028. This file has no mappings for
        /// 9047 through 16701.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9044", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9044", ItemProperty.Value)]
        public double MapDorvatia9044Value()
        {
            // Reads register Dorvatia.9044.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9044"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.9045", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9045", ItemProperty.Value)]
        public double MapDorvatia9045Value()
        {
            // Reads register Dorvatia.9045.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9045"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Last of the nineteen consecutive 9000-range mappings; the next key jumps to 16702.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.9046", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9046", ItemProperty.Value)]
        public double MapDorvatia9046Value()
        {
            // Reads register Dorvatia.9046.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.9046"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Registers 16702 to 16705 form the final run of four. They keep the _USER prefix and use
        /// the same flags, null argument and item property list as 9028 through 9046.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16702", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16702", ItemProperty.Value)]
        public double MapDorvatia16702Value()
        {
            // Reads register Dorvatia.16702.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.16702"));

            return ToDouble(paramValue);
        }

        [ParameterMapping("_USER.Dorvatia.16703", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16703", ItemProperty.Value)]
        public double MapDorvatia16703Value()
        {
            // Reads register Dorvatia.16703.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.16703"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Worked example: for 16704, the key _USER.Dorvatia.16704 without the _USER. prefix is
        /// Dorvatia.16704, the register named in both the dependency and the read.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16704", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16704", ItemProperty.Value)]
        public double MapDorvatia16704Value()
        {
            // Reads register Dorvatia.16704.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.16704"));

            return ToDouble(paramValue);
        }

        /// <summary>
        /// Final mapping in the file, for register Dorvatia.16705. Another mapping appended after
        /// it follows the same three-attribute pattern.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16705", MappingAttrFlags.Readable, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16705", ItemProperty.Value)]
        public double MapDorvatia16705Value()
        {
            // Reads register Dorvatia.16705.
            var paramValue = MapParameterValueNumericDirect(Register.Get("Dorvatia.16705"));

            // The converted value is returned directly, and the method stores nothing between
            // calls.
            return ToDouble(paramValue);
        }
    }
}
