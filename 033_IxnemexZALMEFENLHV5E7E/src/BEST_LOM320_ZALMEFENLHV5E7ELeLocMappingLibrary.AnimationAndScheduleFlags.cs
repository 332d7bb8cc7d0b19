using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Ixnemex.Core;

#pragma warning disable 1591

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	/// <summary>
	/// BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary
	/// </summary>
	public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : Ixnemex.ZALMEFEN.LHV5E7E.ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// Declares that NightModeMapping depends on the Animation.NightMode register, through both
		/// its ActualValue and UserDefinedValue properties. These are the two properties that the
		/// GetUserOrActual call in the body draws on. The key in this attribute and the string
		/// literal in the body must stay identical. If only one of them is renamed, the declared
		/// dependency and the register actually read no longer match.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Animation.NightMode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.UserDefinedValue })]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Animation.NightMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double NightModeMapping()
		{
			return ToDouble(base.Register.GetUserOrActual("Animation.NightMode") == 2);
		}
		
		/// <summary>
		/// The parameter name is the register name with "_USER." in front; NightModeMapping and
		/// WinterStartMapping follow the same pattern. The attributes are listed in the opposite
		/// order from NightModeMapping. That order does not change which attributes the method
		/// carries, so the two mappings are declared the same way.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Animation.AutoEmgSpd", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Animation.AutoEmgSpd", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.UserDefinedValue })]
		public double AutoEmgSpeedMapping()
		{
			// Unlike the other two animation mappings, this one tests for the value 1, not 2. A
			// stored 1 gives true, and 0, 2 or anything else gives false. A value that means "on"
			// for NightMode or WinterStart therefore reads as false here. Keep the constants
			// separate when copying one mapping to make another.
			return ToDouble(base.Register.GetUserOrActual("Animation.AutoEmgSpd") == 1);
		}
		
		/// <summary>
		/// The register key in this dependency attribute must match the literal read in
		/// WinterStartMapping, for the same reason as in NightModeMapping. Both the actual and the
		/// user-defined property are listed, matching the GetUserOrActual call.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Animation.WinterStart", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.UserDefinedValue })]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Animation.WinterStart", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double WinterStartMapping()
		{
			// Uses the same test as NightModeMapping, exact equality with 2. A stored 2 yields
			// true; 1 or 0 yields false. The comparison is made on whatever GetUserOrActual
			// returns, so the selection between the user and the actual value happens before the
			// test.
			return ToDouble(base.Register.GetUserOrActual("Animation.WinterStart") == 2);
		}
		
		/// <summary>
		/// Program 1 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P1FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double P1FanModeMapping()
		{
			// Returns a fixed result: no register is read, and the argument is always false. This
			// is consistent with MappingNoDependencyAttribute above, because nothing the method
			// depends on can change. Every evaluation of _USER.Program.P1FanMode produces the same
			// double. If this body is changed to read a register, the no-dependency attribute must
			// be replaced by a MappingRegisterDependencyAttribute naming that register and its
			// properties.
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 1 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P1Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P1SetpointMapping()
		{
			// Same constant as the fan-mode mapping. Setpoint and fan-mode parameters are not told
			// apart by the value they return, only by the parameter name in the attribute.
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 2 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P2FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P2FanModeMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 2 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P2Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P2SetpointMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 3 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P3FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P3FanModeMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 3 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P3Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P3SetpointMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 4 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P4FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P4FanModeMapping()
		{
			// The constant result does not depend on the program number in the method name;
			// Program 4 maps exactly as Program 1 does.
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 4 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P4Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P4SetpointMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 5 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P5FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P5FanModeMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 5 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P5Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P5SetpointMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 6 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P6FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P6FanModeMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 6 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P6Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P6SetpointMapping()
		{
			// Because no register is read here, no register value, user-defined or actual, can
			// influence _USER.Program.P6Setpoint.
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 7 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P7FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P7FanModeMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 7 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P7Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P7SetpointMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 8 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P8FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P8FanModeMapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 8 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P8Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P8SetpointMapping()
		{
			// The parameter name string is the only thing linking this method to
			// _USER.Program.P8Setpoint. A typo in the literal would map a different name, while
			// the method name would still look correct.
			return ToDouble(false);
		}
		
		/// <summary>
		/// Program 9 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P9FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P9FanModeMapping()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// Program 9 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P9Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P9SetpointMapping()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// Program 10 Fan Mode
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P10FanMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P10FanModeMapping()
		{
			// Program 10 is the last program with fan-mode and setpoint mappings here. Like the
			// rest, its result never varies between calls.
			return ToDouble(false);
		}

		/// <summary>
		/// Program 10 Setpoint
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.P10Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double P10SetpointMapping()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// Starts the schedule mappings, grouped by the number after D. Each period and start entry
		/// is declared with the same attribute arguments as the Program mappings: flags None, a
		/// null argument and FunctionalRelevant. Unlike the fan-mode and setpoint methods, these
		/// carry no XML summary. The parameter name in the attribute is the only statement of which
		/// schedule entry each one serves.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Period1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D1Period1Mapping()
		{
			// Constant result with no register read, in line with MappingNoDependencyAttribute.
			// Schedule parameters produce the same double on every call, just as the Program
			// parameters do.
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Start1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D1Start1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Period2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D1Period2Mapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Here MappingNoDependencyAttribute comes before ParameterMappingAttribute, the reverse of
		/// its neighbours. The method still carries the same two attributes with the same
		/// arguments, so it is declared like the other schedule mappings.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Start2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D1Start2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Period3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D1Period3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Start3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D1Start3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Period4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D1Period4Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D1Start4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D1Start4Mapping()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// The D2 group repeats the D1 layout, with alternating Period and Start entries numbered 1
		/// to 4. Only the digit after D in the parameter and method names differs.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Period1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D2Period1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Start1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D2Start1Mapping()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// Attribute order is reversed again here, with no effect on what the method declares or
		/// returns.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Period2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D2Period2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Start2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D2Start2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Period3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D2Period3Mapping()
		{
			return ToDouble(false);
		}

		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Start3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D2Start3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Period4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D2Period4Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D2Start4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D2Start4Mapping()
		{
			// Ends the D2 group. Like the rest, it reads no register, so changing any register
			// cannot alter its output.
			return ToDouble(false);
		}

		/// <summary>
		/// D3 follows the same pattern: each entry is a separate method with its own parameter
		/// name, and all of them return the same constant.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Period1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D3Period1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Start1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D3Start1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Period2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D3Period2Mapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Reversed attribute order, same declaration as the surrounding D3 methods.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Start2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D3Start2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Period3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D3Period3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Start3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D3Start3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Period4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D3Period4Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D3Start4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D3Start4Mapping()
		{
			// Last entry of the D3 group, returning the shared constant.
			return ToDouble(false);
		}

		/// <summary>
		/// D4 again pairs Period and Start entries one to four. Copying a method to add an entry
		/// means updating both the method name and the parameter string, since only the string ties
		/// the method to its parameter.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Period1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D4Period1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Start1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D4Start1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Period2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D4Period2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Start2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D4Start2Mapping()
		{
			return ToDouble(false);
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Period3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D4Period3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Start3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D4Start3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Period4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D4Period4Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D4Start4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D4Start4Mapping()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D5 uses the same declarations as the earlier schedule groups and the same constant
		/// return.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Period1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Period1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Start1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Start1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Period2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Period2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Start2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Start2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Period3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Period3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Start3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Start3Mapping()
		{
			return ToDouble(false);
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Period4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Period4Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Start4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D5Start4Mapping()
		{
			// Closes the D5 group; no register dependency is declared or used.
			return ToDouble(false);
		}

		/// <summary>
		/// D6 continues the schedule mappings with the same attributes and the same constant
		/// result.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D6Period1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Start1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D6Start1Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D6Period2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Start2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D6Start2Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D6Period3Mapping()
		{
			return ToDouble(false);
		}
		
		/// <summary>
		/// Reversed attribute order; the method otherwise matches its neighbours.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Start3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		public double D6Start3Mapping()
		{
			return ToDouble(false);
		}
		
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.FunctionalRelevant })]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
		public double D6Period4Mapping()
		{
			// Last mapping in the class part. It returns the same constant as every Program
			// mapping, with no register read, as its MappingNoDependencyAttribute declares.
			return ToDouble(false);
		}
	}
}
