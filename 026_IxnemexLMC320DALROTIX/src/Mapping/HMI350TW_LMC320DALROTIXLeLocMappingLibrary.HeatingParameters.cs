// ReSharper disable once CheckNamespace
namespace Ixnemex.LMC320DALROTIX.Mapping
{
    using System;
    using Ixnemex.Mapping.Mapping;
    // using Ixnemex.Core.DeviceInfo.Model;
    // using Ixnemex.Core.Leloc.Access;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Leloc;
    using Ixnemex.LMC320DALROTIX;
    // using Ixnemex.Mapping.Leloc;
    using Ixnemex.Mapping.Models;

    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.Unknown, new string[] { "HMI350TW" })]
    public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {

      [MappingRegisterDependency("HeatPump.CapacityAct", ItemProperty.RawValue)]
      [ParameterMapping("_USER.HeatPump.CapacityAct", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHeatPumpCapacity() 
      { 
      // The lookup, the helper and the conversion run in this order. The string passed to
      // Register.Get has to stay identical to the one in the MappingRegisterDependency attribute,
      // because that attribute declares this read to whatever consumes the metadata.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.CapacityAct")));
      return result; }

      /// <summary>
      /// Publishes HeatSPCtrl.TsetAct under the _USER path. MapHeatSpTsetActSecondary reads the
      /// same register for the _MOBILE path, so a change to how this value is read has to be made
      /// in both methods to keep the two paths in step.
      /// </summary>
      [MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.RawValue)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [ParameterMapping("_USER.HeatSPCtrl.TsetAct", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      public double MapHeatSpTsetAct() 
      { 
      // No copy of the result is kept between calls, so each call goes back through Register.Get
      // and reflects whatever it returns at that moment.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
      return result; }

      /// <summary>
      /// Second publication of HeatSPCtrl.TsetAct, under the _MOBILE prefix. The register, helper
      /// and conversion are the same as in MapHeatSpTsetAct; only the ParameterMapping path
      /// differs.
      /// </summary>
      [ParameterMapping("_MOBILE.HeatSPCtrl.TsetAct", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.RawValue)]
      public double MapHeatSpTsetActSecondary() 
      { 
      // Identical to the body of MapHeatSpTsetAct. If one of the two is changed, for example to
      // another helper, the MappingHelperMethodDependency attribute on that method must be changed
      // with it.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
      return result; }

      /// <summary>
      /// Publishes HeatSPCtrl.ToffSet under _USER. The three attributes appear in a different order
      /// here than on the neighbouring methods; C# attaches them to the method whatever their
      /// order, so the order carries no meaning in this file.
      /// </summary>
      [ParameterMapping("_USER.HeatSPCtrl.ToffSet", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.RawValue)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHeatSpToffSet() 
      { 
      // Same read-convert path as the other mappings, applied to HeatSPCtrl.ToffSet.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
      return result; }

      /// <summary>
      /// _MOBILE counterpart of MapHeatSpToffSet. It reads the same register with the same steps,
      /// so the two published values differ only in their parameter path.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.RawValue)]
      [ParameterMapping("_MOBILE.HeatSPCtrl.ToffSet", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      public double MapHeatSpToffSetSecondary() 
      { 
      // Keep this register string equal to the one in MapHeatSpToffSet, or the _USER and _MOBILE
      // paths would stop showing the same register.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
      return result; }

      /// <summary>
      /// Publishes HeatSPCtrl.Type under _USER. Like the other mappings, it returns the value as a
      /// double, even though the register name suggests a type selection rather than a measurement.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("HeatSPCtrl.Type", ItemProperty.RawValue)]
      [ParameterMapping("_USER.HeatSPCtrl.Type", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      public double MapHeatSpType() 
      { 
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Type")));
      return result; }

      /// <summary>
      /// Publishes HeatSPCtrl.Curve under _USER. Every ParameterMapping in this file passes
      /// PersistantHoldingRegisterOnly, a null third argument and the same ItemProperty list, so a
      /// new mapping added here would normally copy that pattern.
      /// </summary>
      [ParameterMapping("_USER.HeatSPCtrl.Curve", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("HeatSPCtrl.Curve", ItemProperty.RawValue)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHeatSpCurve() 
      { 
      // Reads HeatSPCtrl.Curve through the same helper; there is no range check or clamping in
      // this method, so whatever the helper yields is returned as it is.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Curve")));
      return result; }

      /// <summary>
      /// The method name ends in 12 while the register read is CurPnt1. The register string, not
      /// the method name, decides which value is published.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("HeatSPCtrl.CurPnt1", ItemProperty.RawValue)]
      [ParameterMapping("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      public double MapHeatSpCurvePoint12() 
      { 
      // Reads CurPnt1. The same read is repeated for CurPnt2 to CurPnt7 in the methods below, with
      // one method per register.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt1")));
      return result; }

      /// <summary>
      /// The method name ends in 22 while the register read is CurPnt2; the attribute and the
      /// Register.Get string are the two places to edit if the register changes.
      /// </summary>
      [ParameterMapping("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("HeatSPCtrl.CurPnt2", ItemProperty.RawValue)]
      public double MapHeatSpCurvePoint22() 
      { 
      // Reads CurPnt2 with no dependency on the value of CurPnt1 or any other curve point.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt2")));
      return result; }

      /// <summary>
      /// The method name ends in 32 while the register read is CurPnt3.
      /// </summary>
      [MappingRegisterDependency("HeatSPCtrl.CurPnt3", ItemProperty.RawValue)]
      [ParameterMapping("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHeatSpCurvePoint32() 
      { 
      // Reads CurPnt3 through the same helper as the other curve points.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt3")));
      return result; }

      /// <summary>
      /// The method name ends in 42 while the register read is CurPnt4.
      /// </summary>
      [ParameterMapping("_USER.HeatSPCtrl.CurPnt4", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("HeatSPCtrl.CurPnt4", ItemProperty.RawValue)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHeatSpCurvePoint42() 
      { 
      // Reads CurPnt4; the result is independent of the order in which the curve point methods are
      // called.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt4")));
      return result; }

      /// <summary>
      /// Here the method name ends in the plain point number, 5, matching the CurPnt5 register it
      /// reads.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [ParameterMapping("_USER.HeatSPCtrl.CurPnt5", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("HeatSPCtrl.CurPnt5", ItemProperty.RawValue)]
      public double MapHeatSpCurvePoint5() 
      { 
      // Reads CurPnt5 with the same steps as the points before it.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt5")));
      return result; }

      /// <summary>
      /// The method name ends in 6, matching the CurPnt6 register it reads.
      /// </summary>
      [MappingRegisterDependency("HeatSPCtrl.CurPnt6", ItemProperty.RawValue)]
      [ParameterMapping("_USER.HeatSPCtrl.CurPnt6", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHeatSpCurvePoint6() 
      { 
      // Reads CurPnt6 with the same steps as the other curve points.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt6")));
      return result; }

      /// <summary>
      /// The method name ends in 7, matching CurPnt7, the last curve point register mapped in this
      /// file.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("HeatSPCtrl.CurPnt7", ItemProperty.RawValue)]
      [ParameterMapping("_USER.HeatSPCtrl.CurPnt7", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      public double MapHeatSpCurvePoint7() 
      { 
      // Reads CurPnt7 with the same steps as the other curve points.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt7")));
      return result; }

      /// <summary>
      /// Publishes HotWater.Source under _USER, returned as a double through the same helper as the
      /// measured values.
      /// </summary>
      [ParameterMapping("_USER.HotWater.Source", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("HotWater.Source", ItemProperty.RawValue)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHotWaterSource2() 
      { 
      // Reads HotWater.Source; like the other methods, it has no branch of its own, so every
      // register value takes the same path to the result.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.Source")));
      return result; }

      /// <summary>
      /// Publishes HotWater.SetPoint under _USER. MapHotWaterSetPointSecondary publishes the same
      /// register under _MOBILE.
      /// </summary>
      [ParameterMapping("_USER.HotWater.SetPoint", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("HotWater.SetPoint", ItemProperty.RawValue)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapHotWaterSetPoint() 
      { 
      // Keep this register string in step with the one in MapHotWaterSetPointSecondary.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.SetPoint")));
      return result; }

      /// <summary>
      /// _MOBILE counterpart of MapHotWaterSetPoint, built from the same register, helper and
      /// conversion.
      /// </summary>
      [ParameterMapping("_MOBILE.HotWater.SetPoint", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("HotWater.SetPoint", ItemProperty.RawValue)]
      public double MapHotWaterSetPointSecondary() 
      { 
      // Same body as MapHotWaterSetPoint; only the ParameterMapping path above differs.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.SetPoint")));
      return result; }

      /// <summary>
      /// Publishes Heating.Source under _USER; the method name ends in 2 while the register name
      /// does not.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [ParameterMapping("_USER.Heating.Source", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("Heating.Source", ItemProperty.RawValue)]
      public double MapHeatingSource2() 
      { 
      // Reads Heating.Source through the same helper as the other mappings.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.Source")));
      return result; }

      /// <summary>
      /// Publishes Heating.SetPointAct under _USER. Unlike the HeatSPCtrl registers, it has no
      /// _MOBILE counterpart here.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [ParameterMapping("_USER.Heating.SetPointAct", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("Heating.SetPointAct", ItemProperty.RawValue)]
      public double MapHeatingSetPointAct() 
      { 
      // Reads Heating.SetPointAct, a separate register from HeatSPCtrl.TsetAct; the two are mapped
      // independently and this method does not compare them.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.SetPointAct")));
      return result; }

      /// <summary>
      /// Publishes Input.THeatSupply under _USER; MapInputHeatSupplyTempSecondary reads the same
      /// register for _MOBILE.
      /// </summary>
      [ParameterMapping("_USER.Input.THeatSupply", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("Input.THeatSupply", ItemProperty.RawValue)]
      public double MapInputHeatSupplyTemp() 
      { 
      // Reads Input.THeatSupply; the string has to match the MappingRegisterDependency attribute
      // above.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
      return result; }

      /// <summary>
      /// _MOBILE counterpart of MapInputHeatSupplyTemp with the same register and steps.
      /// </summary>
      [ParameterMapping("_MOBILE.Input.THeatSupply", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("Input.THeatSupply", ItemProperty.RawValue)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapInputHeatSupplyTempSecondary() 
      { 
      // Same body as MapInputHeatSupplyTemp; change both together to keep the two paths equal.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
      return result; }

      /// <summary>
      /// Publishes Input.THeatReturn under _USER only; it has no _MOBILE counterpart here.
      /// </summary>
      [ParameterMapping("_USER.Input.THeatReturn", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("Input.THeatReturn", ItemProperty.RawValue)]
      public double MapInputHeatReturnTemp() 
      { 
      // Reads Input.THeatReturn through the same helper; there is no check against the supply
      // temperature.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatReturn")));
      return result; }

      /// <summary>
      /// Publishes Input.TWaterTank under _USER; MapInputWaterTankTempSecondary covers _MOBILE.
      /// </summary>
      [MappingRegisterDependency("Input.TWaterTank", ItemProperty.RawValue)]
      [ParameterMapping("_USER.Input.TWaterTank", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      public double MapInputWaterTankTemp() 
      { 
      // Reads Input.TWaterTank with the common lookup, helper and conversion.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
      return result; }

      /// <summary>
      /// _MOBILE counterpart of MapInputWaterTankTemp with the same register, helper and
      /// conversion.
      /// </summary>
      [ParameterMapping("_MOBILE.Input.TWaterTank", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [MappingRegisterDependency("Input.TWaterTank", ItemProperty.RawValue)]
      public double MapInputWaterTankTempSecondary() 
      { 
      // Same body as MapInputWaterTankTemp; keep the two register strings identical.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
      return result; }

      /// <summary>
      /// Publishes Input.Tamb under _USER only.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("Input.Tamb", ItemProperty.RawValue)]
      public double MapInputAmbientTemp() 
      { 
      // Reads Input.Tamb with the common lookup, helper and conversion.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
      return result; }

      /// <summary>
      /// Publishes Input.Troom under _USER only.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [ParameterMapping("_USER.Input.Troom", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("Input.Troom", ItemProperty.RawValue)]
      public double MapInputRoomTemp() 
      { 
      // Reads Input.Troom with the common lookup, helper and conversion.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
      return result; }

      /// <summary>
      /// Publishes Input.THeatTank under _USER only; it is the last mapping in this half of the
      /// class.
      /// </summary>
      [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
      [ParameterMapping("_USER.Input.THeatTank", MappingAttrFlags.PersistantHoldingRegisterOnly, null, ItemProperty.Value, ItemProperty.MeasureVariable, ItemProperty.NumericType, ItemProperty.Title, ItemProperty.UnitRef, ItemProperty.ModifyByConstRatio, ItemProperty.MeasurerAsDataPointVariableName)]
      [MappingRegisterDependency("Input.THeatTank", ItemProperty.RawValue)]
      public double MapInputHeatTankTemp() 
      { 
      // Reads Input.THeatTank with the common lookup, helper and conversion; no other method in
      // this file depends on this result.
      var result = ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatTank")));
      return result; }
    }
}
