using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary: ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// Every ParameterMapping in this class has the same shape. The target key is "_USER."
		/// followed by the register name, then MappingAttrFlags.Write, a null third argument, and
		/// the same seven ItemProperty destinations. A new entry should copy all of these together
		/// with the two dependency attributes.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.MaxSlope",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.MaxSlope",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterMaxSlope()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.MaxSlope")));
		}

		/// <summary>
		/// The attribute key differs from the register name only by the "_USER." prefix. Any
		/// renaming has to change the key, the dependency and the lookup string together.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.Psuc_Lim",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.Psuc_Lim",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterPsucLimit()
		{
			// The string "Limiter.Psuc_Lim" appears twice, in the attribute and in this call. Both
			// are verbatim literals, so nothing ties them together but a careful edit.
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.Psuc_Lim")));
		}

		/// <summary>
		/// "SetLimCnt" and "SetToLimCnt" differ by only two characters. Copying one entry to make
		/// the other is where a wrong register string can slip into one of the three places it
		/// appears.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.SetLimCnt",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.SetLimCnt",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterSetLimitCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.SetLimCnt")));
		}

		/// <summary>
		/// This entry matches the "SetLimCnt" one apart from the register string, which must read
		/// "SetToLimCnt" in all three places.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.SetToLimCnt",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.SetToLimCnt",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterSetToLimitCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.SetToLimCnt")));
		}

		/// <summary>
		/// The "TcLimCnt" register is separate from the "Tc_Limit" register mapped next. The two
		/// strings differ in spelling, including the underscore, and each must stay paired with its
		/// own "_USER." key.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.TcLimCnt",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.TcLimCnt",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterTcLimitCount()
		{
			// The same chain is used whether the register holds a count or a limit, so any
			// difference in how the two are read comes from MapParameterValueNumericDirect, not
			// from this method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.TcLimCnt")));
		}

		/// <summary>
		/// The key "_USER.Limiter.Tc_Limit" keeps the register's underscore. The method name drops
		/// it, so the string literals, not the name, are what link this entry to its register.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.Tc_Limit",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.Tc_Limit",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterTcLimit()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.Tc_Limit")));
		}

		/// <summary>
		/// "TdisLimCnt" and "Tdis_Lim" form a pair like the "Tc" pair above: one register without
		/// an underscore, one with it. Each is mapped on its own.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.TdisLimCnt",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.TdisLimCnt",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterTdisLimitCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.TdisLimCnt")));
		}

		/// <summary>
		/// "Tdis_Lim" is spelled with the short "Lim" ending, while the "Tc" counterpart uses
		/// "Tc_Limit". Each literal must keep its own spelling.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.Tdis_Lim",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.Tdis_Lim",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterTdisLimit()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.Tdis_Lim")));
		}

		/// <summary>
		/// This is the last Limiter register. Entries run in the order of their register names,
		/// grouped by the text before the dot.
		/// </summary>
		[ParameterMapping(@"_USER.Limiter.ToLimCnt",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Limiter.ToLimCnt",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLimiterToLimitCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Limiter.ToLimCnt")));
		}

		/// <summary>
		/// The LinuxUARTCfg entries go to the same seven destination properties as the Limiter
		/// ones. Every entry in this class carries an identical destination list.
		/// </summary>
		[ParameterMapping(@"_USER.LinuxUARTCfg.BaudRate",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LinuxUARTCfg.BaudRate",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapUartBaudRate()
		{
			// The baud rate comes back as a double through the same generic numeric helper. No
			// range or allowed-value check is made here, so whatever the helper returns is passed
			// on unchanged.
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LinuxUARTCfg.BaudRate")));
		}

		/// <summary>
		/// Parity is returned as a plain number. No translation to a named setting happens in this
		/// method; any such handling would have to sit in MapParameterValueNumericDirect or in the
		/// code that consumes the result.
		/// </summary>
		[ParameterMapping(@"_USER.LinuxUARTCfg.Parity",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LinuxUARTCfg.Parity",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapUartParity()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LinuxUARTCfg.Parity")));
		}

		/// <summary>
		/// Stop bits follow the same numeric path as parity, so both serial settings reach the
		/// "_USER." keys as doubles.
		/// </summary>
		[ParameterMapping(@"_USER.LinuxUARTCfg.StopBits",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LinuxUARTCfg.StopBits",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapUartStopBits()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LinuxUARTCfg.StopBits")));
		}

		/// <summary>
		/// The LiqDet group starts here. Its registers share the "Suc" prefix in the stored name,
		/// and each is mapped as a single direct numeric value with no link to the others.
		/// </summary>
		[ParameterMapping(@"_USER.LiqDet.SucMinOHTemp",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LiqDet.SucMinOHTemp",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLiqDetSuctionMinOverheatTemp()
		{
			// This entry uses the same three-call chain as every other, with "LiqDet.SucMinOHTemp"
			// as the lookup string.
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LiqDet.SucMinOHTemp")));
		}

		[ParameterMapping(@"_USER.LiqDet.SucMode",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LiqDet.SucMode",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLiqDetSuctionMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LiqDet.SucMode")));
		}

		/// <summary>
		/// "SucMulDetCnt" and "SucMulDetTim" sit side by side and differ only in their last three
		/// letters. Each entry must keep its own ending in the key, the dependency and the lookup.
		/// </summary>
		[ParameterMapping(@"_USER.LiqDet.SucMulDetCnt",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LiqDet.SucMulDetCnt",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLiqDetSuctionMultiDetectCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LiqDet.SucMulDetCnt")));
		}

		/// <summary>
		/// This is the time counterpart of the count entry above, mapped to its own "_USER." key
		/// and register.
		/// </summary>
		[ParameterMapping(@"_USER.LiqDet.SucMulDetTim",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LiqDet.SucMulDetTim",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLiqDetSuctionMultiDetectTime()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LiqDet.SucMulDetTim")));
		}

		/// <summary>
		/// The "Sin" entry uses the same chain as its "Mul" neighbours. Only the register string
		/// selects which value is read.
		/// </summary>
		[ParameterMapping(@"_USER.LiqDet.SucSinDetTim",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LiqDet.SucSinDetTim",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLiqDetSuctionSingleDetectTime()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LiqDet.SucSinDetTim")));
		}

		/// <summary>
		/// The start-delay register is read like the rest. This class applies no unit or scaling
		/// step, so any conversion belongs to the helper.
		/// </summary>
		[ParameterMapping(@"_USER.LiqDet.SucStartDel",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LiqDet.SucStartDel",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLiqDetSuctionStartDelay()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LiqDet.SucStartDel")));
		}

		/// <summary>
		/// This is the last LiqDet entry. Its register name "TohCntLimit" has no "Suc" prefix but
		/// is mapped the same way.
		/// </summary>
		[ParameterMapping(@"_USER.LiqDet.TohCntLimit",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"LiqDet.TohCntLimit",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapLiqDetTohCountLimit()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"LiqDet.TohCntLimit")));
		}

		/// <summary>
		/// The Manual group maps output and relay registers by name. Each has its own
		/// "_USER.Manual." key, and none of these methods reads another Manual register.
		/// </summary>
		[ParameterMapping(@"_USER.Manual.AO1_FanSp",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.AO1_FanSp",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualAo1FanSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.AO1_FanSp")));
		}

		/// <summary>
		/// "AO2_CprSp" follows the same pattern as "AO1_FanSp". The underscores in the register
		/// name are kept in the key and the lookup.
		/// </summary>
		[ParameterMapping(@"_USER.Manual.AO2_CprSp",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.AO2_CprSp",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualAo2CompressorSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.AO2_CprSp")));
		}

		/// <summary>
		/// "Manual.AO3" has no suffix after the output name, unlike its neighbours. It is still
		/// mapped with the same attributes and helper.
		/// </summary>
		[ParameterMapping(@"_USER.Manual.AO3",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.AO3",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualAo3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.AO3")));
		}

		/// <summary>
		/// This entry matches the AO1 entry apart from the register string, so copying between them
		/// needs only that one string changed in all three places.
		/// </summary>
		[ParameterMapping(@"_USER.Manual.AO4_FanSp",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.AO4_FanSp",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualAo4FanSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.AO4_FanSp")));
		}

		[ParameterMapping(@"_USER.Manual.FCFreq",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.FCFreq",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualFcFrequency()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.FCFreq")));
		}

		/// <summary>
		/// The relay entries ("R1_K1", "R2_LLV", "R3_CCH") are returned as doubles too, so an on or
		/// off state reaches its key as a number.
		/// </summary>
		[ParameterMapping(@"_USER.Manual.R1_K1",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.R1_K1",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualR1K1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.R1_K1")));
		}

		/// <summary>
		/// Like every entry here, this one keeps one register name in three places. A mismatch
		/// would make the declared dependency name a different register from the one the body
		/// reads.
		/// </summary>
		[ParameterMapping(@"_USER.Manual.R2_LLV",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.R2_LLV",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualR2Llv()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.R2_LLV")));
		}

		/// <summary>
		/// This is the final mapping in the class. It has the same seven destinations and the same
		/// helper dependency as all the others.
		/// </summary>
		[ParameterMapping(@"_USER.Manual.R3_CCH",  MappingAttrFlags.Write, null,  ItemProperty.DestZCONDEV_BEST_LOM320,  ItemProperty.DestZCONDEV_JIP_KM410,  ItemProperty.DestZCONDEV_KE2,  ItemProperty.DestZCONDEV_BEST_KM410_GEFGH,  ItemProperty.DestZCONDEV_BEST_KM410_ILKM,  ItemProperty.DestZCONDEV_BEST_KM410_OPQ,  ItemProperty.DestZCONDEV_BEST_KM410_Reserve)]
		[MappingRegisterDependency(@"Manual.R3_CCH",  ItemProperty.CoreFileInterpretedPhysValue)]
		[MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
		public double MapManualR3Cch()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Manual.R3_CCH")));
		}
	}
}
