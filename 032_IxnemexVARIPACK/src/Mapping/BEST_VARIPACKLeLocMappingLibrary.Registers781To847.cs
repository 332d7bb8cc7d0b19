namespace Ixnemex.VARIPACK.Mapping
{
	using Ixnemex.Alarms;
	// using Ixnemex.Core.Devices;
	// using Ixnemex.Core.DeviceSpecific;
	// using Ixnemex.Core.ItemProducts.Mapping;
	// using Ixnemex.Core.Streams;
	// using Ixnemex.Core.Logs;
	using Ixnemex.Core.Mapping;
	using Ixnemex.Core.Models;
	using Ixnemex.Datalog;
	using Ixnemex.Device;
	// using Ixnemex.IO.Streams;
	using Ixnemex.Mapping.Mapping;
	using Ixnemex.Mapping.Models;
	// using Ixnemex.Mapping.Scaling;
    // using Ixnemex.Shared.TORDALIO.Alarms;

	public partial class BEST_VARIPACKLeLocMappingLibrary : Ixnemex.VARIPACK.Mapping.VARIPACK_MappingLibrary
	{
		/// <summary>
		/// The parameter key is the register name with _USER. in front, so VariPack.781 reads
		/// _USER.VariPack.781. Every method below follows this pairing. When a method is copied,
		/// the register text, the dependency key, the two key literals in the body and the number
		/// in the method name must all be changed together.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.781", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.781", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack781Numeric()
		{
			// The method takes no arguments. Both inputs come from this.Parameter under the same
			// key, so the double returned reflects the value and display format that parameter
			// holds at the moment of the call.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.781"), this.Parameter.DisplayFormat("_USER.VariPack.781")));
		}

		/// <summary>
		/// The dependency names the ItemProperty.Value of _USER.VariPack.782. The body also reads
		/// that same parameter's display format through the same key.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.782", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.782", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack782Numeric()
		{
			// The call goes through base., so C# binds it to the inherited implementation of
			// MapRegisterValueNumericDirect. An override of that method added in this class would
			// not be used here.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.782"), this.Parameter.DisplayFormat("_USER.VariPack.782")));
		}

		/// <summary>
		/// The helper is named by a string literal rather than by nameof. Renaming
		/// MapRegisterValueNumericDirect would leave this attribute text unchanged, and the build
		/// would still succeed.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.783", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.783", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack783Numeric()
		{
			// Both lookups use the literal _USER.VariPack.783. If only one literal is edited, the
			// value and the display format would come from different parameters.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.783"), this.Parameter.DisplayFormat("_USER.VariPack.783")));
		}

		/// <summary>
		/// For VariPack.784 the number appears in the method name, the RegisterMapping text, the
		/// dependency key and both body lookups, and all of them must agree.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.784", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.784", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack784Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.784"), this.Parameter.DisplayFormat("_USER.VariPack.784")));
		}

		/// <summary>
		/// The compiler does not check attribute string contents. A typo such as VariPack.875 in
		/// place of VariPack.785 would still build without error.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.785", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.785", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack785Numeric()
		{
			// Parameter.Get and Parameter.DisplayFormat are separate calls. Each looks up
			// _USER.VariPack.785 on its own before the helper runs.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.785"), this.Parameter.DisplayFormat("_USER.VariPack.785")));
		}

		/// <summary>
		/// Only MappingAttrFlags.Read is passed, so these attributes declare no write access for
		/// VariPack.786.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.786", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.786", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack786Numeric()
		{
			// Nothing is cached. Every call repeats both parameter lookups, the helper call and
			// the conversion.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.786"), this.Parameter.DisplayFormat("_USER.VariPack.786")));
		}

		/// <summary>
		/// The dependency attribute and the Get call both name _USER.VariPack.787, which keeps the
		/// declared input and the input actually read the same.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.787", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.787", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack787Numeric()
		{
			// This method does no arithmetic of its own. The value from Get goes to the helper
			// unchanged, together with its display format.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.787"), this.Parameter.DisplayFormat("_USER.VariPack.787")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.788", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.788", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack788Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.788"), this.Parameter.DisplayFormat("_USER.VariPack.788")));
		}

		/// <summary>
		/// Register 789 keeps the same attribute order as its neighbours: register name first, then
		/// parameter dependency, then helper dependency.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.789", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.789", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack789Numeric()
		{
			// The method is public and has no parameters, so any code holding the library instance
			// can call it directly.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.789"), this.Parameter.DisplayFormat("_USER.VariPack.789")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.790", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.790", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack790Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.790"), this.Parameter.DisplayFormat("_USER.VariPack.790")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.791", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.791", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack791Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.791"), this.Parameter.DisplayFormat("_USER.VariPack.791")));
		}

		/// <summary>
		/// _USER.VariPack.792 serves as the declared dependency and as the key for both the value
		/// lookup and the display-format lookup.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.792", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.792", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack792Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.792"), this.Parameter.DisplayFormat("_USER.VariPack.792")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.793", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.793", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack793Numeric()
		{
			// C# evaluates arguments from left to right, so for _USER.VariPack.793 Get runs before
			// DisplayFormat.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.793"), this.Parameter.DisplayFormat("_USER.VariPack.793")));
		}

		/// <summary>
		/// To add a register next to this one, copy the whole method and change every number in it,
		/// including the method name. C# rejects two members with the same name and an empty
		/// parameter list.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.794", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.794", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack794Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.794"), this.Parameter.DisplayFormat("_USER.VariPack.794")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.795", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.795", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack795Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.795"), this.Parameter.DisplayFormat("_USER.VariPack.795")));
		}

		/// <summary>
		/// VariPack.796 uses MappingAttrFlags.Read on its own, as every mapping in this file does.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.796", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.796", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack796Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.796"), this.Parameter.DisplayFormat("_USER.VariPack.796")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.797", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.797", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack797Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.797"), this.Parameter.DisplayFormat("_USER.VariPack.797")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.798", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.798", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack798Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.798"), this.Parameter.DisplayFormat("_USER.VariPack.798")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.799", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.799", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack799Numeric()
		{
			// Nothing is stored on the instance. The result for _USER.VariPack.799 is computed
			// fresh on each call and returned.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.799"), this.Parameter.DisplayFormat("_USER.VariPack.799")));
		}

		/// <summary>
		/// Register 800 is written as the literal text VariPack.800. Keys in this file are fixed
		/// strings and are not built from an integer at runtime.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.800", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.800", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack800Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.800"), this.Parameter.DisplayFormat("_USER.VariPack.800")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.801", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.801", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack801Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.801"), this.Parameter.DisplayFormat("_USER.VariPack.801")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.802", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.802", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack802Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.802"), this.Parameter.DisplayFormat("_USER.VariPack.802")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.803", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.803", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack803Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.803"), this.Parameter.DisplayFormat("_USER.VariPack.803")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.804", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.804", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack804Numeric()
		{
			// This method, for register 804, has the highest number before the sequence jumps. Its
			// body matches its neighbours apart from the key _USER.VariPack.804.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.804"), this.Parameter.DisplayFormat("_USER.VariPack.804")));
		}

		/// <summary>
		/// From here the register numbers continue at 829 with the same pattern. When searching for
		/// a register, look for its full VariPack.N text rather than assuming the numbers run
		/// without a break.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.829", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.829", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack829Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.829"), this.Parameter.DisplayFormat("_USER.VariPack.829")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.830", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.830", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack830Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.830"), this.Parameter.DisplayFormat("_USER.VariPack.830")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.831", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.831", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack831Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.831"), this.Parameter.DisplayFormat("_USER.VariPack.831")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.832", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.832", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack832Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.832"), this.Parameter.DisplayFormat("_USER.VariPack.832")));
		}

		/// <summary>
		/// For register 833, the RegisterMapping text VariPack.833 and the dependency key
		/// _USER.VariPack.833 differ only by the _USER. prefix.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.833", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.833", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack833Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.833"), this.Parameter.DisplayFormat("_USER.VariPack.833")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.834", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.834", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack834Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.834"), this.Parameter.DisplayFormat("_USER.VariPack.834")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.835", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.835", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack835Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.835"), this.Parameter.DisplayFormat("_USER.VariPack.835")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.836", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.836", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack836Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.836"), this.Parameter.DisplayFormat("_USER.VariPack.836")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.837", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.837", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack837Numeric()
		{
			// Because of the base. call, _USER.VariPack.837 always goes through the inherited
			// helper, whatever this class itself declares under that name.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.837"), this.Parameter.DisplayFormat("_USER.VariPack.837")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.838", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.838", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack838Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.838"), this.Parameter.DisplayFormat("_USER.VariPack.838")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.839", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.839", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack839Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.839"), this.Parameter.DisplayFormat("_USER.VariPack.839")));
		}

		/// <summary>
		/// VariPack.840 follows the same read-only, three-attribute pattern. Keep the helper name
		/// text in step with the method called in the body.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.840", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.840", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack840Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.840"), this.Parameter.DisplayFormat("_USER.VariPack.840")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.841", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.841", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack841Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.841"), this.Parameter.DisplayFormat("_USER.VariPack.841")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.842", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.842", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack842Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.842"), this.Parameter.DisplayFormat("_USER.VariPack.842")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.843", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.843", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack843Numeric()
		{
			// A mismatch between this key and the dependency key in the attribute above would
			// still compile, so check both read _USER.VariPack.843.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.843"), this.Parameter.DisplayFormat("_USER.VariPack.843")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.844", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.844", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack844Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.844"), this.Parameter.DisplayFormat("_USER.VariPack.844")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.845", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.845", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack845Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.845"), this.Parameter.DisplayFormat("_USER.VariPack.845")));
		}

		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.846", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.846", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack846Numeric()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.846"), this.Parameter.DisplayFormat("_USER.VariPack.846")));
		}

		/// <summary>
		/// VariPack.847 is the highest register mapped in this file. A new mapping after it must
		/// copy all three attributes as well as the body.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMapping("VariPack.847", MappingAttrFlags.Read)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.VariPack.847", ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack847Numeric()
		{
			// The method returns the converted result of the helper for _USER.VariPack.847 as a
			// double, like every other mapping above it.
			return ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.847"), this.Parameter.DisplayFormat("_USER.VariPack.847")));
		}

	}
}
