/*
 * Immutable value type pairing one timestamp with one double reading; the debugger shows it as
 * "[Position] Value".
 */
namespace Ixnemex.DataProvider.Model {
	using System;

	[System.Diagnostics.DebuggerDisplay("[{Position}] {Value}")]
	public struct ParameterDataPoint {
		private readonly System.DateTime position;
		private readonly System.Double value;

		public ParameterDataPoint(System.DateTime position, System.Double value) {
			this.position = position;
			this.value = value;
		}

		public System.DateTime Position => position;

		public System.Double Value => value;
	}
}
