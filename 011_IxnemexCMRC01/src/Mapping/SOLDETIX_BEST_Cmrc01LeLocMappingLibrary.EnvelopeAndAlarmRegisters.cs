using Ixnemex.Core;
using Ixnemex.Device;

using Ixnemex.Core.Mapping;
// using Ixnemex.Device.Mapping;
using Ixnemex.Graph;

namespace Ixnemex.CM_RC_01.Mapping
{
	public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
	{
            /// <summary>
            /// Exposed as register ControlOut.SSR6 and flagged DynamicData. The parameter
            /// dependency names _USER.ControlOut.SSR6 with its DisplayValue property, and the body
            /// reads that same key twice. A rename has to change the attribute and both calls
            /// together, or the declared dependency and the actual read drift apart. The helper
            /// dependency likewise names MapRegisterValueNumericDirect, the method the body calls,
            /// and must change with it.
            /// </summary>
            [Ixnemex.Mapping.Mapping.RegisterMapping("ControlOut.SSR6", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.ControlOut.SSR6", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_332()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ControlOut.SSR6"), this.Parameter.DisplayFormat("_USER.ControlOut.SSR6")));
		}
        
        /// <summary>
        /// Register AnaIn.PTC reads parameter _USER.AnaIn.PTC. As with ControlOut.SSR6, the key is
        /// the register name with _USER. prepended. That rule holds for the output, analog input,
        /// alarm status and COM1 registers here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AnaIn.PTC", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AnaIn.PTC", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_333()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AnaIn.PTC"), this.Parameter.DisplayFormat("_USER.AnaIn.PTC")));
		}
        
        /// <summary>
        /// The envelope registers use a different key style. The parameter key drops the _USER.
        /// prefix and replaces the dot with an underscore, so register Envelope.FaultDelay reads
        /// Envelope_FaultDelay. Copying the _USER pattern from the registers above into this group
        /// would name a different key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.FaultDelay", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_FaultDelay", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_334()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_FaultDelay"), this.Parameter.DisplayFormat("Envelope_FaultDelay")));
		}
        
        /// <summary>
        /// Register Envelope.StartupTime reads key Envelope_StartupTime under the underscore rule
        /// of the envelope group. Its number, 335, is one above FaultDelay and one below StopTime.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.StartupTime", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_StartupTime", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_335()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_StartupTime"), this.Parameter.DisplayFormat("Envelope_StartupTime")));
		}
        
        /// <summary>
        /// Register Envelope.StopTime, key Envelope_StopTime, is the last envelope timing register
        /// before the X point series begins at 337.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.StopTime", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_StopTime", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_336()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_StopTime"), this.Parameter.DisplayFormat("Envelope_StopTime")));
		}
        
        /// <summary>
        /// In the X series, method numbers follow the string order of the register names rather
        /// than the numeric suffix. X1 is 337 and X10 is 338, then X2 is 339 through X9 at 346. To
        /// find the method for Envelope.Xn with n from 2 to 9, add n to 337; for example, X5 gives
        /// 342.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X1", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X1", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_337()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X1"), this.Parameter.DisplayFormat("Envelope_X1")));
		}
        
        /// <summary>
        /// Envelope.X10 comes second, between X1 and X2, because the string X10 sorts before X2.
        /// Its key is Envelope_X10, and its method number, 338, does not follow the 337 plus n rule
        /// that covers X2 to X9.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X10", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X10", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_338()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X10"), this.Parameter.DisplayFormat("Envelope_X10")));
		}
        
        /// <summary>
        /// Envelope.X2 maps to 339, which is 337 plus its suffix, following the rule given at X1.
        /// Its key is Envelope_X2.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X2", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X2", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_339()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X2"), this.Parameter.DisplayFormat("Envelope_X2")));
		}
        
        /// <summary>
        /// Envelope.X3 is method 340. The body differs from its neighbours only in the key string,
        /// so editing one of these methods means changing that string in three places at once.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X3", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X3", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_340()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X3"), this.Parameter.DisplayFormat("Envelope_X3")));
		}
        
        /// <summary>
        /// Envelope.X4 is method 341 with key Envelope_X4. The register name in the first attribute
        /// uses a dot, while the key in the third attribute and in the body uses an underscore.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X4", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X4", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_341()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X4"), this.Parameter.DisplayFormat("Envelope_X4")));
		}
        
        /// <summary>
        /// Envelope.X5 is method 342, the worked example of the X numbering rule, and reads key
        /// Envelope_X5.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X5", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X5", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_342()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X5"), this.Parameter.DisplayFormat("Envelope_X5")));
		}
        
        /// <summary>
        /// Envelope.X6 is method 343 and reads key Envelope_X6 through the same helper and display
        /// format lookup.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X6", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X6", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_343()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X6"), this.Parameter.DisplayFormat("Envelope_X6")));
		}
        
        /// <summary>
        /// Envelope.X7 is method 344, which is 337 plus 7, and reads key Envelope_X7.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X7", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X7", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_344()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X7"), this.Parameter.DisplayFormat("Envelope_X7")));
		}
        
        /// <summary>
        /// Envelope.X8 is method 345 and reads key Envelope_X8.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X8", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X8", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_345()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X8"), this.Parameter.DisplayFormat("Envelope_X8")));
		}
        
        /// <summary>
        /// Envelope.X9 is method 346, the last of the X series, and reads key Envelope_X9. The Y
        /// series continues at 347.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.X9", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_X9", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_346()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_X9"), this.Parameter.DisplayFormat("Envelope_X9")));
		}
        
        /// <summary>
        /// The Y series uses the same string ordering as the X series. Y1 is 347 and Y10 is 348,
        /// then Y2 to Y9 run 349 to 356. So Envelope.Yn for n from 2 to 9 is method 347 plus n; for
        /// example, Y4 gives 351.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y1", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y1", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_347()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y1"), this.Parameter.DisplayFormat("Envelope_Y1")));
		}
        
        /// <summary>
        /// Envelope.Y10 is method 348, placed between Y1 and Y2 by string order, and reads key
        /// Envelope_Y10.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y10", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y10", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_348()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y10"), this.Parameter.DisplayFormat("Envelope_Y10")));
		}
        
        /// <summary>
        /// Envelope.Y2 is method 349, which is 347 plus 2, and reads key Envelope_Y2.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y2", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y2", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_349()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y2"), this.Parameter.DisplayFormat("Envelope_Y2")));
		}
        
        /// <summary>
        /// Envelope.Y3 is method 350 and reads key Envelope_Y3.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y3", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y3", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_350()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y3"), this.Parameter.DisplayFormat("Envelope_Y3")));
		}
        
        /// <summary>
        /// Envelope.Y4 is method 351, the worked example of the Y numbering rule, and reads key
        /// Envelope_Y4.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y4", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y4", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_351()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y4"), this.Parameter.DisplayFormat("Envelope_Y4")));
		}
        
        /// <summary>
        /// Envelope.Y5 is method 352 and reads key Envelope_Y5, still in the underscore style
        /// without the _USER. prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y5", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y5", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_352()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y5"), this.Parameter.DisplayFormat("Envelope_Y5")));
		}
        
        /// <summary>
        /// Envelope.Y6 is method 353 and reads key Envelope_Y6.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y6", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y6", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_353()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y6"), this.Parameter.DisplayFormat("Envelope_Y6")));
		}
        
        /// <summary>
        /// Envelope.Y7 is method 354, which is 347 plus 7, and reads key Envelope_Y7.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y7", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y7", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_354()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y7"), this.Parameter.DisplayFormat("Envelope_Y7")));
		}
        
        /// <summary>
        /// Envelope.Y8 is method 355 and reads key Envelope_Y8.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y8", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y8", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_355()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y8"), this.Parameter.DisplayFormat("Envelope_Y8")));
		}
        
        /// <summary>
        /// Envelope.Y9 is method 356, the last envelope register, and reads key Envelope_Y9.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Envelope.Y9", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("Envelope_Y9", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_356()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("Envelope_Y9"), this.Parameter.DisplayFormat("Envelope_Y9")));
		}
        
        /// <summary>
        /// The alarm status registers return to the _USER. prefix, so AlarmStatus.Count reads
        /// _USER.AlarmStatus.Count. Unlike the X and Y series, the first six alarm registers are
        /// not in string order. Count, CountList, State, Severity, Locked and ResetLevel run from
        /// 357 to 362 in that sequence.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Count", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Count", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_357()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Count"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Count")));
		}
        
        /// <summary>
        /// AlarmStatus.CountList is method 358 and reads _USER.AlarmStatus.CountList. It goes
        /// through the same numeric helper as every other register here, so its result is a single
        /// double.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.CountList", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.CountList", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_358()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.CountList"), this.Parameter.DisplayFormat("_USER.AlarmStatus.CountList")));
		}
        
        /// <summary>
        /// AlarmStatus.State is method 359 and reads _USER.AlarmStatus.State.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.State", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.State", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_359()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.State"), this.Parameter.DisplayFormat("_USER.AlarmStatus.State")));
		}
        
        /// <summary>
        /// AlarmStatus.Severity is method 360. It comes before Locked even though Locked sorts
        /// earlier as a string, so numbers in this group cannot be derived from alphabetical order.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Severity", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Severity", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_360()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Severity"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Severity")));
		}
        
        /// <summary>
        /// AlarmStatus.Locked is method 361 and reads _USER.AlarmStatus.Locked.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Locked", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Locked", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_361()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Locked"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Locked")));
		}
        
        /// <summary>
        /// AlarmStatus.ResetLevel is method 362, the last of the unnumbered alarm fields, and reads
        /// _USER.AlarmStatus.ResetLevel.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.ResetLevel", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.ResetLevel", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_362()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.ResetLevel"), this.Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel")));
		}
        
        /// <summary>
        /// The numbered alarm registers go back to string order. Alarm1 is 363 and Alarm10 is 364,
        /// then Alarm2 to Alarm9 run 365 to 372. So AlarmStatus.Alarmn for n from 2 to 9 is method
        /// 363 plus n; for example, Alarm6 gives 369.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm1", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm1", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_363()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm1"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm10 is method 364, between Alarm1 and Alarm2 by string order, and reads
        /// _USER.AlarmStatus.Alarm10.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm10", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm10", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_364()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm10"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm2 is method 365, which is 363 plus 2, and reads
        /// _USER.AlarmStatus.Alarm2.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm2", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm2", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_365()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm2"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm3 is method 366 and reads _USER.AlarmStatus.Alarm3.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm3", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm3", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_366()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm3"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm4 is method 367 and reads _USER.AlarmStatus.Alarm4.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm4", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm4", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_367()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm4"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm5 is method 368 and reads _USER.AlarmStatus.Alarm5.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm5", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm5", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_368()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm5"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm6 is method 369, the worked example of the alarm numbering rule, and
        /// reads _USER.AlarmStatus.Alarm6.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm6", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm6", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_369()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm6"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm7 is method 370 and reads _USER.AlarmStatus.Alarm7.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm7", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm7", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_370()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm7"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm8 is method 371 and reads _USER.AlarmStatus.Alarm8.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm8", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm8", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_371()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm8"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
		}
        
        /// <summary>
        /// AlarmStatus.Alarm9 is method 372, the last numbered alarm, and reads
        /// _USER.AlarmStatus.Alarm9.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AlarmStatus.Alarm9", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AlarmStatus.Alarm9", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_372()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AlarmStatus.Alarm9"), this.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
		}
        
        /// <summary>
        /// Register COM1.Address is method 373, the highest number here, and follows the _USER.
        /// prefix rule with key _USER.COM1.Address. Like the rest, it returns the address as a
        /// double through the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("COM1.Address", Ixnemex.Mapping.Models.MappingAttrFlags.DynamicData)]
[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.COM1.Address", Ixnemex.Core.Mapping.ItemProperty.DisplayValue)]
		public double MapRegister_373()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.COM1.Address"), this.Parameter.DisplayFormat("_USER.COM1.Address")));
		}
	}
}
