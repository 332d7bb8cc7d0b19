using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary: ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// Every mapping here follows one naming rule: the register name is the parameter key
		/// without its "_USER." prefix, so "Program.D6Period4" pairs with
		/// "_USER.Program.D6Period4". Every mapping is flagged Status.
		/// </summary>
		[RegisterMapping("Program.D6Period4", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Program.D6Period4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD6Period4()
		{
			// The same key string appears three times: in the dependency attribute, in
			// Parameter.Get and in DisplayFormat. If one copy is edited alone, the declared
			// dependency no longer matches the value and format the body actually reads.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D6Period4"), this.Parameter.DisplayFormat("_USER.Program.D6Period4")));
		}
		
		/// <summary>
		/// The Start and Period getters differ only in their key. Any difference in the numbers
		/// they return therefore comes from the stored parameter value and its display format, not
		/// from the code.
		/// </summary>
		[RegisterMapping("Program.D6Start4", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Program.D6Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD6Start4()
		{
			// Nothing is cached. Each call looks the key up again and repeats the whole conversion
			// chain, so the method holds no state between calls.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D6Start4"), this.Parameter.DisplayFormat("_USER.Program.D6Start4")));
		}
		
		/// <summary>
		/// The attributes here appear in a different order from the methods above. Attribute order
		/// on a member has no meaning in C#, so the order need not match across getters.
		/// </summary>
		[MappingParameterDependency("_USER.Program.D7Period1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Program.D7Period1", MappingAttrFlags.Status)]
		public double GetD7Period1()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Period1"), this.Parameter.DisplayFormat("_USER.Program.D7Period1")));
		}
		
		[RegisterMapping("Program.D7Start1", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Program.D7Start1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD7Start1()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Start1"), this.Parameter.DisplayFormat("_USER.Program.D7Start1")));
		}
		
		[RegisterMapping("Program.D7Period2", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Program.D7Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD7Period2()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Period2"), this.Parameter.DisplayFormat("_USER.Program.D7Period2")));
		}
		
		[RegisterMapping("Program.D7Start2", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Program.D7Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD7Start2()
		{
			// To add a register of this kind, copy a getter and change all four strings together:
			// the RegisterMapping name, the dependency key and the two keys in the body. The
			// helper named in the attribute must stay the one the body calls.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Start2"), this.Parameter.DisplayFormat("_USER.Program.D7Start2")));
		}
		
		[RegisterMapping("Program.D7Period3", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Program.D7Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD7Period3()
		{
			// The numbered suffix is part of the key itself. "D7Period3" and "D7Start3" are
			// separate parameters read independently, and no value passes between them.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Period3"), this.Parameter.DisplayFormat("_USER.Program.D7Period3")));
		}
		
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Program.D7Start3", ItemProperty.Value)]
		[RegisterMapping("Program.D7Start3", MappingAttrFlags.Status)]
		public double GetD7Start3()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Start3"), this.Parameter.DisplayFormat("_USER.Program.D7Start3")));
		}
		
		[MappingParameterDependency("_USER.Program.D7Period4", ItemProperty.Value)]
		[RegisterMapping("Program.D7Period4", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD7Period4()
		{
			// D7 has all four numbered Period and Start pairs mapped here, 1 through 4. Each pair
			// is read separately, and no getter checks one value of a pair against the other.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Period4"), this.Parameter.DisplayFormat("_USER.Program.D7Period4")));
		}
		
		[RegisterMapping("Program.D7Start4", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Program.D7Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetD7Start4()
		{
			// This is the last Program mapping. The Alarm getters that follow use the same helper,
			// flag and body shape, so the two groups differ only in their key names.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Program.D7Start4"), this.Parameter.DisplayFormat("_USER.Program.D7Start4")));
		}
		
		/// <summary>
		/// Count and CountActive are two separate keys, each read on its own. The code does not
		/// derive one from the other or compare them.
		/// </summary>
		[RegisterMapping("Alarm.Count", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Alarm.Count", ItemProperty.Value)]
		public double GetAlarmCount()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Count"), this.Parameter.DisplayFormat("_USER.Alarm.Count")));
		}
		
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Alarm.CountActive", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Alarm.CountActive", ItemProperty.Value)]
		public double GetAlarmCountActive()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.CountActive"), this.Parameter.DisplayFormat("_USER.Alarm.CountActive")));
		}
		
		[RegisterMapping("Alarm.Level", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Alarm.Level", ItemProperty.Value)]
		public double GetAlarmLevel()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Level"), this.Parameter.DisplayFormat("_USER.Alarm.Level")));
		}
		
		/// <summary>
		/// Despite its name, this mapping is flagged Status, and its body only reads
		/// "_USER.Alarm.Reset". Nothing in this method writes or clears a value.
		/// </summary>
		[MappingParameterDependency("_USER.Alarm.Reset", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Alarm.Reset", MappingAttrFlags.Status)]
		public double GetAlarmReset()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Reset"), this.Parameter.DisplayFormat("_USER.Alarm.Reset")));
		}
		
		/// <summary>
		/// The alarm codes are sixteen separate getters, Code1 through Code16, each mapped to one
		/// register. No method gathers them into a list, so a caller that needs every code calls
		/// each getter.
		/// </summary>
		[MappingParameterDependency("_USER.Alarm.Code1", ItemProperty.Value)]
		[RegisterMapping("Alarm.Code1", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode1()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code1"), this.Parameter.DisplayFormat("_USER.Alarm.Code1")));
		}
		
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Alarm.Code2", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Alarm.Code2", ItemProperty.Value)]
		public double GetAlarmCode2()
		{
			// As with each code getter, the register name "Alarm.Code2" and the key
			// "_USER.Alarm.Code2" differ only by the "_USER." prefix. This keeps the attribute and
			// body keys easy to check against each other.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code2"), this.Parameter.DisplayFormat("_USER.Alarm.Code2")));
		}
		
		[RegisterMapping("Alarm.Code3", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Alarm.Code3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode3()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code3"), this.Parameter.DisplayFormat("_USER.Alarm.Code3")));
		}
		
		[RegisterMapping("Alarm.Code4", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Alarm.Code4", ItemProperty.Value)]
		public double GetAlarmCode4()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code4"), this.Parameter.DisplayFormat("_USER.Alarm.Code4")));
		}
		
		[RegisterMapping("Alarm.Code5", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Alarm.Code5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode5()
		{
			// Nothing in these bodies ties one code's read to another's. The code getters can be
			// called in any order or singly.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code5"), this.Parameter.DisplayFormat("_USER.Alarm.Code5")));
		}
		
		[MappingParameterDependency("_USER.Alarm.Code6", ItemProperty.Value)]
		[RegisterMapping("Alarm.Code6", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode6()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code6"), this.Parameter.DisplayFormat("_USER.Alarm.Code6")));
		}
		
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Alarm.Code7", ItemProperty.Value)]
		[RegisterMapping("Alarm.Code7", MappingAttrFlags.Status)]
		public double GetAlarmCode7()
		{
			// The helper named in MappingHelperMethodDependency is exactly the method the body
			// calls. If the body switches to another helper, the attribute has to change with it.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code7"), this.Parameter.DisplayFormat("_USER.Alarm.Code7")));
		}
		
		[MappingParameterDependency("_USER.Alarm.Code8", ItemProperty.Value)]
		[RegisterMapping("Alarm.Code8", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode8()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code8"), this.Parameter.DisplayFormat("_USER.Alarm.Code8")));
		}
		
		[MappingParameterDependency("_USER.Alarm.Code9", ItemProperty.Value)]
		[RegisterMapping("Alarm.Code9", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode9()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code9"), this.Parameter.DisplayFormat("_USER.Alarm.Code9")));
		}
		
		[MappingParameterDependency("_USER.Alarm.Code10", ItemProperty.Value)]
		[RegisterMapping("Alarm.Code10", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode10()
		{
			// From Code10 onward the number has two digits with no zero padding, as in
			// "_USER.Alarm.Code10". The key strings must be written exactly in that form.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code10"), this.Parameter.DisplayFormat("_USER.Alarm.Code10")));
		}
		
		[RegisterMapping("Alarm.Code11", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Alarm.Code11", ItemProperty.Value)]
		public double GetAlarmCode11()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code11"), this.Parameter.DisplayFormat("_USER.Alarm.Code11")));
		}
		
		[RegisterMapping("Alarm.Code12", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Alarm.Code12", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode12()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code12"), this.Parameter.DisplayFormat("_USER.Alarm.Code12")));
		}
		
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Alarm.Code13", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Alarm.Code13", ItemProperty.Value)]
		public double GetAlarmCode13()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code13"), this.Parameter.DisplayFormat("_USER.Alarm.Code13")));
		}
		
		[RegisterMapping("Alarm.Code14", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Alarm.Code14", ItemProperty.Value)]
		public double GetAlarmCode14()
		{
			// The three attributes here are in yet another order. As with the rest of this class,
			// only their contents matter, not their sequence.
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code14"), this.Parameter.DisplayFormat("_USER.Alarm.Code14")));
		}
		
		[RegisterMapping("Alarm.Code15", MappingAttrFlags.Status)]
		[MappingParameterDependency("_USER.Alarm.Code15", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode15()
		{
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code15"), this.Parameter.DisplayFormat("_USER.Alarm.Code15")));
		}
		
		[MappingParameterDependency("_USER.Alarm.Code16", ItemProperty.Value)]
		[RegisterMapping("Alarm.Code16", MappingAttrFlags.Status)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetAlarmCode16()
		{
			// Code16 is the highest-numbered alarm code mapped here. A further code would need a
			// new getter whose attribute and body keys read "Alarm.Code17" and
			// "_USER.Alarm.Code17".
			return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code16"), this.Parameter.DisplayFormat("_USER.Alarm.Code16")));
		}
	}
}
