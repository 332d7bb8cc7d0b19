using Ixnemex.Core.Mapping;

namespace Ixnemex.LFC202.Mapping
{
	public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
	{
        /// <summary>
        /// PID: VerInfoFile.Product
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.Product", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.Product", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string ProductInfoText()
		{
			// This key string must stay identical to the one in the
			// MappingRegisterDependencyAttribute above. The parameter ID is the same key with
			// _USER. in front, so VerInfoFile.Product becomes _USER.VerInfoFile.Product. Reading
			// through GetAsString rather than Get keeps the text path, which pairs with
			// MapParameterValueTextDirect named in the helper attribute.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.Product")));
		}

        /// <summary>
        /// PID: VerInfoFile.Motor
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.Motor", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.Motor", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string MotorInfoText()
		{
			// Motor and MotorB are separate registers with separate parameters, and each method
			// reads only its own key, so a change to one leaves the other untouched. ToStr comes
			// last in the chain, so the method always returns a string whatever the text helper
			// yields.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.Motor")));
		}

        /// <summary>
        /// PID: VerInfoFile.MotorB
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.MotorB", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.MotorB", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string MotorBInfoText()
		{
			// Reads VerInfoFile.MotorB, the B counterpart of the key in MotorInfoText. When
			// copying a method like this for another register, update all three key occurrences:
			// the ParameterMappingAttribute ID, the dependency attribute and this string.
			// Otherwise the declared and the read registers will differ.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.MotorB")));
		}

        /// <summary>
        /// PID: VerInfoFile.FcFunctions
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.FcFunctions", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.FcFunctions", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string FcFunctionsInfoText()
		{
			// The method name and the key differ in form: FcFunctionsInfoText reads FcFunctions.
			// C# callers bind to the method name, while the attributes and this lookup use the key
			// string, so renaming one does not rename the other.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.FcFunctions")));
		}

        /// <summary>
        /// PID: VerInfoFile.PowerUnit
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.PowerUnit", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.PowerUnit", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string PowerUnitInfoText()
		{
			// Same text path as the other VerInfoFile readers. There is no validation or fallback
			// in this method, so how an absent or empty register value comes out is decided by
			// Register, the text helper and ToStr.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.PowerUnit")));
		}

        /// <summary>
        /// PID: VerInfoFile.PowerUnitB
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.PowerUnitB", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.PowerUnitB", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string PowerUnitBInfoText()
		{
			// Pairs with PowerUnitInfoText the way MotorBInfoText pairs with MotorInfoText. The B
			// key VerInfoFile.PowerUnitB gets its own parameter, _USER.VerInfoFile.PowerUnitB,
			// instead of sharing one.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.PowerUnitB")));
		}

        /// <summary>
        /// PID: VerInfoFile.CB
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.CB", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.CB", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string CbInfoText()
		{
			// The method name uses Cb while the key keeps the upper-case CB. The key is passed
			// exactly as written, so re-casing it to match the method name would change both the
			// string Register is asked for and the one the attributes declare.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.CB")));
		}

        /// <summary>
        /// PID: VerInfoFile.PB
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoFile.PB", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoFile.PB", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string PbInfoText()
		{
			// Last reader of the VerInfoFile group. As in every method here, Value appears only in
			// the dependency attribute and not in the seven-entry list of item properties (Minimum
			// through Visibility) given to ParameterMappingAttribute.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoFile.PB")));
		}

        /// <summary>
        /// PID: VerInfoHW.LFC_PN
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoHW.LFC_PN", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoHW.LFC_PN", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string LfcPartNumberText()
		{
			// Starts the VerInfoHW group, which uses the same text path as VerInfoFile. Only the
			// group prefix of the key changes: here it is VerInfoHW.LFC_PN, giving the parameter
			// ID _USER.VerInfoHW.LFC_PN.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoHW.LFC_PN")));
		}

        /// <summary>
        /// PID: VerInfoHW.LFC_SN
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoHW.LFC_SN", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoHW.LFC_SN", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string LfcSerialNumberText()
		{
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoHW.LFC_SN")));
		}

        /// <summary>
        /// PID: VerInfoHW.PIB_SN
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoHW.PIB_SN", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoHW.PIB_SN", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string PibSerialNumberText()
		{
			// PIB_SN is declared before PIB_PN, the reverse of the LFC pair. The methods are
			// independent of one another, so their order in the class has no effect on what they
			// return.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoHW.PIB_SN")));
		}

        /// <summary>
        /// PID: VerInfoHW.PIB_PN
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.VerInfoHW.PIB_PN", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoHW.PIB_PN", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public string PibPartNumberText()
		{
			// Last text reader in this part of the class; every method after it uses the numeric
			// path and returns a double.
			return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoHW.PIB_PN")));
		}

        /// <summary>
        /// PID: HW_Intrn.DcP24V0_CB
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.HW_Intrn.DcP24V0_CB", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("HW_Intrn.DcP24V0_CB", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double Dc24V0CbValue()
		{
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HW_Intrn.DcP24V0_CB")));
		}

        /// <summary>
        /// PID: HW_Intrn.FanControl
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.HW_Intrn.FanControl", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("HW_Intrn.FanControl", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double FanControlValue()
		{
			// Nothing in this method writes to Register. The parameter only reports the current
			// HW_Intrn.FanControl register value, converted through the numeric helper.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HW_Intrn.FanControl")));
		}

        /// <summary>
        /// PID: DatalogIntrn.DroppedCnt1
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.DroppedCnt1", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.DroppedCnt1", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double DroppedCount1Value()
		{
			// The three DroppedCnt readers differ only in the digit of the key and of the method
			// name. Each returns its own register's value; these methods never sum or compare the
			// counters.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.DroppedCnt1")));
		}

        /// <summary>
        /// PID: DatalogIntrn.DroppedCnt2
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.DroppedCnt2", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.DroppedCnt2", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double DroppedCount2Value()
		{
			// The digit in the method name must match the digit in all three key strings. A
			// mismatch would make DroppedCount2Value report the register of a different counter.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.DroppedCnt2")));
		}

        /// <summary>
        /// PID: DatalogIntrn.DroppedCnt3
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.DroppedCnt3", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.DroppedCnt3", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double DroppedCount3Value()
		{
			// Third DroppedCnt reader, on the same numeric path. Each call performs a fresh
			// Register.Get and nothing is cached in this method, so successive results can differ
			// if the register changes between calls.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.DroppedCnt3")));
		}

        /// <summary>
        /// PID: DatalogIntrn.FlashBusyCnt
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.FlashBusyCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.FlashBusyCnt", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double FlashBusyCountValue()
		{
			// FlashBusyCnt comes after the DroppedCnt readers, under the same DatalogIntrn prefix
			// and the same numeric path. Its parameter ID is _USER.DatalogIntrn.FlashBusyCnt.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.FlashBusyCnt")));
		}

        /// <summary>
        /// PID: DatalogIntrn.A_Tail
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.A_Tail", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.A_Tail", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ATailValue()
		{
			// Begins the A_ set of datalog registers, one per method: Tail, NxtErase, NxtObs,
			// HighObs, NxtCompact and Head. Method names spell out the short key parts (A_NxtErase
			// becomes ANextEraseValue), but the key strings must stay in their short form.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.A_Tail")));
		}

        /// <summary>
        /// PID: DatalogIntrn.A_NxtErase
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.A_NxtErase", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.A_NxtErase", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ANextEraseValue()
		{
			// Reads A_NxtErase. Its B_ counterpart is read by BNextEraseValue at the end of the
			// class, and the two are separate registers with separate parameters.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.A_NxtErase")));
		}

        /// <summary>
        /// PID: DatalogIntrn.A_NxtObs
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.A_NxtObs", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.A_NxtObs", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ANextObsValue()
		{
			// Returns A_NxtObs as a double. No check here relates it to A_HighObs or to any other
			// A_ register; each method reports its register on its own.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.A_NxtObs")));
		}

        /// <summary>
        /// PID: DatalogIntrn.A_HighObs
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.A_HighObs", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.A_HighObs", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double AHighObsValue()
		{
			// Keeps the shared pattern: the dependency attribute, the parameter ID and this Get
			// call all use DatalogIntrn.A_HighObs, and the helper attribute names the
			// MapParameterValueNumericDirect called here.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.A_HighObs")));
		}

        /// <summary>
        /// PID: DatalogIntrn.A_NxtCompact
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.A_NxtCompact", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.A_NxtCompact", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double ANextCompactValue()
		{
			// A_NxtCompact has no B_ counterpart among these methods. The B_ set here covers only
			// Tail, HeadB and NxtErase.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.A_NxtCompact")));
		}

        /// <summary>
        /// PID: DatalogIntrn.A_Head
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.A_Head", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.A_Head", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double AHeadValue()
		{
			// A_Head is read last in the A_ set even though A_Tail comes first. Method order in
			// the class has no effect on the mapped results.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.A_Head")));
		}

        /// <summary>
        /// PID: DatalogIntrn.B_Tail
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.B_Tail", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.B_Tail", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double BTailValue()
		{
			// Starts the B_ set, which uses the same DatalogIntrn prefix and numeric path as the
			// A_ set. Only the letter before the underscore chooses between the two registers.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.B_Tail")));
		}

        /// <summary>
        /// PID: DatalogIntrn.B_HeadB
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.B_HeadB", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.B_HeadB", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double BHeadBValue()
		{
			// The key is B_HeadB, not B_Head, and the method name BHeadBValue keeps that trailing
			// B. Use the key exactly as written when editing it or adding another reader beside
			// it.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.B_HeadB")));
		}

        /// <summary>
        /// PID: DatalogIntrn.B_NxtErase
        /// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DatalogIntrn.B_NxtErase", Ixnemex.Mapping.Models.MappingAttrFlags.Active, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.Visibility })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DatalogIntrn.B_NxtErase", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double BNextEraseValue()
		{
			// Last mapped parameter in this part of the class. B_NxtErase is the B counterpart of
			// the key that ANextEraseValue reads, and it gets its own parameter,
			// _USER.DatalogIntrn.B_NxtErase.
			return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DatalogIntrn.B_NxtErase")));
		}
	}
}
