// using Ixnemex.Core.Enums;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
	{



		/// <summary>
		/// Each method in this part of the class carries the same three attributes. They name the
		/// helper it calls, the register key it reads with Read access, and the parameter path it
		/// publishes with MappingAttrFlags.Read, null as the third argument (default(string)) and
		/// the same seven ItemProperty flags. The key in MappingRegisterDependency must match the
		/// string passed to Register.Get in the body. If only one of them is renamed, the declared
		/// dependency and the actual read no longer agree.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatPump.CapacityAct", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatPump.CapacityAct", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatPump.CapacityAct
		public double MapHeatPumpCapacityAct2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.CapacityAct")));
		}

		/// <summary>
		/// MapUserHeatSpTsetAct and MapMobileHeatSpTsetAct declare the same register and the same
		/// helper. They differ only in the _USER versus _MOBILE prefix of the published path, so
		/// both return the same number for one register reading.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.TsetAct", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.TsetAct
		public double MapUserHeatSpTsetAct()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
		}

		/// <summary>
		/// This _MOBILE method mirrors the _USER one above. Changing the key or the helper in only
		/// one of the pair would make the two paths report different values for the same register.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.Read)]
		[ParameterMapping("_MOBILE.HeatSPCtrl.TsetAct", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_MOBILE.HeatSPCtrl.TsetAct
		public double MapMobileHeatSpTsetAct()
		{
			// The key string here must stay identical to the one in the _USER method's body, or
			// the two paths silently diverge.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
		}

		/// <summary>
		/// HeatSPCtrl.ToffSet follows the same _USER/_MOBILE pairing as TsetAct: two methods, one
		/// register key, two published paths.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.ToffSet", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.ToffSet
		public double MapUserHeatSpToffSet()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
		}

		/// <summary>
		/// The _MOBILE copy of ToffSet; its register attribute and Register.Get key must both stay
		/// "HeatSPCtrl.ToffSet".
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.Read)]
		[ParameterMapping("_MOBILE.HeatSPCtrl.ToffSet", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_MOBILE.HeatSPCtrl.ToffSet
		public double MapMobileHeatSpToffSet()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.Type", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.Type", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.Type
		public double MapUserHeatSpType()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Type")));
		}

		/// <summary>
		/// HeatSPCtrl.Curve is published only under _USER and is read the same way as every other
		/// entry here.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.Curve", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.Curve", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.Curve
		public double MapUserHeatSpCurve()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Curve")));
		}

		/// <summary>
		/// CurPnt1 through CurPnt7 are seven methods that differ only in the trailing digit. Each
		/// digit appears three times: in the register attribute, in the parameter path, and in the
		/// Register.Get string. All three must agree; for example, a method whose attribute says
		/// CurPnt3 but whose body reads CurPnt4 would publish point 4's value under point 3's path.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt1", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.CurPnt1
		public double MapUserHeatSpCurPnt1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt1")));
		}

		/// <summary>
		/// Second curve point, with the same pattern and the same three places where the digit 2
		/// must match.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt2", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.CurPnt2
		public double MapUserHeatSpCurPnt2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt2")));
		}

		/// <summary>
		/// Third curve point; _USER only, like all seven points.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt3", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.CurPnt3
		public double MapUserHeatSpCurPnt3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt3")));
		}

		/// <summary>
		/// Fourth curve point, read and converted exactly like the others.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt4", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt4", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.CurPnt4
		public double MapUserHeatSpCurPnt4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt4")));
		}

		/// <summary>
		/// Fifth curve point. Copying one of these methods to add a point means updating the digit
		/// in all three places.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt5", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt5", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.CurPnt5
		public double MapUserHeatSpCurPnt5()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt5")));
		}

		/// <summary>
		/// Sixth curve point.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt6", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt6", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.CurPnt6
		public double MapUserHeatSpCurPnt6()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt6")));
		}

		/// <summary>
		/// Seventh and last curve point in this set.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt7", ItemProperty.Read)]
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt7", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HeatSPCtrl.CurPnt7
		public double MapUserHeatSpCurPnt7()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt7")));
		}

		/// <summary>
		/// HotWater.Source is published only under _USER. It returns a double like every other
		/// method here, whatever the register entry represents.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HotWater.Source", ItemProperty.Read)]
		[ParameterMapping("_USER.HotWater.Source", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HotWater.Source
		public double MapUserHotWaterSource()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.Source")));
		}

		/// <summary>
		/// HotWater.SetPoint is read by this method and by MapMobileHotWaterSetPoint2 below. Both
		/// declare the same key and helper, so they return the same value.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HotWater.SetPoint", ItemProperty.Read)]
		[ParameterMapping("_USER.HotWater.SetPoint", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.HotWater.SetPoint
		public double MapUserHotWaterSetPoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.SetPoint")));
		}

		/// <summary>
		/// The _MOBILE path for HotWater.SetPoint. Despite the suffix in the method name, the body
		/// reads exactly the same key as the _USER method above.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HotWater.SetPoint", ItemProperty.Read)]
		[ParameterMapping("_MOBILE.HotWater.SetPoint", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_MOBILE.HotWater.SetPoint
		public double MapMobileHotWaterSetPoint2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.SetPoint")));
		}

		/// <summary>
		/// Heating.Source is published only under _USER.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Heating.Source", ItemProperty.Read)]
		[ParameterMapping("_USER.Heating.Source", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Heating.Source
		public double MapUserHeatingSource()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.Source")));
		}

		/// <summary>
		/// Heating.SetPointAct has no _MOBILE copy, unlike HeatSPCtrl.TsetAct. Publishing it under
		/// _MOBILE would take a second method with its own ParameterMapping path.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Heating.SetPointAct", ItemProperty.Read)]
		[ParameterMapping("_USER.Heating.SetPointAct", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Heating.SetPointAct
		public double MapUserHeatingSetPointAct()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.SetPointAct")));
		}

		/// <summary>
		/// Input.THeatSupply is one of five registers in this part of the class that have both a
		/// _USER and a _MOBILE method. The others are HeatSPCtrl.TsetAct, HeatSPCtrl.ToffSet,
		/// HotWater.SetPoint and Input.TWaterTank.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatSupply", ItemProperty.Read)]
		[ParameterMapping("_USER.Input.THeatSupply", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Input.THeatSupply
		public double MapUserInputTHeatSupply()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
		}

		/// <summary>
		/// The _MOBILE copy of THeatSupply; keep its key and helper in step with the _USER method
		/// above.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatSupply", ItemProperty.Read)]
		[ParameterMapping("_MOBILE.Input.THeatSupply", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_MOBILE.Input.THeatSupply
		public double MapMobileInputTHeatSupply()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
		}

		/// <summary>
		/// Input.THeatReturn is published only under _USER, although its supply counterpart also
		/// has a _MOBILE path.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatReturn", ItemProperty.Read)]
		[ParameterMapping("_USER.Input.THeatReturn", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Input.THeatReturn
		public double MapUserInputTHeatReturn()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatReturn")));
		}

		/// <summary>
		/// Input.TWaterTank is paired with the _MOBILE method that follows; both read the same
		/// register.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TWaterTank", ItemProperty.Read)]
		[ParameterMapping("_USER.Input.TWaterTank", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Input.TWaterTank
		public double MapUserInputTWaterTank()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
		}

		/// <summary>
		/// The _MOBILE copy of TWaterTank; its key must stay in sync with the _USER method above.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TWaterTank", ItemProperty.Read)]
		[ParameterMapping("_MOBILE.Input.TWaterTank", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_MOBILE.Input.TWaterTank
		public double MapMobileInputTWaterTank()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
		}

		/// <summary>
		/// Input.Tamb is _USER only. Like every method in this part of the class, it declares only
		/// MappingAttrFlags.Read and no write path.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.Tamb", ItemProperty.Read)]
		[ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Input.Tamb
		public double MapUserInputTamb()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
		}

		/// <summary>
		/// Input.Troom is _USER only and is read with the same helper chain.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.Troom", ItemProperty.Read)]
		[ParameterMapping("_USER.Input.Troom", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Input.Troom
		public double MapUserInputTroom()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
		}

		/// <summary>
		/// Input.THeatTank is the last of the 27 read-only mappings here. It has a single _USER
		/// path and the same seven ItemProperty flags.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatTank", ItemProperty.Read)]
		[ParameterMapping("_USER.Input.THeatTank", MappingAttrFlags.Read, default(string), ItemProperty.ErrorLogging, ItemProperty.EventLogging, ItemProperty.History2Minutes, ItemProperty.History15Minutes, ItemProperty.History1Hour, ItemProperty.History1Day, ItemProperty.PdfPivotTable)]//_USER.Input.THeatTank
		public double MapUserInputTHeatTank()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatTank")));
		}

	}
}
