using System;

using Ixnemex.Alarms;
// using Ixnemex.Alarms.Event;
// using Ixnemex.Alarms.Execution;
using Ixnemex.Alarms.Models;
// using Ixnemex.Alarms.Reset;
// using Ixnemex.Alarms.Status;
// using Ixnemex.Alarms.Store;
// using Ixnemex.Utilities;
// using Ixnemex.Common.Comm;
using Ixnemex.Core;
// using Ixnemex.Core.Configuration;
// using Ixnemex.Core.Imaging;
// using Ixnemex.Core.Imaging.Converter;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.TSM;
// using Ixnemex.Core.Type;
// using Ixnemex.DataFoundation.Constant;
using Ixnemex.Datalog;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Renderer;
// using Ixnemex.Mapping.Extension.LeLocCache.Abstraction;
// using Ixnemex.Mapping.Extension.LeLocCache.Models;
// using BEST.Shared.TORDALIO;
// using BEST.Shared.TORDALIO.Mapping;
// using BEST.Shared.TORDALIO.Mapping.Models;
// using Ixnemex.Core.Format;


// using Ixnemex.VARIPACK.Mapping.Models;


namespace Ixnemex.VARIPACK.Mapping
{
    public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// The key read here, VariPack.1449, is repeated in MappingRegisterDependency, and the
        /// result is exposed under ParameterMapping as _USER.VariPack.1449. The body reads by
        /// literal key rather than from the attribute, so all three strings must change together.
        /// </summary>
        [MappingRegisterDependency( "VariPack.1449" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.1449")]
        public Double NumericParameter1449() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1449")));

        [MappingRegisterDependency( "VariPack.1450" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.1450")]
        public Double NumericParameter1450() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1450")));

        /// <summary>
        /// For 1451 the dependency, the mapping name and the Register.Get key all carry the same
        /// number, and the register value feeds the parameter.
        /// </summary>
        [MappingRegisterDependency( "VariPack.1451" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.1451")]
        public Double NumericParameter1451() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1451")));

        /// <summary>
        /// Last of the four register-to-parameter methods; from here on the direction reverses and
        /// parameters feed registers.
        /// </summary>
        [MappingRegisterDependency( "VariPack.1452" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.VariPack.1452")]
        public Double NumericParameter1452() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1452")));

        /// <summary>
        /// First of the parameter-to-register methods. The display format is fetched with the same
        /// key as the value and passed with it, so for 6 the key _USER.VariPack.6 is read twice and
        /// the result is published as VariPack.6.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.6" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.6")]
        public Double NumericRegister6() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.6"), Parameter.DisplayFormat("_USER.VariPack.6")));

        /// <summary>
        /// The parameter key is the register key prefixed with _USER., here _USER.VariPack.7
        /// feeding VariPack.7.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.7" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.7")]
        public Double NumericRegister7() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.7"), Parameter.DisplayFormat("_USER.VariPack.7")));

        /// <summary>
        /// Parameter.Get and Parameter.DisplayFormat must use the same key here, otherwise register
        /// 8 would pair its value with another item's format.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.8" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.8")]
        public Double NumericRegister8() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.8"), Parameter.DisplayFormat("_USER.VariPack.8")));

        [MappingParameterDependency( "_USER.VariPack.9" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.9")]
        public Double NumericRegister9() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.9"), Parameter.DisplayFormat("_USER.VariPack.9")));

        /// <summary>
        /// Register 10 reads two things from one parameter, its value and its display format, both
        /// keyed _USER.VariPack.10.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.10" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.10")]
        public Double NumericRegister10() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.10"), Parameter.DisplayFormat("_USER.VariPack.10")));

        /// <summary>
        /// Register 11 ends the run 6 to 11, in which each method maps one parameter to the
        /// register with the same number.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.11" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.11")]
        public Double NumericRegister11() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.11"), Parameter.DisplayFormat("_USER.VariPack.11")));

        /// <summary>
        /// Registers 26 to 28 start here and are built the same way: a value and a display format
        /// go in and a Double comes out.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.26" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.26")]
        public Double NumericRegister26() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.26"), Parameter.DisplayFormat("_USER.VariPack.26")));

        /// <summary>
        /// To add a numeric register, copy this method and change the number in all five places it
        /// appears: the method name and the four key strings.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.27" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.27")]
        public Double NumericRegister27() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.27"), Parameter.DisplayFormat("_USER.VariPack.27")));

        /// <summary>
        /// Register 28 ends the 26 to 28 group.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.28" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.28")]
        public Double NumericRegister28() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.28"), Parameter.DisplayFormat("_USER.VariPack.28")));

        /// <summary>
        /// Register 39 stands alone between 28 and 41 in this file and is mapped from
        /// _USER.VariPack.39.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.39" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.39")]
        public Double NumericRegister39() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.39"), Parameter.DisplayFormat("_USER.VariPack.39")));

        /// <summary>
        /// Registers 41 to 43 follow, each taking its own parameter and that parameter's display
        /// format.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.41" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.41")]
        public Double NumericRegister41() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.41"), Parameter.DisplayFormat("_USER.VariPack.41")));

        [MappingParameterDependency( "_USER.VariPack.42" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.42")]
        public Double NumericRegister42() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.42"), Parameter.DisplayFormat("_USER.VariPack.42")));

        /// <summary>
        /// Register 43 ends the 41 to 43 run.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.43" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.43")]
        public Double NumericRegister43() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.43"), Parameter.DisplayFormat("_USER.VariPack.43")));

        /// <summary>
        /// Registers 228 through 233 are six consecutive numeric mappings, starting with this one.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.228" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.228")]
        public Double NumericRegister228() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.228"), Parameter.DisplayFormat("_USER.VariPack.228")));

        /// <summary>
        /// The helper named in MappingHelperMethodDependency is the one the body calls, so the two
        /// must be kept matching if the helper changes.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.229" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.229")]
        public Double NumericRegister229() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.229"), Parameter.DisplayFormat("_USER.VariPack.229")));

        /// <summary>
        /// Register 230 uses the same numeric helper and the same key scheme as 228 and 229.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.230" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.230")]
        public Double NumericRegister230() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.230"), Parameter.DisplayFormat("_USER.VariPack.230")));

        /// <summary>
        /// Register 231 reads its value and format from _USER.VariPack.231 and publishes the result
        /// as VariPack.231.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.231" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.231")]
        public Double NumericRegister231() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.231"), Parameter.DisplayFormat("_USER.VariPack.231")));

        /// <summary>
        /// Both the value and the display format for register 232 come from _USER.VariPack.232.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.232" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.232")]
        public Double NumericRegister232() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.232"), Parameter.DisplayFormat("_USER.VariPack.232")));

        /// <summary>
        /// Register 233 ends the 228 to 233 run.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.233" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.233")]
        public Double NumericRegister233() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.233"), Parameter.DisplayFormat("_USER.VariPack.233")));

        /// <summary>
        /// Register 380 opens a sparse set that runs up to 408, with one method for each listed
        /// number.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.380" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.380")]
        public Double NumericRegister380() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.380"), Parameter.DisplayFormat("_USER.VariPack.380")));

        /// <summary>
        /// Register 383 follows the same value-plus-format pattern.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.383" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.383")]
        public Double NumericRegister383() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.383"), Parameter.DisplayFormat("_USER.VariPack.383")));

        /// <summary>
        /// Register 392 starts a pair with 393, each mapped from the parameter of the same number.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.392" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.392")]
        public Double NumericRegister392() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.392"), Parameter.DisplayFormat("_USER.VariPack.392")));

        /// <summary>
        /// Register 393 is the second of that pair.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.393" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.393")]
        public Double NumericRegister393() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.393"), Parameter.DisplayFormat("_USER.VariPack.393")));

        /// <summary>
        /// Registers 395 and 396 form the next pair, starting here.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.395" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.395")]
        public Double NumericRegister395() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.395"), Parameter.DisplayFormat("_USER.VariPack.395")));

        /// <summary>
        /// Register 396 ends that pair and uses the same numeric helper.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.396" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.396")]
        public Double NumericRegister396() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.396"), Parameter.DisplayFormat("_USER.VariPack.396")));

        /// <summary>
        /// Registers 401 and 402 come next, again one parameter per register.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.401" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.401")]
        public Double NumericRegister401() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.401"), Parameter.DisplayFormat("_USER.VariPack.401")));

        /// <summary>
        /// Register 402 reads _USER.VariPack.402 for both its value and its format.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.402" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.402")]
        public Double NumericRegister402() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.402"), Parameter.DisplayFormat("_USER.VariPack.402")));

        /// <summary>
        /// Registers 404 to 408 form the last consecutive run in this range.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.404" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.404")]
        public Double NumericRegister404() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.404"), Parameter.DisplayFormat("_USER.VariPack.404")));

        /// <summary>
        /// Register 405 has the same shape as 404.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.405" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.405")]
        public Double NumericRegister405() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.405"), Parameter.DisplayFormat("_USER.VariPack.405")));

        [MappingParameterDependency( "_USER.VariPack.406" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.406")]
        public Double NumericRegister406() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.406"), Parameter.DisplayFormat("_USER.VariPack.406")));

        /// <summary>
        /// Register 407 reads one parameter twice, once for its value and once for its display
        /// format.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.407" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.407")]
        public Double NumericRegister407() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.407"), Parameter.DisplayFormat("_USER.VariPack.407")));

        /// <summary>
        /// Register 408 ends the 404 to 408 run.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.408" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.408")]
        public Double NumericRegister408() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.408"), Parameter.DisplayFormat("_USER.VariPack.408")));

        /// <summary>
        /// Register 543 is a single numeric mapping between the 400s and the 900s.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.543" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.543")]
        public Double NumericRegister543() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.543"), Parameter.DisplayFormat("_USER.VariPack.543")));

        /// <summary>
        /// Register 919 is the last numeric mapping before the one text mapping.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.919" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.919")]
        public Double NumericRegister919() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.919"), Parameter.DisplayFormat("_USER.VariPack.919")));

        /// <summary>
        /// The only text mapping here: it reads the parameter with GetAsString, passes no display
        /// format, calls MapRegisterValueTextDirect and returns a String through ToStr instead of a
        /// Double.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.920" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VariPack.920")]
        public String TextRegister920() => ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VariPack.920")));

        /// <summary>
        /// After the text register, 926 goes back to the numeric helper with a display format.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.926" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.926")]
        public Double NumericRegister926() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.926"), Parameter.DisplayFormat("_USER.VariPack.926")));

        /// <summary>
        /// Register 927 has the highest number in this part of the class and follows the same
        /// numeric pattern.
        /// </summary>
        [MappingParameterDependency( "_USER.VariPack.927" , ItemProperty.Raw )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("VariPack.927")]
        public Double NumericRegister927() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.927"), Parameter.DisplayFormat("_USER.VariPack.927")));

    }
}
