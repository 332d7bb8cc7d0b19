namespace Ixnemex.LMC310.Mapping {
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using Ixnemex.Mapping.Mapping;

	[Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("d4bd8d46e0609b6ba04260f62dd3005303e1a39d", default(Ixnemex.Mapping.Mapping.CodeGenTime), new string[] {
			"BEST",
			"HMI350TW"})]
	public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : Ixnemex.LMC310.Mapping.LMC310MappingLibrary {

		// The constructor adds no logic of its own and forwards the three collaborators unchanged
		// to the LMC310MappingLibrary base. Register is not declared in this class, so every
		// mapping method below uses the base class's member.
		public BEST_HMI350TW_LMC310LeLocMappingLibrary(Ixnemex.Mapping.Mapping.IProperty property, Ixnemex.Mapping.Mapping.IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter) : 
				base(property, register, parameter) {
		}

		// Turns a boolean test into the numeric form the mapping methods return: false gives 0 and
		// true gives 1. MapParameter_1 reaches this overload because its expression is a bool, and
		// C# has no implicit bool-to-double conversion to pick the other overload.
		private double ToDouble(bool value) {
			// The negated test puts the false case first, so false maps to 0.
			if (!value) {
				return 0;
			}
			else {
				// true maps to exactly 1, which gives indicator parameters the two values 0.0 and
				// 1.0.
				return 1;
			}
		}

		// This is an identity overload: the value passes through unchanged, so NaN or an infinity
		// coming from the base helper is returned as it is. An int or float argument widens
		// implicitly to double and resolves here, so 3 comes back as 3.0.
		private double ToDouble(double value) {
			return value;
		}

		private string ToStr(bool value) {
			if (!value) {
				return "0";
			}
			else {
				return "1";
			}
		}

		// String identity overload. A null argument comes back as null, not as an empty string.
		private string ToStr(string value) {
			return value;
		}

		// The attribute ties MapParameter_1 to _USER.Misc.UpdProgress. Its flags value is 0, while
		// every other mapping in this class uses 1. Its ItemProperty list holds only Mapping, and
		// its register dependency declares Description, not Value, even though the body reads the
		// register's actual value. It declares no helper-method dependency because the body calls
		// no base helper, and any change to the body should be matched here.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Misc.UpdProgress", ((Ixnemex.Mapping.Models.MappingAttrFlags)(0)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Mapping})]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Misc.HMI350TUpd", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Description})]
		public double MapParameter_1() {
			// The result is a 0/1 indicator. An actual reading of 1 gives 1.0, and any other
			// reading, such as 0 or 2, gives 0.0. The test uses exact equality, so only a reading
			// equal to 1 counts. The register path Misc.HMI350TUpd appears both here and in the
			// attribute, and the two must name the same register.
			return this.ToDouble(this.Register.GetActual("Misc.HMI350TUpd") == 1);
		}

		// The numeric mappings from here on follow one pattern. The parameter name is a prefix
		// (_GRAPH, _USER or _MOBILE) followed by the register path. The ItemProperty list requests
		// Exist, Description, DesCn, DesJp, DesKr, DesFr and Values.
		// MapParameterValueNumericDirect is declared as the helper, and a Value dependency is
		// declared on the same path the body passes to Register.Get. That path is written twice,
		// in the attribute and in the body, and the two must match or the declared dependency
		// names a register other than the one read.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_GRAPH.Input.T1_Intake", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T1_Intake", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_2() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T1_Intake")));
		}

		// The _GRAPH prefix appears only on MapParameter_2 to MapParameter_5, for T1_Intake,
		// T7_Inlet, T3_Exhaust and T4_Outlet. Inputs such as T8_Outdoor, T9_Heater and T10_Extern
		// have no _GRAPH entry in this class.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_GRAPH.Input.T7_Inlet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T7_Inlet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_3() {
			// The body reads Input.T7_Inlet, the same path declared in the register dependency
			// above. Editing only one of the two would break the match.
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T7_Inlet")));
		}

		// The parameter name and the register path differ only by the _GRAPH prefix, the same
		// shape as every other numeric mapping in this class.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_GRAPH.Input.T3_Exhaust", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T3_Exhaust", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_4() {
			// Each call asks the register source for Input.T3_Exhaust again, with no cached copy.
			// Two calls can therefore return different values if the reading changes between them.
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T3_Exhaust")));
		}

		// MapParameter_5 is the last _GRAPH mapping. It pairs with MapParameter_9, which maps the
		// same register under _USER.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_GRAPH.Input.T4_Outlet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T4_Outlet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_5() {
			// This result matches MapParameter_9's only when both calls see the same register
			// reading, because each method does its own independent read.
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T4_Outlet")));
		}

		// _USER.Input.T1_Intake maps the same register as _GRAPH.Input.T1_Intake in
		// MapParameter_2. The two parameter names are computed by separate calls, and each
		// parameter is bound only in its own attribute; the number in the method name carries no
		// link to the parameter.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.T1_Intake", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T1_Intake", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_6() {
			// The body is identical to MapParameter_2's, so changing how T1_Intake is derived
			// means editing both methods to keep the _GRAPH and _USER values in agreement.
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T1_Intake")));
		}

		// This _USER mapping is the counterpart of MapParameter_3 and reads the same
		// Input.T7_Inlet register.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.T7_Inlet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T7_Inlet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_7() {
			// The same expression as in MapParameter_3; only the attribute's parameter name tells
			// the two apart.
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T7_Inlet")));
		}

		// This _USER mapping is the counterpart of MapParameter_4 for Input.T3_Exhaust.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.T3_Exhaust", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T3_Exhaust", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_8() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T3_Exhaust")));
		}

		// This _USER mapping is the counterpart of MapParameter_5 for Input.T4_Outlet, and it is
		// the last input that also has a _GRAPH mapping.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.T4_Outlet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T4_Outlet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_9() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T4_Outlet")));
		}

		// Input.T8_Outdoor is mapped twice, here under _USER and in MapParameter_11 under _MOBILE.
		// It has no _GRAPH mapping.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.T8_Outdoor", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T8_Outdoor", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_10() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T8_Outdoor")));
		}

		// The _MOBILE prefix appears on three mappings: this one, MapParameter_24 and
		// MapParameter_26. Each reuses the register of a _USER mapping next to it, with an
		// identical attribute apart from the prefix.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_MOBILE.Input.T8_Outdoor", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T8_Outdoor", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_11() {
			// The body is identical to MapParameter_10's. The two parameters differ only in name,
			// and each reads the register separately.
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T8_Outdoor")));
		}

		// Input.T9_Heater has a single mapping, under _USER only.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.T9_Heater", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T9_Heater", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_12() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T9_Heater")));
		}

		// Input.T10_Extern likewise has a single mapping, under _USER only.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.T10_Extern", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.T10_Extern", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_13() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Input.T10_Extern")));
		}

		// The Pressure.* registers follow the same numeric pattern. Here Pressure.InletPres maps
		// to _USER.Pressure.InletPres, with the register path kept verbatim after the prefix.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Pressure.InletPres", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Pressure.InletPres", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_14() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Pressure.InletPres")));
		}

		// Pressure.ExhaustPres, the exhaust-side counterpart of MapParameter_14. Its attribute
		// differs from that one only in the path.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Pressure.ExhaustPres", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Pressure.ExhaustPres", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_15() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Pressure.ExhaustPres")));
		}

		// DPT2.Pressure1 and DPT2.Pressure2 are mapped one-to-one. Each register has exactly one
		// _USER parameter and no _GRAPH or _MOBILE entry.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DPT2.Pressure1", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DPT2.Pressure1", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_16() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("DPT2.Pressure1")));
		}

		// This is the second DPT2 pressure register. Its only difference from MapParameter_16 is
		// the trailing digit in both the parameter name and the register path.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DPT2.Pressure2", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DPT2.Pressure2", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_17() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("DPT2.Pressure2")));
		}

		// DPT2.AirFlow1 and DPT2.AirFlow2 each map once, under _USER, through the same helper.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DPT2.AirFlow1", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DPT2.AirFlow1", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_18() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("DPT2.AirFlow1")));
		}

		// This is the second DPT2 air-flow register, paired with MapParameter_18.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.DPT2.AirFlow2", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("DPT2.AirFlow2", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_19() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("DPT2.AirFlow2")));
		}

		// Pressure.InletFlow and Pressure.ExhaustFlow sit under the Pressure group but use their
		// own register paths. They are separate from InletPres and ExhaustPres.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Pressure.InletFlow", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Pressure.InletFlow", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_20() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Pressure.InletFlow")));
		}

		// Pressure.ExhaustFlow is mapped under _USER only, in the same shape as MapParameter_20.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Pressure.ExhaustFlow", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Pressure.ExhaustFlow", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_21() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Pressure.ExhaustFlow")));
		}

		// The Control.* registers are read through the same numeric helper as the sensor inputs.
		// Control.ModeAct has one _USER mapping.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.ModeAct", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.ModeAct", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_22() {
			// Whatever the helper returns for Control.ModeAct is converted to double the same way
			// as every other reading; this class does no further decoding of it.
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Control.ModeAct")));
		}

		// Control.ModeSet is mapped here under _USER and in MapParameter_24 under _MOBILE. Both
		// mappings only read the register, and nothing in this class writes back to it.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.ModeSet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.ModeSet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_23() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Control.ModeSet")));
		}

		// This is the _MOBILE twin of MapParameter_23, with the same register, helper and
		// ItemProperty list.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_MOBILE.Control.ModeSet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.ModeSet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_24() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Control.ModeSet")));
		}

		// Control.RunSet is mapped under _USER here and under _MOBILE in MapParameter_26.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.RunSet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.RunSet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_25() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Control.RunSet")));
		}

		// This is the _MOBILE twin of MapParameter_25. If the Control.RunSet derivation changes,
		// both bodies need the same edit.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_MOBILE.Control.RunSet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.RunSet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_26() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Control.RunSet")));
		}

		// Control.RunAct has a single _USER mapping, with no _MOBILE twin.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.RunAct", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.RunAct", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_27() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Control.RunAct")));
		}

		// Control.VentSet is the last mapping and follows the shared numeric pattern. Adding a
		// mapping after it means giving it a new method name plus attributes whose parameter and
		// register path agree with its body.
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.VentSet", ((Ixnemex.Mapping.Models.MappingAttrFlags)(1)), ((string)(null)), new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Exist,
				Ixnemex.Core.Mapping.ItemProperty.Description,
				Ixnemex.Core.Mapping.ItemProperty.DesCn,
				Ixnemex.Core.Mapping.ItemProperty.DesJp,
				Ixnemex.Core.Mapping.ItemProperty.DesKr,
				Ixnemex.Core.Mapping.ItemProperty.DesFr,
				Ixnemex.Core.Mapping.ItemProperty.Values})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.VentSet", new Ixnemex.Core.Mapping.ItemProperty[] {
				Ixnemex.Core.Mapping.ItemProperty.Value})]
		public double MapParameter_28() {
			return this.ToDouble(base.MapParameterValueNumericDirect(this.Register.Get("Control.VentSet")));
		}
	}
}
