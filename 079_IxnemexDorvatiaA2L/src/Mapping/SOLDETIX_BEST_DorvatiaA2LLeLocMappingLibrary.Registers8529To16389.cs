namespace Ixnemex.DorvatiaA2L.Mapping {
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary {
        /// <summary>
        /// Register Dorvatia.8529 maps to the solenoid valve status parameter. The dependency
        /// attributes below declare the display format property and the helper that this method
        /// relies on. If the body is changed to read another property or to call another helper,
        /// these attributes have to change with it so they keep matching the code.
        /// </summary>
        [RegisterMapping("Dorvatia.8529")]
        [MappingParameterDependency("SOLDETIX.SolinoidValveStatus", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SolenoidValveStatus() {
            // The key "SOLDETIX.SolinoidValveStatus" is used in three places: the dependency
            // attribute, Parameter.Get and Parameter.DisplayFormat. All three must name the stored
            // parameter exactly as written here, spelling included. Correcting the spelling in
            // only one place would make the value and its display format come from different
            // parameters, or make the declared dependency differ from what is actually read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SolinoidValveStatus"), Parameter.DisplayFormat("SOLDETIX.SolinoidValveStatus")));
        }
        
        /// <summary>
        /// Register Dorvatia.16521 maps to the firmware version parameter under the SOLDETIX prefix,
        /// not under the _USER.Dorvatia prefix that the user values use. Renaming the parameter
        /// means updating the attribute and both lookups together.
        /// </summary>
        [RegisterMapping("Dorvatia.16521")]
        [MappingParameterDependency("SOLDETIX.FirmwareVersion", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FirmwareVersion() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.FirmwareVersion"), Parameter.DisplayFormat("SOLDETIX.FirmwareVersion")));
        }
        
        /// <summary>
        /// Each user value method follows one pattern: register Dorvatia.N reads parameter
        /// _USER.Dorvatia.N. The number N must be the same in the RegisterMapping attribute, the
        /// MappingParameterDependency attribute, the method name and both lookups. A mismatch would
        /// quietly show a register with another register's value.
        /// </summary>
        [RegisterMapping("Dorvatia.16385")]
        [MappingParameterDependency("_USER.Dorvatia.16385", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16385() {
            // Worked trace: RegisterMapping names Dorvatia.16385, and putting _USER. in front
            // gives the key _USER.Dorvatia.16385. That one key feeds both Parameter.Get and
            // Parameter.DisplayFormat, so the helper receives a value and a format from the same
            // parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16385"), Parameter.DisplayFormat("_USER.Dorvatia.16385")));
        }
        
        /// <summary>
        /// The registers are not listed in numeric order: 16384 comes after 16385, and the 9049 to
        /// 9053 group sits between 164xx entries. Position has no effect on results because each
        /// method stands alone, so search for a register by its number rather than expecting it
        /// near its neighbours.
        /// </summary>
        [RegisterMapping("Dorvatia.16384")]
        [MappingParameterDependency("_USER.Dorvatia.16384", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16384() {
            // Adding a register by copying a method means changing the number in five places: the
            // RegisterMapping string, the dependency key, the method name and both lookup strings.
            // A forgotten method name fails to compile, since one class cannot hold two
            // parameterless methods with the same name, but a forgotten string compiles and maps
            // the wrong parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16384"), Parameter.DisplayFormat("_USER.Dorvatia.16384")));
        }
        
        /// <summary>
        /// The dependency attribute lists only ItemProperty.DisplayFormat for its key, even though
        /// the body also reads the value through Parameter.Get; every method here uses this same
        /// form, so a new method copied from any of them stays in line with the rest.
        /// </summary>
        [RegisterMapping("Dorvatia.16443")]
        [MappingParameterDependency("_USER.Dorvatia.16443", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16443() {
            // Nothing here checks the looked-up value or format before passing them on, so what
            // happens for a parameter that is not stored, or one with an empty format, is decided
            // by Parameter and by the helper, not by this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16443"), Parameter.DisplayFormat("_USER.Dorvatia.16443")));
        }
        
        [RegisterMapping("Dorvatia.16467")]
        [MappingParameterDependency("_USER.Dorvatia.16467", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16467() {
            // Each key is a plain string literal, so a wrong digit cannot be caught when
            // compiling. For example, typing _USER.Dorvatia.16476 here would still build and would
            // feed parameter 16476 into a method whose attributes say 16467.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16467"), Parameter.DisplayFormat("_USER.Dorvatia.16467")));
        }
        
        /// <summary>
        /// Registers Dorvatia.9049 to 9053 sit in a lower range than the 164xx and 165xx user
        /// values. They still use the _USER.Dorvatia prefix and the same direct numeric mapping, so
        /// they need no special handling here.
        /// </summary>
        [RegisterMapping("Dorvatia.9051")]
        [MappingParameterDependency("_USER.Dorvatia.9051", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue9051() {
            // Keys in this group have four digits, for example _USER.Dorvatia.9051, with no
            // leading zero; each string must match the register name exactly instead of being
            // padded to the five-digit width of the 164xx keys.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9051"), Parameter.DisplayFormat("_USER.Dorvatia.9051")));
        }
        
        [RegisterMapping("Dorvatia.9052")]
        [MappingParameterDependency("_USER.Dorvatia.9052", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue9052() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9052"), Parameter.DisplayFormat("_USER.Dorvatia.9052")));
        }
        
        [RegisterMapping("Dorvatia.9053")]
        [MappingParameterDependency("_USER.Dorvatia.9053", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue9053() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9053"), Parameter.DisplayFormat("_USER.Dorvatia.9053")));
        }
        
        /// <summary>
        /// Within this group the order is 9051, 9052, 9053, then 9049 and 9050; the order carries
        /// no meaning, since each method reads only its own key.
        /// </summary>
        [RegisterMapping("Dorvatia.9049")]
        [MappingParameterDependency("_USER.Dorvatia.9049", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue9049() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9049"), Parameter.DisplayFormat("_USER.Dorvatia.9049")));
        }
        
        [RegisterMapping("Dorvatia.9050")]
        [MappingParameterDependency("_USER.Dorvatia.9050", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue9050() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9050"), Parameter.DisplayFormat("_USER.Dorvatia.9050")));
        }
        
        /// <summary>
        /// Neighbours of 16386 are scattered: 16388, 16393, 16390, 16391 and finally 16389 appear
        /// further down. Check the whole class for a number before adding it, or the same register
        /// could end up with two methods under different names.
        /// </summary>
        [RegisterMapping("Dorvatia.16386")]
        [MappingParameterDependency("_USER.Dorvatia.16386", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16386() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16386"), Parameter.DisplayFormat("_USER.Dorvatia.16386")));
        }
        
        /// <summary>
        /// The run 16424 to 16429 is split into three pairs: 16424 and 16425 here, 16428 and 16429
        /// next, and 16426 and 16427 later. Each pair keeps the usual pattern, so the split changes
        /// nothing when the methods run.
        /// </summary>
        [RegisterMapping("Dorvatia.16424")]
        [MappingParameterDependency("_USER.Dorvatia.16424", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16424() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16424"), Parameter.DisplayFormat("_USER.Dorvatia.16424")));
        }
        
        [RegisterMapping("Dorvatia.16425")]
        [MappingParameterDependency("_USER.Dorvatia.16425", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16425() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16425"), Parameter.DisplayFormat("_USER.Dorvatia.16425")));
        }
        
        /// <summary>
        /// 16525 is the highest user register mapped in this class, four above the firmware
        /// register Dorvatia.16521, yet it keeps the _USER.Dorvatia prefix; the prefix follows each
        /// method's own key, not where its register number falls.
        /// </summary>
        [RegisterMapping("Dorvatia.16525")]
        [MappingParameterDependency("_USER.Dorvatia.16525", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16525() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16525"), Parameter.DisplayFormat("_USER.Dorvatia.16525")));
        }
        
        [RegisterMapping("Dorvatia.16388")]
        [MappingParameterDependency("_USER.Dorvatia.16388", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16388() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16388"), Parameter.DisplayFormat("_USER.Dorvatia.16388")));
        }
        
        [RegisterMapping("Dorvatia.16393")]
        [MappingParameterDependency("_USER.Dorvatia.16393", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16393() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16393"), Parameter.DisplayFormat("_USER.Dorvatia.16393")));
        }
        
        /// <summary>
        /// Here 16393 comes before 16390 and 16391; as elsewhere, only the attribute and the key
        /// strings decide which register and which parameter a method handles.
        /// </summary>
        [RegisterMapping("Dorvatia.16390")]
        [MappingParameterDependency("_USER.Dorvatia.16390", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16390() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16390"), Parameter.DisplayFormat("_USER.Dorvatia.16390")));
        }
        
        [RegisterMapping("Dorvatia.16391")]
        [MappingParameterDependency("_USER.Dorvatia.16391", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16391() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16391"), Parameter.DisplayFormat("_USER.Dorvatia.16391")));
        }
        
        /// <summary>
        /// MappingHelperMethodDependency names its helper as a string rather than through nameof,
        /// so renaming MapRegisterValueNumericDirect would leave every attribute here with the old
        /// name until each is edited by hand. The calls themselves would fail to compile, which
        /// points to the places that need the change.
        /// </summary>
        [RegisterMapping("Dorvatia.16428")]
        [MappingParameterDependency("_USER.Dorvatia.16428", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16428() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16428"), Parameter.DisplayFormat("_USER.Dorvatia.16428")));
        }
        
        [RegisterMapping("Dorvatia.16429")]
        [MappingParameterDependency("_USER.Dorvatia.16429", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16429() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16429"), Parameter.DisplayFormat("_USER.Dorvatia.16429")));
        }
        
        /// <summary>
        /// 16498 stands alone between the 16428 and 16429 pair and 16407; nothing links it to the
        /// entries around it.
        /// </summary>
        [RegisterMapping("Dorvatia.16498")]
        [MappingParameterDependency("_USER.Dorvatia.16498", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16498() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16498"), Parameter.DisplayFormat("_USER.Dorvatia.16498")));
        }
        
        /// <summary>
        /// 16407, 16420 and 16408 appear in that order, so 16408 is not next to 16407; scanning by
        /// position for a register in this stretch is easy to get wrong.
        /// </summary>
        [RegisterMapping("Dorvatia.16407")]
        [MappingParameterDependency("_USER.Dorvatia.16407", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16407() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16407"), Parameter.DisplayFormat("_USER.Dorvatia.16407")));
        }
        
        [RegisterMapping("Dorvatia.16420")]
        [MappingParameterDependency("_USER.Dorvatia.16420", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16420() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16420"), Parameter.DisplayFormat("_USER.Dorvatia.16420")));
        }
        
        [RegisterMapping("Dorvatia.16408")]
        [MappingParameterDependency("_USER.Dorvatia.16408", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16408() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16408"), Parameter.DisplayFormat("_USER.Dorvatia.16408")));
        }
        
        [RegisterMapping("Dorvatia.16426")]
        [MappingParameterDependency("_USER.Dorvatia.16426", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16426() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16426"), Parameter.DisplayFormat("_USER.Dorvatia.16426")));
        }
        
        [RegisterMapping("Dorvatia.16427")]
        [MappingParameterDependency("_USER.Dorvatia.16427", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16427() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16427"), Parameter.DisplayFormat("_USER.Dorvatia.16427")));
        }
        
        /// <summary>
        /// 16401 is placed before 16399 here; neither depends on the other, and swapping them would
        /// change nothing.
        /// </summary>
        [RegisterMapping("Dorvatia.16401")]
        [MappingParameterDependency("_USER.Dorvatia.16401", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16401() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16401"), Parameter.DisplayFormat("_USER.Dorvatia.16401")));
        }
        
        [RegisterMapping("Dorvatia.16399")]
        [MappingParameterDependency("_USER.Dorvatia.16399", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16399() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16399"), Parameter.DisplayFormat("_USER.Dorvatia.16399")));
        }
        
        /// <summary>
        /// 16513 sits between the 16399 and 16448 entries, away from the 165xx registers that are
        /// close to it in value.
        /// </summary>
        [RegisterMapping("Dorvatia.16513")]
        [MappingParameterDependency("_USER.Dorvatia.16513", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16513() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16513"), Parameter.DisplayFormat("_USER.Dorvatia.16513")));
        }
        
        [RegisterMapping("Dorvatia.16448")]
        [MappingParameterDependency("_USER.Dorvatia.16448", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16448() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16448"), Parameter.DisplayFormat("_USER.Dorvatia.16448")));
        }
        
        [RegisterMapping("Dorvatia.16449")]
        [MappingParameterDependency("_USER.Dorvatia.16449", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16449() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16449"), Parameter.DisplayFormat("_USER.Dorvatia.16449")));
        }
        
        [RegisterMapping("Dorvatia.16502")]
        [MappingParameterDependency("_USER.Dorvatia.16502", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16502() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16502"), Parameter.DisplayFormat("_USER.Dorvatia.16502")));
        }
        
        [RegisterMapping("Dorvatia.16503")]
        [MappingParameterDependency("_USER.Dorvatia.16503", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16503() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16503"), Parameter.DisplayFormat("_USER.Dorvatia.16503")));
        }
        
        [RegisterMapping("Dorvatia.16416")]
        [MappingParameterDependency("_USER.Dorvatia.16416", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16416() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16416"), Parameter.DisplayFormat("_USER.Dorvatia.16416")));
        }
        
        /// <summary>
        /// Registers 16502 to 16509 are mostly consecutive, with 16416 placed among them. Each
        /// method still reads only its own _USER.Dorvatia key, so the numbers next to it do not
        /// affect it.
        /// </summary>
        [RegisterMapping("Dorvatia.16504")]
        [MappingParameterDependency("_USER.Dorvatia.16504", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16504() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16504"), Parameter.DisplayFormat("_USER.Dorvatia.16504")));
        }
        
        [RegisterMapping("Dorvatia.16505")]
        [MappingParameterDependency("_USER.Dorvatia.16505", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16505() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16505"), Parameter.DisplayFormat("_USER.Dorvatia.16505")));
        }
        
        [RegisterMapping("Dorvatia.16506")]
        [MappingParameterDependency("_USER.Dorvatia.16506", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16506() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16506"), Parameter.DisplayFormat("_USER.Dorvatia.16506")));
        }
        
        [RegisterMapping("Dorvatia.16507")]
        [MappingParameterDependency("_USER.Dorvatia.16507", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16507() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16507"), Parameter.DisplayFormat("_USER.Dorvatia.16507")));
        }
        
        [RegisterMapping("Dorvatia.16508")]
        [MappingParameterDependency("_USER.Dorvatia.16508", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16508() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16508"), Parameter.DisplayFormat("_USER.Dorvatia.16508")));
        }
        
        [RegisterMapping("Dorvatia.16509")]
        [MappingParameterDependency("_USER.Dorvatia.16509", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16509() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16509"), Parameter.DisplayFormat("_USER.Dorvatia.16509")));
        }
        
        /// <summary>
        /// 16389 is the last register listed, as 8529 is the first, which matches the span in the
        /// file name. The numbers mapped in this class still run from 8529 up to 16525, so a
        /// register above 16389 may already be here.
        /// </summary>
        [RegisterMapping("Dorvatia.16389")]
        [MappingParameterDependency("_USER.Dorvatia.16389", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserValue16389() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16389"), Parameter.DisplayFormat("_USER.Dorvatia.16389")));
        }
    }
}
