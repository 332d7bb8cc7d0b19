namespace Ixnemex.VARIPACK.Mapping
{
    using Core.Mapping;
    // using Leloc.Mapping.Helpers;
    using System;
    using Mapping;
	using Ixnemex.Mapping.Mapping;
	using Models = Ixnemex.Mapping.Models;
	using VARIPACK;

    public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {

        #region Mapping Methods

        /// <summary>
        /// First register of the 848–861 run. The three attributes tie register key "VariPack.848"
        /// to parameter "_USER.VariPack.848" and to the helper. When copying this method for
        /// another register, change the number in all three attributes and in both string literals
        /// of the body. Otherwise the declared dependencies name a different parameter from the one
        /// the body reads.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.848", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.848", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister848Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.848"), Parameter.DisplayFormat("_USER.VariPack.848")));
        }

        /// <summary>
        /// Attribute order changes from method to method in this file. C# attaches every listed
        /// attribute to the method whatever order it is written in, so reordering them does not
        /// change which attributes a method carries.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.849", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.849", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister849Value()
        {
            // Same path as register 848 with key 849: the value and display format of
            // "_USER.VariPack.849" go into MapRegisterValueNumericDirect, and its result becomes
            // the returned double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.849"), Parameter.DisplayFormat("_USER.VariPack.849")));
        }

        /// <summary>
        /// The ReadOnly flag fits the code below, which declares only a read method for
        /// VariPack.850 and nothing that writes it.
        /// </summary>
        [RegisterMapping("VariPack.850", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.850", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister850Value()
        {
            // Both Parameter calls must use the identical key string. If only one were edited, the
            // value of one parameter would be paired with the display format of another.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.850"), Parameter.DisplayFormat("_USER.VariPack.850")));
        }

        [MappingParameterDependency("_USER.VariPack.851", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.851", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister851Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.851"), Parameter.DisplayFormat("_USER.VariPack.851")));
        }

        /// <summary>
        /// The parameter dependency lists only ItemProperty.DisplayFormat for "_USER.VariPack.852".
        /// That is the one property the body reads besides the value itself, which comes through
        /// Parameter.Get.
        /// </summary>
        [RegisterMapping("VariPack.852", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.852", new ItemProperty[] { ItemProperty.DisplayFormat })]
        public System.Double ReadRegister852Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.852"), Parameter.DisplayFormat("_USER.VariPack.852")));
        }

        /// <summary>
        /// Worked example of the naming rule: register key "VariPack.853" plus the prefix "_USER."
        /// gives parameter "_USER.VariPack.853", the name used in both the dependency attribute and
        /// the body.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.853", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.853", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister853Value()
        {
            // The method takes no arguments and has no branches. Its result depends only on what
            // Parameter returns for this key when it is called, so two calls can differ if the
            // parameter changes in between.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.853"), Parameter.DisplayFormat("_USER.VariPack.853")));
        }

        [RegisterMapping("VariPack.854", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.854", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister854Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.854"), Parameter.DisplayFormat("_USER.VariPack.854")));
        }

        /// <summary>
        /// Register 855 declares the helper dependency first. That ordering carries no meaning, and
        /// the method behaves like every other register here.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.855", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.855", new ItemProperty[] { ItemProperty.DisplayFormat })]
        public System.Double ReadRegister855Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.855"), Parameter.DisplayFormat("_USER.VariPack.855")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.856", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.856", new ItemProperty[] { ItemProperty.DisplayFormat })]
        public System.Double ReadRegister856Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.856"), Parameter.DisplayFormat("_USER.VariPack.856")));
        }

        /// <summary>
        /// Register 857 follows the shared pattern. Its key literal appears four times in this
        /// method, once in each dependency or mapping attribute and twice in the body, and all four
        /// must stay in step.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.857", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.857", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister857Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.857"), Parameter.DisplayFormat("_USER.VariPack.857")));
        }

        [RegisterMapping("VariPack.858", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.858", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister858Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.858"), Parameter.DisplayFormat("_USER.VariPack.858")));
        }

        /// <summary>
        /// Register 859: a read-only numeric mapping of "_USER.VariPack.859" through the direct
        /// numeric helper.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.859", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.859", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister859Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.859"), Parameter.DisplayFormat("_USER.VariPack.859")));
        }

        [MappingParameterDependency("_USER.VariPack.860", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.860", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister860Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.860"), Parameter.DisplayFormat("_USER.VariPack.860")));
        }

        /// <summary>
        /// Last register of the first run. The next method jumps to 896, so register numbers in
        /// this file are not consecutive, and a method's register cannot be inferred by adding one
        /// to the previous method's.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.861", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.861", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister861Value()
        {
            // Value and display format of "_USER.VariPack.861" are fed to the helper, and the
            // result is converted to double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.861"), Parameter.DisplayFormat("_USER.VariPack.861")));
        }

        /// <summary>
        /// First register of the 896–905 run. It keeps the same single-helper pattern and ReadOnly
        /// flag as the 848–861 run, keyed on "_USER.VariPack.896".
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.896", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.896", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister896Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.896"), Parameter.DisplayFormat("_USER.VariPack.896")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.897", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.897", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister897Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.897"), Parameter.DisplayFormat("_USER.VariPack.897")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.898", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.898", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister898Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.898"), Parameter.DisplayFormat("_USER.VariPack.898")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.899", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.899", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister899Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.899"), Parameter.DisplayFormat("_USER.VariPack.899")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.900", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.900", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister900Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.900"), Parameter.DisplayFormat("_USER.VariPack.900")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.901", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.901", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister901Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.901"), Parameter.DisplayFormat("_USER.VariPack.901")));
        }

        /// <summary>
        /// Register 902's RegisterMapping attribute is written first here, but the method behaves
        /// exactly as its neighbours do.
        /// </summary>
        [RegisterMapping("VariPack.902", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.902", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister902Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.902"), Parameter.DisplayFormat("_USER.VariPack.902")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.903", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.903", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister903Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.903"), Parameter.DisplayFormat("_USER.VariPack.903")));
        }

        [MappingParameterDependency("_USER.VariPack.904", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.904", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister904Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.904"), Parameter.DisplayFormat("_USER.VariPack.904")));
        }

        /// <summary>
        /// Last register of the 896–905 run. The following methods resume at 1443.
        /// </summary>
        [RegisterMapping("VariPack.905", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.905", new ItemProperty[] { ItemProperty.DisplayFormat })]
        public System.Double ReadRegister905Value()
        {
            // Same two-argument call as the other registers, keyed on "_USER.VariPack.905".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.905"), Parameter.DisplayFormat("_USER.VariPack.905")));
        }

        /// <summary>
        /// First register of the 1443–1452 run. Four-digit register numbers follow the same naming
        /// rule, so register key "VariPack.1443" maps to parameter "_USER.VariPack.1443".
        /// </summary>
        [RegisterMapping("VariPack.1443", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.1443", new ItemProperty[] { ItemProperty.DisplayFormat })]
        public System.Double ReadRegister1443Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1443"), Parameter.DisplayFormat("_USER.VariPack.1443")));
        }

        [RegisterMapping("VariPack.1444", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.1444", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister1444Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1444"), Parameter.DisplayFormat("_USER.VariPack.1444")));
        }

        [RegisterMapping("VariPack.1445", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.1445", new ItemProperty[] { ItemProperty.DisplayFormat })]
        public System.Double ReadRegister1445Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1445"), Parameter.DisplayFormat("_USER.VariPack.1445")));
        }

        /// <summary>
        /// Register 1446 is read-only and depends on the DisplayFormat property of
        /// "_USER.VariPack.1446" and on the direct numeric helper.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.VariPack.1446", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.1446", Models.MappingAttrFlags.ReadOnly)]
        public System.Double ReadRegister1446Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1446"), Parameter.DisplayFormat("_USER.VariPack.1446")));
        }

        [MappingParameterDependency("_USER.VariPack.1447", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.1447", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister1447Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1447"), Parameter.DisplayFormat("_USER.VariPack.1447")));
        }

        /// <summary>
        /// Register 1448 keeps the key in step across the dependency attribute, the mapping
        /// attribute and both literals in its body.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1448", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.1448", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister1448Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1448"), Parameter.DisplayFormat("_USER.VariPack.1448")));
        }

        [RegisterMapping("VariPack.1449", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.1449", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister1449Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1449"), Parameter.DisplayFormat("_USER.VariPack.1449")));
        }

        /// <summary>
        /// Register 1450: the same pattern, with the helper dependency written first among its
        /// attributes.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.1450", Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.VariPack.1450", new ItemProperty[] { ItemProperty.DisplayFormat })]
        public System.Double ReadRegister1450Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1450"), Parameter.DisplayFormat("_USER.VariPack.1450")));
        }

        [MappingParameterDependency("_USER.VariPack.1451", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.1451", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister1451Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1451"), Parameter.DisplayFormat("_USER.VariPack.1451")));
        }

        /// <summary>
        /// Last register in this run and in this file. Like every method here, it is read-only,
        /// takes no arguments, and reads only parameter "_USER.VariPack.1452" and its display
        /// format.
        /// </summary>
        [MappingParameterDependency("_USER.VariPack.1452", new ItemProperty[] { ItemProperty.DisplayFormat })]
        [RegisterMapping("VariPack.1452", Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public System.Double ReadRegister1452Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1452"), Parameter.DisplayFormat("_USER.VariPack.1452")));
        }

        #endregion
    }
}
