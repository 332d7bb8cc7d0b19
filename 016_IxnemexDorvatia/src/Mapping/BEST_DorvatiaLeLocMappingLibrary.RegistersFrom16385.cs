#region using

// using Ixnemex.ALARMS;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.CoreLib;
// using Ixnemex.DataFoundation.POCO;
// using Ixnemex.DataLog;
// using Ixnemex.DataLog.Models;
// using Ixnemex.DataLog.View;
using Ixnemex.Leloc;
// using Ixnemex.Mapping.Interface;
// using Ixnemex.Mapping.MappingEngine;
// using Ixnemex.Models.POCO.DataFoundation;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Models.POCO;
// using Ixnemex.ALARMS.Helper;
// using Ixnemex.ALARMS.Logic;
using Ixnemex.Common;
// using Ixnemex.DataCollect.Logic;
// using Ixnemex.DataCollect.Model;
// using Ixnemex.DataCollect.DLL;
// using Ixnemex.DataCollect.DLL.Interfaces;
using Ixnemex.Mapping.Models;
// using Ixnemex.Shared.TORDALIO.Config;
// using Ixnemex.Shared.TORDALIO.Interface;
using Newtonsoft.Json;
// using Ixnemex.Shared.TORDALIO.MIDDLEWARE_SERVICES;
// using Ixnemex.Shared.TORDALIO.BusinessLogic.Interfaces;
// using BusinessLayer.Interfaces;
// using BusinessLayer.BusinessLogic;

#endregion

namespace Ixnemex.Dorvatia.Mapping
{
    public partial class BEST_DorvatiaLeLocMappingLibrary: DORVATIA_MappingLibrary
    {
        #region COMMON MAPPING

        /// <summary>
        /// Carries numbered Dorvatia values between device registers and user parameters, in both
        /// directions. The first four methods read a register such as "Dorvatia.16758", pass it
        /// through MapParameterValueNumericDirect and expose the result as the parameter
        /// "_USER.Dorvatia.16758". The remaining methods go the other way: each reads a "_USER."
        /// parameter together with that key's display format, passes both to
        /// MapRegisterValueNumericDirect, and yields the value for the register of the same number.
        /// In every method the attributes declare the register or parameter it depends on and the
        /// helper it calls, and the body reads only its own key.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16758", ItemProperty.UnitArea)]
        [ParameterMapping("_USER.Dorvatia.16758", MappingAttrFlags.Generated, null, ItemProperty.Direction, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ConnectorPin, ItemProperty.ParamValue, ItemProperty.DisplayFormat, ItemProperty.DataType)]
        public double ReadRegister16758AsParameterValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16758")));

        }


        /// <summary>
        /// The attributes here come in a different order from the method above, but C# attaches the
        /// same three attributes whatever their order, so this mapping is declared just as 16758's
        /// is.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16759", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16759", MappingAttrFlags.Generated, null, ItemProperty.Direction, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ConnectorPin, ItemProperty.ParamValue, ItemProperty.DisplayFormat, ItemProperty.DataType)]
        public double ReadRegister16759AsParameterValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16759")));

        }


        /// <summary>
        /// ParameterMapping lists seven properties of the resulting parameter, from Direction
        /// through DataType. The register dependency names only UnitArea.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16760", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16760", MappingAttrFlags.Generated, null, ItemProperty.Direction, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ConnectorPin, ItemProperty.ParamValue, ItemProperty.DisplayFormat, ItemProperty.DataType)]
        public double ReadRegister16760AsParameterValue()
        {
            // No display format is passed here, unlike the write methods below: the helper
            // receives only what Register.Get returns.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16760")));

        }


        /// <summary>
        /// Here MappingRegisterDependency comes last. Only the key inside it matters, and it must
        /// match the key read in the body, which is "Dorvatia.16761" in both places.
        /// </summary>
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [ParameterMapping("_USER.Dorvatia.16761", MappingAttrFlags.Generated, null, ItemProperty.Direction, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.ConnectorPin, ItemProperty.ParamValue, ItemProperty.DisplayFormat, ItemProperty.DataType)]
        [MappingRegisterDependency("Dorvatia.16761", ItemProperty.UnitArea)]
        public double ReadRegister16761AsParameterValue()
        {
            // The helper dependency uses nameof, so the compiler checks it if
            // MapParameterValueNumericDirect is renamed. The string keys on this line and in the
            // attributes get no such check.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16761")));

        }


        /// <summary>
        /// Each write method declares the parameter it depends on and the register it produces. The
        /// parameter key "_USER.Dorvatia.16385" appears three times: in the dependency, in
        /// Parameter.Get and in Parameter.DisplayFormat. All three must agree, and the register in
        /// RegisterMapping must be the same number without the "_USER." prefix.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16385", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16385", MappingAttrFlags.Generated)]
        public double MapParameter16385ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16385"), Parameter.DisplayFormat("_USER.Dorvatia.16385")));

        }

        /// <summary>
        /// 16384 lies below the number in the file name. The keys mapped here are not limited to
        /// 16385 and up, as the 9049 to 9053 methods further down also show.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16384", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16384", MappingAttrFlags.Generated)]
        public double MapParameter16384ToRegisterValue()
        {
            // Trace: the value stored under "_USER.Dorvatia.16384" and the display format for that
            // key go to MapRegisterValueNumericDirect, and the double it returns is what
            // RegisterMapping assigns to "Dorvatia.16384".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16384"), Parameter.DisplayFormat("_USER.Dorvatia.16384")));

        }

        /// <summary>
        /// RegisterMapping carries no ItemProperty list, unlike the ParameterMapping attributes on
        /// the read methods above. On this side the only property named is UnitArea in the
        /// parameter dependency.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16443", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16443", MappingAttrFlags.Generated)]
        public double MapParameter16443ToRegisterValue()
        {
            // The class is partial, so a second MapParameter16443ToRegisterValue with the same
            // empty signature anywhere else in the class would fail to compile. That prevents the
            // same method name from being declared twice.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16443"), Parameter.DisplayFormat("_USER.Dorvatia.16443")));

        }

        /// <summary>
        /// The position of a method in the class has no effect in C#, so the non-sequential order
        /// here (16443, then 16467, then 9051) means nothing to the compiler.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16467", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16467", MappingAttrFlags.Generated)]
        public double MapParameter16467ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16467"), Parameter.DisplayFormat("_USER.Dorvatia.16467")));

        }

        /// <summary>
        /// The 9049 to 9053 block is declared in the order 9051, 9052, 9053, 9049, 9050. Each
        /// method still pairs "_USER.Dorvatia.N" with "Dorvatia.N" for its own N only.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9051", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.9051", MappingAttrFlags.Generated)]
        public double MapParameter9051ToRegisterValue()
        {
            // Example: for N = 9051, the parameter "_USER.Dorvatia.9051" and its display format
            // feed the helper, and the converted result goes to register "Dorvatia.9051", not to
            // any neighbouring number.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9051"), Parameter.DisplayFormat("_USER.Dorvatia.9051")));

        }

        [MappingParameterDependency("_USER.Dorvatia.9052", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.9052", MappingAttrFlags.Generated)]
        public double MapParameter9052ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9052"), Parameter.DisplayFormat("_USER.Dorvatia.9052")));

        }

        /// <summary>
        /// In a write method the target register is named only in RegisterMapping, never in the
        /// body. That attribute alone decides which register the returned value is for, so its key
        /// needs the same care as the keys in the body.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9053", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.9053", MappingAttrFlags.Generated)]
        public double MapParameter9053ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9053"), Parameter.DisplayFormat("_USER.Dorvatia.9053")));

        }

        [MappingParameterDependency("_USER.Dorvatia.9049", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.9049", MappingAttrFlags.Generated)]
        public double MapParameter9049ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9049"), Parameter.DisplayFormat("_USER.Dorvatia.9049")));

        }

        /// <summary>
        /// The helper dependency names MapRegisterValueNumericDirect, the same helper the body
        /// calls. If the body switched to another helper without updating this attribute, the
        /// declared dependency would no longer match the real call.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9050", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.9050", MappingAttrFlags.Generated)]
        public double MapParameter9050ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9050"), Parameter.DisplayFormat("_USER.Dorvatia.9050")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16386", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16386", MappingAttrFlags.Generated)]
        public double MapParameter16386ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16386"), Parameter.DisplayFormat("_USER.Dorvatia.16386")));

        }

        /// <summary>
        /// 16424 and 16425 are adjacent numbers, yet each has its own method and its own keys. They
        /// share no code except the helper both of them call.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16424", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16424", MappingAttrFlags.Generated)]
        public double MapParameter16424ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16424"), Parameter.DisplayFormat("_USER.Dorvatia.16424")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16425", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16425", MappingAttrFlags.Generated)]
        public double MapParameter16425ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16425"), Parameter.DisplayFormat("_USER.Dorvatia.16425")));

        }

        /// <summary>
        /// Every dependency attribute in this class, on read and write methods alike, names
        /// ItemProperty.UnitArea as the property it depends on.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16525", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16525", MappingAttrFlags.Generated)]
        public double MapParameter16525ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16525"), Parameter.DisplayFormat("_USER.Dorvatia.16525")));

        }

        /// <summary>
        /// MappingAttrFlags.Generated is set on every RegisterMapping and ParameterMapping in this
        /// class.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16388", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16388", MappingAttrFlags.Generated)]
        public double MapParameter16388ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16388"), Parameter.DisplayFormat("_USER.Dorvatia.16388")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16393", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16393", MappingAttrFlags.Generated)]
        public double MapParameter16393ToRegisterValue()
        {
            // Trace for 16393: the value under "_USER.Dorvatia.16393" and the display format under
            // the same key are read, the helper combines them, and the returned double is the
            // value declared for "Dorvatia.16393".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16393"), Parameter.DisplayFormat("_USER.Dorvatia.16393")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16390", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16390", MappingAttrFlags.Generated)]
        public double MapParameter16390ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16390"), Parameter.DisplayFormat("_USER.Dorvatia.16390")));

        }

        /// <summary>
        /// Parameter.Get and Parameter.DisplayFormat are both called again on each invocation.
        /// Nothing in the method keeps a value between calls.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16391", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16391", MappingAttrFlags.Generated)]
        public double MapParameter16391ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16391"), Parameter.DisplayFormat("_USER.Dorvatia.16391")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16428", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16428", MappingAttrFlags.Generated)]
        public double MapParameter16428ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16428"), Parameter.DisplayFormat("_USER.Dorvatia.16428")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16429", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16429", MappingAttrFlags.Generated)]
        public double MapParameter16429ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16429"), Parameter.DisplayFormat("_USER.Dorvatia.16429")));

        }

        /// <summary>
        /// None of these bodies assigns to anything. Each only reads from Parameter or Register and
        /// returns the converted helper result.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16498", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16498", MappingAttrFlags.Generated)]
        public double MapParameter16498ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16498"), Parameter.DisplayFormat("_USER.Dorvatia.16498")));

        }

        /// <summary>
        /// Read methods take their input from Register and write methods take theirs from
        /// Parameter. This method, like every one from 16385 down, reads only Parameter and never
        /// Register.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16407", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16407", MappingAttrFlags.Generated)]
        public double MapParameter16407ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16407"), Parameter.DisplayFormat("_USER.Dorvatia.16407")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16420", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16420", MappingAttrFlags.Generated)]
        public double MapParameter16420ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16420"), Parameter.DisplayFormat("_USER.Dorvatia.16420")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16408", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16408", MappingAttrFlags.Generated)]
        public double MapParameter16408ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16408"), Parameter.DisplayFormat("_USER.Dorvatia.16408")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16426", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16426", MappingAttrFlags.Generated)]
        public double MapParameter16426ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16426"), Parameter.DisplayFormat("_USER.Dorvatia.16426")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16427", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16427", MappingAttrFlags.Generated)]
        public double MapParameter16427ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16427"), Parameter.DisplayFormat("_USER.Dorvatia.16427")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16401", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16401", MappingAttrFlags.Generated)]
        public double MapParameter16401ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16401"), Parameter.DisplayFormat("_USER.Dorvatia.16401")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16399", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16399", MappingAttrFlags.Generated)]
        public double MapParameter16399ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16399"), Parameter.DisplayFormat("_USER.Dorvatia.16399")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16513", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16513", MappingAttrFlags.Generated)]
        public double MapParameter16513ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16513"), Parameter.DisplayFormat("_USER.Dorvatia.16513")));

        }

        /// <summary>
        /// 16448 and 16449 are adjacent registers with separate methods. The helper is the only
        /// code they share, so a change to its behaviour changes both mappings at once.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16448", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16448", MappingAttrFlags.Generated)]
        public double MapParameter16448ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16448"), Parameter.DisplayFormat("_USER.Dorvatia.16448")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16449", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16449", MappingAttrFlags.Generated)]
        public double MapParameter16449ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16449"), Parameter.DisplayFormat("_USER.Dorvatia.16449")));

        }

        /// <summary>
        /// 16502 to 16506 form a run of five consecutive registers. In declaration order the run is
        /// broken by 16416, which comes after 16503.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16502", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16502", MappingAttrFlags.Generated)]
        public double MapParameter16502ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16502"), Parameter.DisplayFormat("_USER.Dorvatia.16502")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16503", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16503", MappingAttrFlags.Generated)]
        public double MapParameter16503ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16503"), Parameter.DisplayFormat("_USER.Dorvatia.16503")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16416", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16416", MappingAttrFlags.Generated)]
        public double MapParameter16416ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16416"), Parameter.DisplayFormat("_USER.Dorvatia.16416")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16504", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16504", MappingAttrFlags.Generated)]
        public double MapParameter16504ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16504"), Parameter.DisplayFormat("_USER.Dorvatia.16504")));

        }

        [MappingParameterDependency("_USER.Dorvatia.16505", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16505", MappingAttrFlags.Generated)]
        public double MapParameter16505ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16505"), Parameter.DisplayFormat("_USER.Dorvatia.16505")));

        }

        /// <summary>
        /// To add another register, copy one of these methods and change the number in the method
        /// name, in both attribute keys and in both body keys. The nameof helper reference needs no
        /// change.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16506", ItemProperty.UnitArea)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        [RegisterMapping("Dorvatia.16506", MappingAttrFlags.Generated)]
        public double MapParameter16506ToRegisterValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16506"), Parameter.DisplayFormat("_USER.Dorvatia.16506")));

        }

        #endregion

    }
}
