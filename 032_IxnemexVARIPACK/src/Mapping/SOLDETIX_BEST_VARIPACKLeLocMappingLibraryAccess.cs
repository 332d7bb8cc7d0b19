using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Device;
using Ixnemex.Datalog;
// using Ixnemex.Leloc.Contracts.Model;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// The register key is VariPack.802, and the parameter key is built by putting "_USER." in
        /// front of it. So VariPack.802 becomes "_USER.VariPack.802". Every method in this file
        /// follows that rule. The register string, the dependency key and the two lookup keys must
        /// stay in step, or the declared dependency and the actual lookup would point at different
        /// parameters.
        /// </summary>
        [RegisterMapping("VariPack.802", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.802", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack802()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.802"), this.Parameter.DisplayFormat("_USER.VariPack.802")));
        }

        /// <summary>
        /// Only MappingAttrFlags.Read is given here. This file therefore defines no write mapping
        /// for VariPack.803, and the same is true of every register in this class part.
        /// </summary>
        [RegisterMapping("VariPack.803", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.803", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack803()
        {
            // The body is identical to the one for VariPack.802. Only the key changes, here to
            // "_USER.VariPack.803", and it is used twice.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.803"), this.Parameter.DisplayFormat("_USER.VariPack.803")));
        }

        /// <summary>
        /// The helper dependency names MapRegisterValueNumericDirect as a plain string. Renaming
        /// that helper means updating this attribute on each method as well as the call in its
        /// body.
        /// </summary>
        [RegisterMapping("VariPack.804", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.804", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack804()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.804"), this.Parameter.DisplayFormat("_USER.VariPack.804")));
        }

        /// <summary>
        /// The dependency lists ItemProperty.Value as the only property for "_USER.VariPack.829".
        /// This is the same single-element array used on every mapping here.
        /// </summary>
        [RegisterMapping("VariPack.829", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.829", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack829()
        {
            // Worked example: register VariPack.829 gives key "_USER.VariPack.829". That key is
            // read once for the value and once for the display format.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.829"), this.Parameter.DisplayFormat("_USER.VariPack.829")));
        }

        /// <summary>
        /// The number in the method name matches the number in the register string for this method.
        /// Even so, the served register is set by the attribute, not by the name.
        /// </summary>
        [RegisterMapping("VariPack.830", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.830", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack830()
        {
            // The helper gets the raw parameter value and its display format as two separate
            // arguments. This method does not combine or inspect them itself.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.830"), this.Parameter.DisplayFormat("_USER.VariPack.830")));
        }

        [RegisterMapping("VariPack.831", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.831", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack831()
        {
            // Each call fetches the parameter again, so two reads of VariPack.831 reflect whatever
            // this.Parameter holds at the moment of each call.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.831"), this.Parameter.DisplayFormat("_USER.VariPack.831")));
        }

        /// <summary>
        /// The pattern for adding a register is to copy a whole block. Then change the number in
        /// the RegisterMapping string, in the dependency key and in both lookup keys.
        /// </summary>
        [RegisterMapping("VariPack.832", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.832", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack832()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.832"), this.Parameter.DisplayFormat("_USER.VariPack.832")));
        }

        [RegisterMapping("VariPack.833", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.833", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack833()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.833"), this.Parameter.DisplayFormat("_USER.VariPack.833")));
        }

        [RegisterMapping("VariPack.834", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.834", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack834()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.834"), this.Parameter.DisplayFormat("_USER.VariPack.834")));
        }

        /// <summary>
        /// The Read flag and the helper dependency are the same as on VariPack.802. Only the
        /// numeric part of the three strings differs.
        /// </summary>
        [RegisterMapping("VariPack.835", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.835", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack835()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.835"), this.Parameter.DisplayFormat("_USER.VariPack.835")));
        }

        [RegisterMapping("VariPack.836", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.836", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack836()
        {
            // If only one of the two lookup keys were changed, the value and its display format
            // would come from different parameters.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.836"), this.Parameter.DisplayFormat("_USER.VariPack.836")));
        }

        [RegisterMapping("VariPack.837", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.837", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack837()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.837"), this.Parameter.DisplayFormat("_USER.VariPack.837")));
        }

        /// <summary>
        /// This method serves register VariPack.838 through key "_USER.VariPack.838". The body has
        /// the same shape as every other mapping.
        /// </summary>
        [RegisterMapping("VariPack.838", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.838", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack838()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.838"), this.Parameter.DisplayFormat("_USER.VariPack.838")));
        }

        [RegisterMapping("VariPack.839", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.839", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack839()
        {
            // The display format is passed to the helper rather than applied here. Any formatting
            // of the numeric value therefore happens inside MapRegisterValueNumericDirect.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.839"), this.Parameter.DisplayFormat("_USER.VariPack.839")));
        }

        [RegisterMapping("VariPack.840", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.840", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack840()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.840"), this.Parameter.DisplayFormat("_USER.VariPack.840")));
        }

        /// <summary>
        /// Worked example: VariPack.841 maps to parameter "_USER.VariPack.841", which is declared
        /// with ItemProperty.Value.
        /// </summary>
        [RegisterMapping("VariPack.841", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.841", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack841()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.841"), this.Parameter.DisplayFormat("_USER.VariPack.841")));
        }

        [RegisterMapping("VariPack.842", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.842", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack842()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.842"), this.Parameter.DisplayFormat("_USER.VariPack.842")));
        }

        [RegisterMapping("VariPack.843", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.843", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack843()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.843"), this.Parameter.DisplayFormat("_USER.VariPack.843")));
        }

        /// <summary>
        /// The mapping reads register VariPack.844 only, with no write flag.
        /// </summary>
        [RegisterMapping("VariPack.844", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.844", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack844()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.844"), this.Parameter.DisplayFormat("_USER.VariPack.844")));
        }

        [RegisterMapping("VariPack.845", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.845", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack845()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.845"), this.Parameter.DisplayFormat("_USER.VariPack.845")));
        }

        [RegisterMapping("VariPack.846", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.846", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack846()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.846"), this.Parameter.DisplayFormat("_USER.VariPack.846")));
        }

        [RegisterMapping("VariPack.847", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.847", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack847()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.847"), this.Parameter.DisplayFormat("_USER.VariPack.847")));
        }

        /// <summary>
        /// From this method on, the method name carries an extra trailing 2. For example,
        /// MapVariPack8482 serves register VariPack.848. The register and the parameter are fixed
        /// by the attribute and key strings, which still read 848, not by the method name.
        /// </summary>
        [RegisterMapping("VariPack.848", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.848", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8482()
        {
            // The lookup key is "_USER.VariPack.848", matching the register string above without
            // the name's extra digit.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.848"), this.Parameter.DisplayFormat("_USER.VariPack.848")));
        }

        [RegisterMapping("VariPack.849", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.849", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8492()
        {
            // MapVariPack8492 reads "_USER.VariPack.849" for both the value and the format, so it
            // serves register VariPack.849.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.849"), this.Parameter.DisplayFormat("_USER.VariPack.849")));
        }

        [RegisterMapping("VariPack.850", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.850", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8502()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.850"), this.Parameter.DisplayFormat("_USER.VariPack.850")));
        }

        /// <summary>
        /// Register VariPack.851 is declared here, and the method name MapVariPack8512 follows the
        /// suffixed naming used from VariPack.848 onward.
        /// </summary>
        [RegisterMapping("VariPack.851", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.851", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8512()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.851"), this.Parameter.DisplayFormat("_USER.VariPack.851")));
        }

        [RegisterMapping("VariPack.852", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.852", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8522()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.852"), this.Parameter.DisplayFormat("_USER.VariPack.852")));
        }

        [RegisterMapping("VariPack.853", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.853", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8532()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.853"), this.Parameter.DisplayFormat("_USER.VariPack.853")));
        }

        [RegisterMapping("VariPack.854", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.854", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8542()
        {
            // The method name ends in 8542, but the key used is "_USER.VariPack.854".
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.854"), this.Parameter.DisplayFormat("_USER.VariPack.854")));
        }

        [RegisterMapping("VariPack.855", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.855", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8552()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.855"), this.Parameter.DisplayFormat("_USER.VariPack.855")));
        }

        [RegisterMapping("VariPack.856", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.856", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8562()
        {
            // Changing the register number here means editing the attribute string, the dependency
            // key and both key literals in this line.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.856"), this.Parameter.DisplayFormat("_USER.VariPack.856")));
        }

        [RegisterMapping("VariPack.857", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.857", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8572()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.857"), this.Parameter.DisplayFormat("_USER.VariPack.857")));
        }

        [RegisterMapping("VariPack.858", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.858", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8582()
        {
            // The body reads "_USER.VariPack.858" with no default or bounds of its own.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.858"), this.Parameter.DisplayFormat("_USER.VariPack.858")));
        }

        [RegisterMapping("VariPack.859", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.859", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8592()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.859"), this.Parameter.DisplayFormat("_USER.VariPack.859")));
        }

        [RegisterMapping("VariPack.860", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.860", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8602()
        {
            // Worked example: MapVariPack8602 takes key "_USER.VariPack.860", fetches its value
            // and then its format, and returns the helper's result as Double.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.860"), this.Parameter.DisplayFormat("_USER.VariPack.860")));
        }

        [RegisterMapping("VariPack.861", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.861", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8612()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.861"), this.Parameter.DisplayFormat("_USER.VariPack.861")));
        }

        /// <summary>
        /// In this file VariPack.896 directly follows VariPack.861. The body keeps the same shape,
        /// and only the number in the strings changes.
        /// </summary>
        [RegisterMapping("VariPack.896", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.896", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8962()
        {
            // The key "_USER.VariPack.896" is the register name with the "_USER." prefix.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.896"), this.Parameter.DisplayFormat("_USER.VariPack.896")));
        }

        [RegisterMapping("VariPack.897", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.897", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8972()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.897"), this.Parameter.DisplayFormat("_USER.VariPack.897")));
        }

        [RegisterMapping("VariPack.898", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.898", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8982()
        {
            // Both calls on this.Parameter use "_USER.VariPack.898" and run in argument order,
            // value first.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.898"), this.Parameter.DisplayFormat("_USER.VariPack.898")));
        }

        [RegisterMapping("VariPack.899", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.899", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack8992()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.899"), this.Parameter.DisplayFormat("_USER.VariPack.899")));
        }

        [RegisterMapping("VariPack.900", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.900", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack9002()
        {
            // MapVariPack9002 serves VariPack.900. The trailing 2 in its name has no effect on
            // which parameter is read.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.900"), this.Parameter.DisplayFormat("_USER.VariPack.900")));
        }

        [RegisterMapping("VariPack.901", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.901", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack9012()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.901"), this.Parameter.DisplayFormat("_USER.VariPack.901")));
        }

        /// <summary>
        /// This is the last mapping in this class part. It has the same Read flag, helper
        /// dependency and single Value property as all the others.
        /// </summary>
        [RegisterMapping("VariPack.902", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.902", new ItemProperty[] { ItemProperty.Value })]
        public Double MapVariPack9022()
        {
            // The key "_USER.VariPack.902" is read for both the value and its display format, and
            // the helper's result is converted to Double.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.902"), this.Parameter.DisplayFormat("_USER.VariPack.902")));
        }
    }
}
