// using Ixnemex.Core.Alarm;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
// using Ixnemex.Datalog.Logging.Compressor;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.VARIPACK2.Mapping {
 public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary:VARIPACK2_MappingLibrary{
 /// <summary>
 /// Each mapping in this file follows one pattern: RegisterMappingAttribute gives the register key,
 /// MappingHelperMethodDependencyAttribute names the helper the body calls, and
 /// MappingParameterDependencyAttribute names the parameter the body reads, with its value
 /// property. For the P groups the key is the group, a dot, then the parameter name, so key
 /// "P3.P3-14" reads parameter "P3-14". That same string appears in the dependency attribute and in
 /// both Parameter calls.
 /// </summary>
 [RegisterMappingAttribute(@"P3.P3-14")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P3-14", Core.Mapping.ItemProperty.value)]
 public double MapP314Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P3-14"), Parameter.DisplayFormat(@"P3-14")));}
 /// <summary>
 /// Same shape as the mapping above: key "P3.P3-15" splits at the dot into group P3 and parameter
 /// "P3-15".
 /// </summary>
 [RegisterMappingAttribute(@"P3.P3-15")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P3-15", Core.Mapping.ItemProperty.value)]
 public double MapP315Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P3-15"), Parameter.DisplayFormat(@"P3-15")));}
 [RegisterMappingAttribute(@"P3.P3-16")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P3-16", Core.Mapping.ItemProperty.value)]
 public double MapP316Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P3-16"), Parameter.DisplayFormat(@"P3-16")));}
 /// <summary>
 /// P5 mappings repeat the P3 pattern; their parameter names start with "P5-", which, like "P3-",
 /// is one of the entries in AutomapDirectParameterPrefixes.
 /// </summary>
 [RegisterMappingAttribute(@"P5.P5-01")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-01", Core.Mapping.ItemProperty.value)]
 public double MapP501Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-01"), Parameter.DisplayFormat(@"P5-01")));}
 [RegisterMappingAttribute(@"P5.P5-03")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-03", Core.Mapping.ItemProperty.value)]
 public double MapP503Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-03"), Parameter.DisplayFormat(@"P5-03")));}
 [RegisterMappingAttribute(@"P5.P5-04")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-04", Core.Mapping.ItemProperty.value)]
 public double MapP504Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-04"), Parameter.DisplayFormat(@"P5-04")));}
 [RegisterMappingAttribute(@"P5.P5-05")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-05", Core.Mapping.ItemProperty.value)]
 public double MapP505Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-05"), Parameter.DisplayFormat(@"P5-05")));}
 [RegisterMappingAttribute(@"P5.P5-06")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-06", Core.Mapping.ItemProperty.value)]
 public double MapP506Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-06"), Parameter.DisplayFormat(@"P5-06")));}
 [RegisterMappingAttribute(@"P5.P5-11")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-11", Core.Mapping.ItemProperty.value)]
 public double MapP511Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-11"), Parameter.DisplayFormat(@"P5-11")));}
 [RegisterMappingAttribute(@"P5.P5-12")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-12", Core.Mapping.ItemProperty.value)]
 public double MapP512Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-12"), Parameter.DisplayFormat(@"P5-12")));}
 [RegisterMappingAttribute(@"P5.P5-13")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-13", Core.Mapping.ItemProperty.value)]
 public double MapP513Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-13"), Parameter.DisplayFormat(@"P5-13")));}
 [RegisterMappingAttribute(@"P5.P5-14")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P5-14", Core.Mapping.ItemProperty.value)]
 public double MapP514Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P5-14"), Parameter.DisplayFormat(@"P5-14")));}
 /// <summary>
 /// P8 mappings keep the numeric pattern with key "P8.P8-04" reading parameter "P8-04", but "P8-"
 /// is not one of the named entries in AutomapDirectParameterPrefixes.
 /// </summary>
 [RegisterMappingAttribute(@"P8.P8-04")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P8-04", Core.Mapping.ItemProperty.value)]
 public double MapP804Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P8-04"), Parameter.DisplayFormat(@"P8-04")));}
 [RegisterMappingAttribute(@"P8.P8-05")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"P8-05", Core.Mapping.ItemProperty.value)]
 public double MapP805Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"P8-05"), Parameter.DisplayFormat(@"P8-05")));}
 /// <summary>
 /// Text mappings differ from numeric ones: the parameter is read with Parameter.GetAsString, no
 /// display format is fetched, and the value passes through MapRegisterValueTextDirect and then
 /// ToStr to give a string. In this group the key's dot becomes an underscore in the parameter
 /// name, so "System.ComprModel" reads "System_ComprModel".
 /// </summary>
 [RegisterMappingAttribute(@"System.ComprModel")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
[MappingParameterDependencyAttribute(@"System_ComprModel", Core.Mapping.ItemProperty.value)]
 public string MapComprModelText() {
   return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString(@"System_ComprModel")));}
 /// <summary>
 /// Modbus.ComprLoad reads "Modbus_ComprLoad" by the same dot-to-underscore rule, but as a number,
 /// with its display format passed to the numeric helper.
 /// </summary>
 [RegisterMappingAttribute(@"Modbus.ComprLoad")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"Modbus_ComprLoad", Core.Mapping.ItemProperty.value)]
 public double MapComprLoadValue() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"Modbus_ComprLoad"), Parameter.DisplayFormat(@"Modbus_ComprLoad")));}
 /// <summary>
 /// Unlike the text mappings around it in the System group, this serial is read with Parameter.Get
 /// and returned as a double through the numeric helper.
 /// </summary>
 [RegisterMappingAttribute(@"System.ComprSerial")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"System_ComprSerial", Core.Mapping.ItemProperty.value)]
 public double MapComprSerialValue() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"System_ComprSerial"), Parameter.DisplayFormat(@"System_ComprSerial")));}
 /// <summary>
 /// The drive serial, by contrast, takes the text path and returns a string.
 /// </summary>
 [RegisterMappingAttribute(@"System.DriveSerial")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
[MappingParameterDependencyAttribute(@"System_DriveSerial", Core.Mapping.ItemProperty.value)]
 public string MapDriveSerialText() {
   return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString(@"System_DriveSerial")));}
 [RegisterMappingAttribute(@"System.Refrigerant")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
[MappingParameterDependencyAttribute(@"System_Refrigerant", Core.Mapping.ItemProperty.value)]
 public string MapRefrigerantText() {
   return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString(@"System_Refrigerant")));}
 [RegisterMappingAttribute(@"System.SystemName")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
[MappingParameterDependencyAttribute(@"System_SystemName", Core.Mapping.ItemProperty.value)]
 public string MapSystemNameText() {
   return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString(@"System_SystemName")));}
 [RegisterMappingAttribute(@"System.DriveType")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
[MappingParameterDependencyAttribute(@"System_DriveType", Core.Mapping.ItemProperty.value)]
 public string MapDriveTypeText() {
   return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString(@"System_DriveType")));}
 /// <summary>
 /// Here the group is dropped from the parameter name, so key "Extension.AnalogOut" reads plain
 /// "AnalogOut".
 /// </summary>
 [RegisterMappingAttribute(@"Extension.AnalogOut")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"AnalogOut", Core.Mapping.ItemProperty.value)]
 public double MapAnalogOutValue() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"AnalogOut"), Parameter.DisplayFormat(@"AnalogOut")));}
 /// <summary>
 /// The parameter name is the register key with "_USER." in front, so "DriveInfo.04" reads
 /// "_USER.DriveInfo.04", and the dot stays a dot.
 /// </summary>
 [RegisterMappingAttribute(@"DriveInfo.04")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"_USER.DriveInfo.04", Core.Mapping.ItemProperty.value)]
 public double MapDriveInfo04Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"_USER.DriveInfo.04"), Parameter.DisplayFormat(@"_USER.DriveInfo.04")));}
 /// <summary>
 /// The same "_USER." rule applies: key "DriveType.00" reads "_USER.DriveType.00", as a number.
 /// This is a separate entry from the text mapping for "System.DriveType".
 /// </summary>
 [RegisterMappingAttribute(@"DriveType.00")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"_USER.DriveType.00", Core.Mapping.ItemProperty.value)]
 public double MapDriveType00Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"_USER.DriveType.00"), Parameter.DisplayFormat(@"_USER.DriveType.00")));}
 /// <summary>
 /// Energy keys map to "_MODBUSDOC." names in which the dot before the index becomes a hyphen, so
 /// "Energy.00" reads "_MODBUSDOC.Energy-00".
 /// </summary>
 [RegisterMappingAttribute(@"Energy.00")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"_MODBUSDOC.Energy-00", Core.Mapping.ItemProperty.value)]
 public double MapEnergy00Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"_MODBUSDOC.Energy-00"), Parameter.DisplayFormat(@"_MODBUSDOC.Energy-00")));}
 /// <summary>
 /// By the same rule, "Energy.02" reads "_MODBUSDOC.Energy-02".
 /// </summary>
 [RegisterMappingAttribute(@"Energy.02")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"_MODBUSDOC.Energy-02", Core.Mapping.ItemProperty.value)]
 public double MapEnergy02Value() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"_MODBUSDOC.Energy-02"), Parameter.DisplayFormat(@"_MODBUSDOC.Energy-02")));}
 /// <summary>
 /// Key "DriveStatus.01" is served by parameter "_MODBUSDOC.ActiveAlarm", whose name shares nothing
 /// with the key. This link exists only in these attributes and the body, and the method name
 /// follows the parameter rather than the key.
 /// </summary>
 [RegisterMappingAttribute(@"DriveStatus.01")]
 [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
[MappingParameterDependencyAttribute(@"_MODBUSDOC.ActiveAlarm", Core.Mapping.ItemProperty.value)]
 public double MapActiveAlarmValue() {
   return ToDouble(MapRegisterValueNumericDirect(Parameter.Get(@"_MODBUSDOC.ActiveAlarm"), Parameter.DisplayFormat(@"_MODBUSDOC.ActiveAlarm")));}
}}
