/*
 * Declares a mapping library tagged "common" that hands its property, register and parameter
 * objects to the base library and adds private helpers turning booleans into 1 or 0.
 */
using System;

using Ixnemex.Mapping.Mapping;
using Ixnemex.Leloc;
using Ixnemex.EXact_AHUC;

namespace Ixnemex.EXact_AHUC.Mapping
{
	// Mapping library.
	[MappingLibraryIdentity("076a1263b7518b59effca7f748379344ca64101c", CodeGenTime.Version, new string[] { "common" })]
	public class common_EXact_AHUCLeLocMappingLibrary : EXact_AHUCMappingLibrary
	{
		// Passes all three dependencies to the base constructor unchanged.
		public common_EXact_AHUCLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter) { }
		// For example, true gives 1 and false gives 0; the Double overload returns its argument as
		// is.
		private double ToDouble(bool value) { return value ? 1 : 0; }
		private double ToDouble(Double value) { return value; }
		private string ToStr(bool value) { return value ? "1" : "0"; }
		private string ToStr(String value) { return value; }
	}
}
