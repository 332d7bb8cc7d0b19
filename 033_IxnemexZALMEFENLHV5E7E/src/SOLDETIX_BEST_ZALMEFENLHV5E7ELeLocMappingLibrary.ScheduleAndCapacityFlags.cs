using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
#region mapping Program
		/// <summary>
		/// Program parameters come in Period and Start pairs named D&lt;n&gt;Period&lt;m&gt; and
		/// D&lt;n&gt;Start&lt;m&gt;. The indices live only in the attribute path and the method
		/// name, never in the body, so every method in this region returns the same expression.
		/// Changing what one slot yields means editing that one body, because no shared table
		/// drives them.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D1Period2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD1Period2()
		{
			// The argument is the constant false, so the result does not depend on any register.
			// With MappingAttrFlags.None this parameter also lacks the Readable flag that the
			// register-backed parameters further down carry.
			return ToDouble(false);
		}
		/// <summary>
		/// Hidden is the only item property listed for Program entries. The register-backed entries
		/// below pair a register read with both dependency attributes and the longer Min through
		/// ReadOnly list, which shows which pieces travel together when an entry gets a real
		/// source.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D1Start2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD1Start2()
		{
			return ToDouble(false);
		}
		/// <summary>
		/// Each Period entry sits directly before the Start entry with the same D and slot indices.
		/// That order is for reading only, since each method stands alone.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D1Period3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD1Period3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D1Start3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD1Start3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D1Period4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD1Period4()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D1Start4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD1Start4()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// From D2 onward each D index carries slots 1 through 4, with a Period and a Start
		/// parameter for every slot, so each index adds eight entries.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D2Period1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Period1()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// The path string in the attribute must match the method's D and slot indices by hand.
		/// Nothing checks that D2Start1 in the string and ProgramD2Start1 agree.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D2Start1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Start1()
		{
			return ToDouble(false);
		}
		[ParameterMappingAttribute("_USER.Program.D2Period2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Period2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D2Start2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Start2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D2Period3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Period3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D2Start3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Start3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D2Period4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Period4()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D2Start4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD2Start4()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D3 follows the same eight-entry layout as D2, with identical attributes apart from the
		/// path string.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D3Period1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Period1()
		{
			return ToDouble(false);
		}
		[ParameterMappingAttribute("_USER.Program.D3Start1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Start1()
		{
			return ToDouble(false);
		}
		[ParameterMappingAttribute("_USER.Program.D3Period2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Period2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D3Start2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Start2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D3Period3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Period3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D3Start3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Start3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D3Period4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Period4()
		{
			return ToDouble(false);
		}
		[ParameterMappingAttribute("_USER.Program.D3Start4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD3Start4()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D4 entries repeat the constant body. Any change to the Program pattern has to be made in
		/// each method separately.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D4Period1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Period1()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D4Start1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Start1()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D4Period2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Period2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D4Start2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Start2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D4Period3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Period3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D4Start3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Start3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D4Period4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Period4()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D4Start4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD4Start4()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D5 keeps the Hidden property and the None flag, like every other Program entry.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D5Period1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Period1()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D5Start1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Start1()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D5Period2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Period2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D5Start2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Start2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D5Period3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Period3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D5Start3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Start3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D5Period4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Period4()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D5Start4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD5Start4()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D6 follows the same layout, with Period before Start for each slot.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D6Period1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Period1()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D6Start1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Start1()
		{
			return ToDouble(false);
		}
		[ParameterMappingAttribute("_USER.Program.D6Period2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Period2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D6Start2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Start2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D6Period3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Period3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D6Start3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Start3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D6Period4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Period4()
		{
			return ToDouble(false);
		}
		[ParameterMappingAttribute("_USER.Program.D6Start4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD6Start4()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D7 is the last index in this region, and its eight entries close the Program block.
		/// </summary>
		[ParameterMappingAttribute("_USER.Program.D7Period1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Period1()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D7Start1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Start1()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D7Period2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Period2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D7Start2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Start2()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D7Period3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Period3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D7Start3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Start3()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D7Period4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Period4()
		{
			return ToDouble(false);
		}

		[ParameterMappingAttribute("_USER.Program.D7Start4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Hidden })]
		[MappingNoDependencyAttribute]
		public double ProgramD7Start4()
		{
			return ToDouble(false);
		}
#endregion
#region mapping Animation
		/// <summary>
		/// In the register-backed pattern, MappingRegisterDependencyAttribute names the register
		/// and the ItemProperty.Value it depends on, and MappingHelperMethodDependencyAttribute
		/// names the helper by string. ParameterMappingAttribute marks the parameter Readable and
		/// lists its item properties. The register string here must stay identical to the one
		/// passed to Register.Get, or the declared dependency and the actual read point at
		/// different registers.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("Animation.StatusIcon", new ItemProperty[] { ItemProperty.Value })]
		[ParameterMappingAttribute("_USER.Animation.StatusIcon", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Step, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.ReadOnly })]
		public double AnimationStatusIcon()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.StatusIcon")));
		}
#endregion
#region mapping CIC_LiqInj
		/// <summary>
		/// The method name drops the CIC_ prefix that the path and register name carry. Search for
		/// this mapping by the attribute strings, not by the method name.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("CIC_LiqInj.Count", new ItemProperty[] { ItemProperty.Value })]
		[ParameterMappingAttribute("_USER.CIC_LiqInj.Count", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Step, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.ReadOnly })]
		public double LiqInjCount()
		{
			// This is the same three-step read as AnimationStatusIcon, against the
			// CIC_LiqInj.Count register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CIC_LiqInj.Count")));
		}
		/// <summary>
		/// Enable goes through the same numeric helper as Count, so callers receive it as a double
		/// rather than a bool.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("CIC_LiqInj.Enable", new ItemProperty[] { ItemProperty.Value })]
		[ParameterMappingAttribute("_USER.CIC_LiqInj.Enable", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Step, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.ReadOnly })]
		public double LiqInjEnable()
		{
			// No threshold or comparison is applied here. Whatever number the helper produces is
			// returned as is.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CIC_LiqInj.Enable")));
		}
#endregion
#region mapping Capacity
		/// <summary>
		/// The attributes in this region are listed in reverse order compared with the regions
		/// above. C# gives the order of attributes in source no meaning, so this changes nothing
		/// about how they are read.
		/// </summary>
		[ParameterMappingAttribute("_USER.Capacity.2ndTset", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Step, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.ReadOnly })]
		[MappingRegisterDependencyAttribute("Capacity.2ndTset", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double CapacitySecondTset()
		{
			// The segment 2ndTset is kept verbatim in the path and register strings, while the
			// method is named CapacitySecondTset. Renaming the method leaves both strings, and so
			// the mapping, untouched.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.2ndTset")));
		}
		/// <summary>
		/// ActTset in the path and register name becomes ActualTset only in the method name. The
		/// two strings, not the method name, must match the register.
		/// </summary>
		[ParameterMappingAttribute("_USER.Capacity.ActTset", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Step, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.ReadOnly })]
		[MappingRegisterDependencyAttribute("Capacity.ActTset", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double CapacityActualTset()
		{
			// Like the other Capacity reads, this returns the helper's numeric value converted to
			// double, without arithmetic of its own.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.ActTset")));
		}
		[ParameterMappingAttribute("_USER.Capacity.Gain", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Step, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.ReadOnly })]
		[MappingRegisterDependencyAttribute("Capacity.Gain", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double CapacityGain()
		{
			// Gain passes through unchanged. The item properties listed in the attribute are
			// declared beside the mapping rather than applied in this body.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Gain")));
		}
		/// <summary>
		/// NZ is used as it stands in the path and the register name, and only the method name
		/// CapacityNz changes its casing.
		/// </summary>
		[ParameterMappingAttribute("_USER.Capacity.NZ", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Step, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.ReadOnly })]
		[MappingRegisterDependencyAttribute("Capacity.NZ", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double CapacityNz()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.NZ")));
		}
#endregion
	}
}
