using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
		/// <summary>
		/// This pattern repeats below. The number in the method name, the parameter key and the
		/// RegisterMapping address all carry the same number, here 8533, and only the key has the
		/// "_USER." prefix. Keeping these in step is the one per-method rule the code keeps. A
		/// mismatch would make the declared dependency differ from the parameter the body actually
		/// reads.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8533", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8533")]
		public double MapUserRegister8533()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8533"), Parameter.DisplayFormat("_USER.Dorvatia.8533")));
		}

		/// <summary>
		/// 8336 through 8340 are five consecutive addresses, yet each has its own method and they
		/// share nothing beyond the helper call. There is no loop or table, so adding 8341 would
		/// mean a new copied block with every occurrence of the number changed.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8336", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8336")]
		public double MapUserRegister8336()
		{
			 // The helper receives no address. The only link between this value and Dorvatia.8336
			 // is the RegisterMapping attribute above.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8336"), Parameter.DisplayFormat("_USER.Dorvatia.8336")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8337", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8337")]
		public double MapUserRegister8337()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8337"), Parameter.DisplayFormat("_USER.Dorvatia.8337")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8338", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8338")]
		public double MapUserRegister8338()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8338"), Parameter.DisplayFormat("_USER.Dorvatia.8338")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8339", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8339")]
		public double MapUserRegister8339()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8339"), Parameter.DisplayFormat("_USER.Dorvatia.8339")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8340", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8340")]
		public double MapUserRegister8340()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8340"), Parameter.DisplayFormat("_USER.Dorvatia.8340")));
		}

		/// <summary>
		/// 8448 and 8452 are here, while 8449 to 8451 and 8453 appear further down. Methods are not
		/// kept in address order, so look a register up by its key string rather than by position.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8448", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8448")]
		public double MapUserRegister8448()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8448"), Parameter.DisplayFormat("_USER.Dorvatia.8448")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8452", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8452")]
		public double MapUserRegister8452()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8452"), Parameter.DisplayFormat("_USER.Dorvatia.8452")));
		}

		/// <summary>
		/// This class applies no scaling of its own to 15744 or 15745. The body only forwards the
		/// value and its format to the helper.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.15744", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.15744")]
		public double MapUserRegister15744()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15744"), Parameter.DisplayFormat("_USER.Dorvatia.15744")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.15745", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.15745")]
		public double MapUserRegister15745()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15745"), Parameter.DisplayFormat("_USER.Dorvatia.15745")));
		}

		/// <summary>
		/// 53274 to 53276 follow the same one-key-one-address form. The address number is just part
		/// of a string, so nothing here checks that it is in range or unique.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.53274", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.53274")]
		public double MapUserRegister53274()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53274"), Parameter.DisplayFormat("_USER.Dorvatia.53274")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.53275", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.53275")]
		public double MapUserRegister53275()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53275"), Parameter.DisplayFormat("_USER.Dorvatia.53275")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.53276", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.53276")]
		public double MapUserRegister53276()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53276"), Parameter.DisplayFormat("_USER.Dorvatia.53276")));
		}

		/// <summary>
		/// This _USER mapping publishes to Dorvatia.8192. MapUser2Register8192 further down
		/// publishes to the same address from the _USER2 group. Renaming or removing either entry
		/// changes which sources feed that register.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8192", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8192")]
		public double MapUserRegister8192()
		{
			 // The _USER group is read here. The _USER2 counterpart reads its own key and never
			 // sees this value, so each of the two methods produces its result independently.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8192"), Parameter.DisplayFormat("_USER.Dorvatia.8192")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8529", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8529")]
		public double MapUserRegister8529()
		{
			 // 8529 sits apart from 8528 and 8530, which appear later. Each still reads only its
			 // own key.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8529"), Parameter.DisplayFormat("_USER.Dorvatia.8529")));
		}

		/// <summary>
		/// Dorvatia.8453 is also a target of MapUser2Register8453. This is one of the four addresses
		/// that both groups publish to.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8453", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8453")]
		public double MapUserRegister8453()
		{
			 // The _USER key is read here even though Dorvatia.8453 is shared.
			 // MapUser2Register8453 reads "_USER2.Dorvatia.8453" through the same helper, so the
			 // two bodies differ only in the key string.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8453"), Parameter.DisplayFormat("_USER.Dorvatia.8453")));
		}

		/// <summary>
		/// 8449 to 8451 fill the run from 8448 to 8453 together with MapUserRegister8448, 8452 and
		/// 8453. Of that run, only 8453 is also fed by the _USER2 group.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8449", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8449")]
		public double MapUserRegister8449()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8449"), Parameter.DisplayFormat("_USER.Dorvatia.8449")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8450", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8450")]
		public double MapUserRegister8450()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8450"), Parameter.DisplayFormat("_USER.Dorvatia.8450")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8451", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8451")]
		public double MapUserRegister8451()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8451"), Parameter.DisplayFormat("_USER.Dorvatia.8451")));
		}

		/// <summary>
		/// Addresses 8961 and 8963 to 8967 are listed out of order. Reordering these methods
		/// changes nothing in their bodies, since each one reads only its own key.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8966", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8966")]
		public double MapUserRegister8966()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8966"), Parameter.DisplayFormat("_USER.Dorvatia.8966")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8961", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8961")]
		public double MapUserRegister8961()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8961"), Parameter.DisplayFormat("_USER.Dorvatia.8961")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8965", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8965")]
		public double MapUserRegister8965()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8965"), Parameter.DisplayFormat("_USER.Dorvatia.8965")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8964", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8964")]
		public double MapUserRegister8964()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8964"), Parameter.DisplayFormat("_USER.Dorvatia.8964")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8967", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8967")]
		public double MapUserRegister8967()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8967"), Parameter.DisplayFormat("_USER.Dorvatia.8967")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8963", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8963")]
		public double MapUserRegister8963()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8963"), Parameter.DisplayFormat("_USER.Dorvatia.8963")));
		}

		/// <summary>
		/// Dorvatia.8196 is also a target of MapUser2Register8196. Two methods in this class write
		/// to this address, each reading a different settings group.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8196", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8196")]
		public double MapUserRegister8196()
		{
			 // This reads the _USER setting. The paired _USER2 method produces a second,
			 // independent value for Dorvatia.8196 from its own key.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8196"), Parameter.DisplayFormat("_USER.Dorvatia.8196")));
		}

		/// <summary>
		/// Dorvatia.8197 is also a target of MapUser2Register8197, so a change to this address
		/// should be made for both groups.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8197", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8197")]
		public double MapUserRegister8197()
		{
			 // The body here has no reference to MapUser2Register8197. The link between the two
			 // methods exists only through the matching RegisterMapping address.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8197"), Parameter.DisplayFormat("_USER.Dorvatia.8197")));
		}

		/// <summary>
		/// 8528 and 8530 pair with 8529 above. Each keeps its own key, so a value entered for one
		/// is never read by another.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8528", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8528")]
		public double MapUserRegister8528()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8528"), Parameter.DisplayFormat("_USER.Dorvatia.8528")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.8530", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8530")]
		public double MapUserRegister8530()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8530"), Parameter.DisplayFormat("_USER.Dorvatia.8530")));
		}

		/// <summary>
		/// Eight methods for 9006 to 9020 follow, covering even addresses only and in no numeric
		/// order. Each forwards its own key to the same helper.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9020", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9020")]
		public double MapUserRegister9020()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9020"), Parameter.DisplayFormat("_USER.Dorvatia.9020")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9016", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9016")]
		public double MapUserRegister9016()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9016"), Parameter.DisplayFormat("_USER.Dorvatia.9016")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9012", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9012")]
		public double MapUserRegister9012()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9012"), Parameter.DisplayFormat("_USER.Dorvatia.9012")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9014", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9014")]
		public double MapUserRegister9014()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9014"), Parameter.DisplayFormat("_USER.Dorvatia.9014")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9018", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9018")]
		public double MapUserRegister9018()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9018"), Parameter.DisplayFormat("_USER.Dorvatia.9018")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9010", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9010")]
		public double MapUserRegister9010()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9010"), Parameter.DisplayFormat("_USER.Dorvatia.9010")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9006", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9006")]
		public double MapUserRegister9006()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9006"), Parameter.DisplayFormat("_USER.Dorvatia.9006")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.9008", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.9008")]
		public double MapUserRegister9008()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9008"), Parameter.DisplayFormat("_USER.Dorvatia.9008")));
		}

		/// <summary>
		/// 16521 is the last _USER entry. Every method after it reads the _USER2 group.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Dorvatia.16521", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.16521")]
		public double MapUserRegister16521()
		{
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16521"), Parameter.DisplayFormat("_USER.Dorvatia.16521")));
		}

		/// <summary>
		/// This is the first of the four _USER2 methods. They keep the same shape as the _USER
		/// ones, with "_USER2." at the start of the key and User2 in the method name.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER2.Dorvatia.8192", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8192")]
		public double MapUser2Register8192()
		{
			 // Both this method and MapUserRegister8192 return a double for Dorvatia.8192. Nothing
			 // in this class chooses between them or combines them.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8192"), Parameter.DisplayFormat("_USER2.Dorvatia.8192")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER2.Dorvatia.8196", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8196")]
		public double MapUser2Register8196()
		{
			 // This reads "_USER2.Dorvatia.8196", the counterpart of the _USER key read by
			 // MapUserRegister8196. The format passed to the helper also comes from the _USER2
			 // key, so the two groups can carry different display formats for the same address.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8196"), Parameter.DisplayFormat("_USER2.Dorvatia.8196")));
		}

		/// <summary>
		/// This entry shares the Dorvatia.8197 address with MapUserRegister8197. Only the source
		/// group differs.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER2.Dorvatia.8197", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8197")]
		public double MapUser2Register8197()
		{
			 // If this line read the _USER key by mistake, both 8197 methods would return the same
			 // setting while the attribute still declared the _USER2 dependency.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8197"), Parameter.DisplayFormat("_USER2.Dorvatia.8197")));
		}

		/// <summary>
		/// This entry shares the Dorvatia.8453 address with MapUserRegister8453. Adding a further
		/// _USER2 entry means using a new method name and the _USER2 key in the dependency
		/// attribute and in both calls, while RegisterMapping keeps the plain address.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER2.Dorvatia.8453", ItemProperty.CurrentValue)]
		[RegisterMapping("Dorvatia.8453")]
		public double MapUser2Register8453()
		{
			 // This is the last mapping. As in every method here, the key appears in the
			 // dependency attribute, Parameter.Get and Parameter.DisplayFormat, and all three must
			 // match for the declared dependency to describe what is read.
			 return ToDouble( MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8453"), Parameter.DisplayFormat("_USER2.Dorvatia.8453")));
		}
    }
}
