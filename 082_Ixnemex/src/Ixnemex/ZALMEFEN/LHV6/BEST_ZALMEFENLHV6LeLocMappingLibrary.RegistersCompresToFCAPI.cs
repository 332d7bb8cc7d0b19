using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Models = Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV6
{
    /// <summary>
    /// Mapping library implementation for ZALMEFENLHV6.
    /// Contains ZALMEFENLHV6-specific mapping functions.
    /// </summary>
    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {

		#region Registers

		/// <summary>
		/// Compres.StartRun
		/// Order: 217
		/// </summary>
		[MappingParameterDependency("_USER.Compres.StartRun", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Compres.StartRun", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompresStartRun()
		{
			// The key literal must match the one in MappingParameterDependency above. The
			// RegisterMapping name is that key without its "_USER." prefix, so
			// "_USER.Compres.StartRun" becomes register "Compres.StartRun".
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.StartRun"), this.Parameter.DisplayFormat("_USER.Compres.StartRun")));
		}
		/// <summary>
		/// Compres.ToMinTime
		/// Order: 218
		/// </summary>
		[MappingParameterDependency("_USER.Compres.ToMinTime", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Compres.ToMinTime", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompresToMinTime2()
		{
			// C# evaluates arguments left to right, so Get runs before DisplayFormat. Both calls
			// use the same key, so a typo in only one of them would pair this value with another
			// parameter's format.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.ToMinTime"), this.Parameter.DisplayFormat("_USER.Compres.ToMinTime")));
		}
		/// <summary>
		/// Compres.WinStRst
		/// Order: 219
		/// </summary>
		[MappingParameterDependency("_USER.Compres.WinStRst", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Compres.WinStRst", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompresWinStRst2()
		{
			// To call a different helper here, also change MappingHelperMethodDependency above. It
			// names MapRegisterValueNumericDirect as a plain string, which the compiler does not
			// check against this body.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.WinStRst"), this.Parameter.DisplayFormat("_USER.Compres.WinStRst")));
		}
		/// <summary>
		/// Compres.WinStRun
		/// Order: 220
		/// </summary>
		[MappingParameterDependency("_USER.Compres.WinStRun", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Compres.WinStRun", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompresWinStRun2()
		{
			// WinStRun and WinStRst above differ only in their last letters. When copying between
			// these methods, all four occurrences of the name must change: two attribute strings
			// and two call arguments.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.WinStRun"), this.Parameter.DisplayFormat("_USER.Compres.WinStRun")));
		}
		/// <summary>
		/// Compres.dtToTamb
		/// Order: 221
		/// </summary>
		[MappingParameterDependency("_USER.Compres.dtToTamb", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Compres.dtToTamb", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCompresDtToTamb2()
		{
			// The mixed-case dtToTamb is kept exactly in the key and the register name; only the
			// method name recases it. The body selects the parameter by the string alone, so the
			// method name's casing has no effect on what is read.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.dtToTamb"), this.Parameter.DisplayFormat("_USER.Compres.dtToTamb")));
		}
		/// <summary>
		/// Condens.Act_Tc_Set
		/// Order: 222
		/// </summary>
		[MappingParameterDependency("_USER.Condens.Act_Tc_Set", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.Act_Tc_Set", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensActTcSet2()
		{
			// The underscores in "Act_Tc_Set" stay in the key and the register name even though
			// the method name drops them. The string literal, not the method name, decides which
			// parameter is read.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Act_Tc_Set"), this.Parameter.DisplayFormat("_USER.Condens.Act_Tc_Set")));
		}
		/// <summary>
		/// Condens.AmbComp
		/// Order: 223
		/// </summary>
		[MappingParameterDependency("_USER.Condens.AmbComp", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.AmbComp", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensAmbComp2()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.AmbComp"), this.Parameter.DisplayFormat("_USER.Condens.AmbComp")));
		}
		/// <summary>
		/// Condens.TC_StartDiff
		/// Order: 224
		/// </summary>
		[MappingParameterDependency("_USER.Condens.TC_StartDiff", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.TC_StartDiff", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensTcStartDiff2()
		{
			// The Order value of 224 appears only in the summary text, not in any attribute
			// argument. Moving this method within the file therefore changes none of the arguments
			// shown here.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_StartDiff"), this.Parameter.DisplayFormat("_USER.Condens.TC_StartDiff")));
		}
		/// <summary>
		/// Condens.Economy
		/// Order: 225
		/// </summary>
		[MappingParameterDependency("_USER.Condens.Economy", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.Economy", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensEconomy2()
		{
			// No range check, clamping or default handling happens in this method. Whatever
			// numeric value the helper yields for "_USER.Condens.Economy" is returned as the
			// register value.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Economy"), this.Parameter.DisplayFormat("_USER.Condens.Economy")));
		}
		/// <summary>
		/// Condens.HeatRecover
		/// Order: 226
		/// </summary>
		[MappingParameterDependency("_USER.Condens.HeatRecover", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.HeatRecover", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensHeatRecover2()
		{
			// The key is written as a literal in each place rather than as a shared constant.
			// Renaming the HeatRecover parameter therefore means editing the dependency attribute,
			// the register name and both call arguments.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.HeatRecover"), this.Parameter.DisplayFormat("_USER.Condens.HeatRecover")));
		}
		/// <summary>
		/// Condens.Slope
		/// Order: 227
		/// </summary>
		[MappingParameterDependency("_USER.Condens.Slope", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.Slope", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensSlope2()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Slope"), this.Parameter.DisplayFormat("_USER.Condens.Slope")));
		}
		/// <summary>
		/// Condens.TC_Set_Min
		/// Order: 228
		/// </summary>
		[MappingParameterDependency("_USER.Condens.TC_Set_Min", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.TC_Set_Min", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensTcSetMin2()
		{
			// TC_Set_Min and TC_set, below, are separate keys that differ in suffix and case. Each
			// method reads only its own key, so this minimum is not applied to the TC_set value
			// anywhere in this code.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_Set_Min"), this.Parameter.DisplayFormat("_USER.Condens.TC_Set_Min")));
		}
		/// <summary>
		/// Condens.TC_set
		/// Order: 229
		/// </summary>
		[MappingParameterDependency("_USER.Condens.TC_set", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.TC_set", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensTcSet2()
		{
			// Keep the lower-case "set" in "_USER.Condens.TC_set" exactly as written in all four
			// places for this register. The key is passed as a plain string, so case is part of
			// the match.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_set"), this.Parameter.DisplayFormat("_USER.Condens.TC_set")));
		}
		/// <summary>
		/// Control.CapMode
		/// Order: 230
		/// </summary>
		[MappingParameterDependency("_USER.Control.CapMode", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.CapMode", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlCapMode2()
		{
			// CapMode opens the Control group at Order 230. It goes through the same numeric
			// helper as the other registers and comes back as a double, with no lookup to named
			// values in this method.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.CapMode"), this.Parameter.DisplayFormat("_USER.Control.CapMode")));
		}
		/// <summary>
		/// Control.DI_Func_1
		/// Order: 231
		/// </summary>
		[MappingParameterDependency("_USER.Control.DI_Func_1", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.DI_Func_1", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlDiFunc12()
		{
			// DI_Func_1 and DI_Func_2 differ only in the trailing digit of the key. Copying this
			// method for another input means changing that digit in the dependency attribute, the
			// register name and both call arguments.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.DI_Func_1"), this.Parameter.DisplayFormat("_USER.Control.DI_Func_1")));
		}
		/// <summary>
		/// Control.DI_Func_2
		/// Order: 232
		/// </summary>
		[MappingParameterDependency("_USER.Control.DI_Func_2", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.DI_Func_2", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlDiFunc22()
		{
			// This call is identical to DI_Func_1's except for the key. Reading the same key as
			// the method above would silently map both registers to one parameter.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.DI_Func_2"), this.Parameter.DisplayFormat("_USER.Control.DI_Func_2")));
		}
		/// <summary>
		/// Control.ExtRef
		/// Order: 233
		/// </summary>
		[MappingParameterDependency("_USER.Control.ExtRef", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.ExtRef", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlExtRef2()
		{
			// ExtRef is mapped with its own key's display format. A change to that parameter's
			// format can change what the helper yields even though this code stays the same.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ExtRef"), this.Parameter.DisplayFormat("_USER.Control.ExtRef")));
		}
		/// <summary>
		/// Control.FC_Mode
		/// Order: 234
		/// </summary>
		[MappingParameterDependency("_USER.Control.FC_Mode", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.FC_Mode", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlFcMode2()
		{
			// Like its siblings, FC_Mode gets its value through Parameter.Get and
			// MapRegisterValueNumericDirect without any branching. Every value the parameter holds
			// takes the same path to the returned double.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.FC_Mode"), this.Parameter.DisplayFormat("_USER.Control.FC_Mode")));
		}
		/// <summary>
		/// Control.ForceStart
		/// Order: 235
		/// </summary>
		[MappingParameterDependency("_USER.Control.ForceStart", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.ForceStart", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlForceStart2()
		{
			// ForceStart has no special handling here despite its name. The register reports the
			// stored parameter value and does not start anything from this method.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ForceStart"), this.Parameter.DisplayFormat("_USER.Control.ForceStart")));
		}
		/// <summary>
		/// Control.MaxOffs
		/// Order: 236
		/// </summary>
		[MappingParameterDependency("_USER.Control.MaxOffs", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.MaxOffs", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlMaxOffs2()
		{
			// MaxOffs follows the shared single-expression pattern. Any validation of its range
			// would have to be added here, because this method performs none before returning.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.MaxOffs"), this.Parameter.DisplayFormat("_USER.Control.MaxOffs")));
		}
		/// <summary>
		/// Control.OilHeat
		/// Order: 237
		/// </summary>
		[MappingParameterDependency("_USER.Control.OilHeat", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.OilHeat", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlOilHeat2()
		{
			// OilHeat and OilReturn, below, are independent registers. Each reads only its own
			// "_USER.Control." key, so neither value affects the other in this code.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.OilHeat"), this.Parameter.DisplayFormat("_USER.Control.OilHeat")));
		}
		/// <summary>
		/// Control.OilReturn
		/// Order: 238
		/// </summary>
		[MappingParameterDependency("_USER.Control.OilReturn", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.OilReturn", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlOilReturn2()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.OilReturn"), this.Parameter.DisplayFormat("_USER.Control.OilReturn")));
		}
		/// <summary>
		/// Control.PM_Mode
		/// Order: 239
		/// </summary>
		[MappingParameterDependency("_USER.Control.PM_Mode", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.PM_Mode", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlPmMode2()
		{
			// PM_Mode is read with the same Value-only dependency declaration as every other
			// register in this region.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.PM_Mode"), this.Parameter.DisplayFormat("_USER.Control.PM_Mode")));
		}
		/// <summary>
		/// Control.RFGtype
		/// Order: 240
		/// </summary>
		[MappingParameterDependency("_USER.Control.RFGtype", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.RFGtype", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlRfgType2()
		{
			// The key keeps "RFGtype" with a lower-case "type", while the method name recases it
			// to RfgType. Only the string literal governs which parameter is read.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.RFGtype"), this.Parameter.DisplayFormat("_USER.Control.RFGtype")));
		}
		/// <summary>
		/// Control.Runtime
		/// Order: 241
		/// </summary>
		[MappingParameterDependency("_USER.Control.Runtime", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Control.Runtime", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapControlRuntime3()
		{
			// The method's name carries a 3 while its neighbours carry a 2, but the key and the
			// register name still read plainly "Control.Runtime". The call itself follows the
			// standard pattern.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.Runtime"), this.Parameter.DisplayFormat("_USER.Control.Runtime")));
		}
		/// <summary>
		/// Condens.Fan_Mode
		/// Order: 242
		/// </summary>
		[MappingParameterDependency("_USER.Condens.Fan_Mode", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.Fan_Mode", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensFanMode2()
		{
			// The Condens fan registers at Orders 242 to 246 are declared after the Control group.
			// The file follows the Order numbers rather than keeping all Condens keys together.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Fan_Mode"), this.Parameter.DisplayFormat("_USER.Condens.Fan_Mode")));
		}
		/// <summary>
		/// Condens.FanMinOn
		/// Order: 243
		/// </summary>
		[MappingParameterDependency("_USER.Condens.FanMinOn", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.FanMinOn", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensFanMinOn2()
		{
			// FanMinOn and FanMinOff, below, are mapped separately. Nothing here relates one to
			// the other or checks that they are consistent.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.FanMinOn"), this.Parameter.DisplayFormat("_USER.Condens.FanMinOn")));
		}
		/// <summary>
		/// Condens.FanMinOff
		/// Order: 244
		/// </summary>
		[MappingParameterDependency("_USER.Condens.FanMinOff", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.FanMinOff", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensFanMinOff2()
		{
			// FanMinOff uses its own key in both calls. Its display format is looked up
			// independently of FanMinOn's.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.FanMinOff"), this.Parameter.DisplayFormat("_USER.Condens.FanMinOff")));
		}
		/// <summary>
		/// Condens.FanPeriod
		/// Order: 245
		/// </summary>
		[MappingParameterDependency("_USER.Condens.FanPeriod", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.FanPeriod", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensFanPeriod2()
		{
			// FanPeriod is returned as the helper produces it. Any unit the display format implies
			// is applied only inside MapRegisterValueNumericDirect, if at all, and not in this
			// method.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.FanPeriod"), this.Parameter.DisplayFormat("_USER.Condens.FanPeriod")));
		}
		/// <summary>
		/// Condens.Fan_Restart
		/// Order: 246
		/// </summary>
		[MappingParameterDependency("_USER.Condens.Fan_Restart", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("Condens.Fan_Restart", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCondensFanRestart()
		{
			// Unlike the fan methods above it, this method name has no numeric suffix. The mapping
			// itself is the same four-part pattern with the "_USER.Condens.Fan_Restart" key.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Fan_Restart"), this.Parameter.DisplayFormat("_USER.Condens.Fan_Restart")));
		}
		/// <summary>
		/// DigIn.DIS1
		/// Order: 247
		/// </summary>
		[MappingParameterDependency("_USER.DigIn.DIS1", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("DigIn.DIS1", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDigInDis1()
		{
			// The digital input registers DIS1 and DIS2 go through the numeric helper like the
			// analogue ones. The state is returned as a double rather than a bool.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DIS1"), this.Parameter.DisplayFormat("_USER.DigIn.DIS1")));
		}
		/// <summary>
		/// DigIn.DIS2
		/// Order: 248
		/// </summary>
		[MappingParameterDependency("_USER.DigIn.DIS2", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("DigIn.DIS2", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDigInDis2()
		{
			// DIS2 differs from DIS1 only by the final digit. That digit must be consistent across
			// the key, the register name and both call arguments.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DIS2"), this.Parameter.DisplayFormat("_USER.DigIn.DIS2")));
		}
		/// <summary>
		/// DigOut.RE1
		/// Order: 249
		/// </summary>
		[MappingParameterDependency("_USER.DigOut.RE1", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("DigOut.RE1", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDigOutRe1()
		{
			// DigOut.RE1 to RE5 form one sequence at Orders 249 to 253. For each of them the digit
			// in the key is also the digit in the register name and the method name.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE1"), this.Parameter.DisplayFormat("_USER.DigOut.RE1")));
		}
		/// <summary>
		/// DigOut.RE2
		/// Order: 250
		/// </summary>
		[MappingParameterDependency("_USER.DigOut.RE2", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("DigOut.RE2", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDigOutRe2()
		{
			// RE2 reads "_USER.DigOut.RE2" for both the value and the format. Pairing the value of
			// one relay key with another's format would go unnoticed at compile time.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE2"), this.Parameter.DisplayFormat("_USER.DigOut.RE2")));
		}
		/// <summary>
		/// DigOut.RE3
		/// Order: 251
		/// </summary>
		[MappingParameterDependency("_USER.DigOut.RE3", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("DigOut.RE3", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDigOutRe3()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE3"), this.Parameter.DisplayFormat("_USER.DigOut.RE3")));
		}
		/// <summary>
		/// DigOut.RE4
		/// Order: 252
		/// </summary>
		[MappingParameterDependency("_USER.DigOut.RE4", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("DigOut.RE4", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDigOutRe4()
		{
			// RE4's register name "DigOut.RE4" is its key minus "_USER.", matching the rule every
			// method in this region follows.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE4"), this.Parameter.DisplayFormat("_USER.DigOut.RE4")));
		}
		/// <summary>
		/// DigOut.RE5
		/// Order: 253
		/// </summary>
		[MappingParameterDependency("_USER.DigOut.RE5", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("DigOut.RE5", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDigOutRe5()
		{
			// RE5 closes the DigOut group at Order 253. The FCAPI registers that follow use the
			// same helper and the same conversion.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE5"), this.Parameter.DisplayFormat("_USER.DigOut.RE5")));
		}
		/// <summary>
		/// FCAPI.Current
		/// Order: 254
		/// </summary>
		[MappingParameterDependency("_USER.FCAPI.Current", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("FCAPI.Current", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapFcapiCurrent()
		{
			// The FCAPI group, at Orders 254 to 258, maps measured quantities through the same
			// direct numeric helper as the settings above. The code does not separate readings
			// from settings.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.Current"), this.Parameter.DisplayFormat("_USER.FCAPI.Current")));
		}
		/// <summary>
		/// FCAPI.DCVoltage
		/// Order: 255
		/// </summary>
		[MappingParameterDependency("_USER.FCAPI.DCVoltage", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("FCAPI.DCVoltage", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapFcapiDcVoltage()
		{
			// DCVoltage keeps "DC" upper-case in the key, while the method name writes DcVoltage.
			// The literal is what must match the stored parameter.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.DCVoltage"), this.Parameter.DisplayFormat("_USER.FCAPI.DCVoltage")));
		}
		/// <summary>
		/// FCAPI.FrqSet
		/// Order: 256
		/// </summary>
		[MappingParameterDependency("_USER.FCAPI.FrqSet", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("FCAPI.FrqSet", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapFcapiFrqSet()
		{
			// FrqSet is returned exactly as mapped. This method applies no frequency limits or
			// scaling of its own.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.FrqSet"), this.Parameter.DisplayFormat("_USER.FCAPI.FrqSet")));
		}
		/// <summary>
		/// FCAPI.Power
		/// Order: 257
		/// </summary>
		[MappingParameterDependency("_USER.FCAPI.Power", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("FCAPI.Power", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapFcapiPower()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.Power"), this.Parameter.DisplayFormat("_USER.FCAPI.Power")));
		}
		/// <summary>
		/// FCAPI.Temp
		/// Order: 258
		/// </summary>
		[MappingParameterDependency("_USER.FCAPI.Temp", new ItemProperty[] { ItemProperty.Value })]
		[RegisterMapping("FCAPI.Temp", Models.MappingAttrFlags.Register)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapFcapiTemp()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.Temp"), this.Parameter.DisplayFormat("_USER.FCAPI.Temp")));
		}

#endregion Registers
	}
}
