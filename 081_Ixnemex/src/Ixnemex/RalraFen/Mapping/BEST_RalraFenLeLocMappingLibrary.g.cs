using Ixnemex.Datalog;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.RalraFen.Main;
using Ixnemex.Datalog.Core;
using Ixnemex.DataFoundation;
using Ixnemex.Leloc;
using System.Collections.Immutable;

namespace Ixnemex.RalraFen.Mapping
{
    [MappingLibraryIdentity("247eadaf342e9189c24b2650d9cffeab94e0ceb2", CodeGenTime.Unknown, "BEST")]
    public class BEST_RalraFenLeLocMappingLibrary : RalraFenMappingLibrary
    {
        public BEST_RalraFenLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        private double ToDouble(bool value)
        {
            if (value == false) return 0;
            return 1;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            if (value == false) return "0";
            return "1";
        }

        private string ToStr(string value)
        {
            return value;
        }

        [ParameterMapping("_USER.Calibration.ConID", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Calibration.ConID", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapParameter_1()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.ConID")));
        }

        [ParameterMapping("_USER.Calibration.CtrID", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Calibration.CtrID", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapParameter_2()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.CtrID")));
        }

        [ParameterMapping("_USER.Calibration.ModelCode", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Calibration.ModelCode", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Calibration.ModelCode")));
        }

        [ParameterMapping("_USER.Calibration.SW_ver_rev", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Calibration.SW_ver_rev", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapParameter_4()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.SW_ver_rev")));
        }

        [ParameterMapping("_USER.Control.HevapPct", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Control.HevapPct", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.HevapPct")));
        }

        [ParameterMapping("_USER.Control.Mcond", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Control.Mcond", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_6()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Mcond")));
        }

        [ParameterMapping("_USER.Control.Mevap", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Control.Mevap", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_7()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Mevap")));
        }

        [ParameterMapping("_USER.Control.PhDirM", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Control.PhDirM", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_8()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.PhDirM")));
        }

        [ParameterMapping("_USER.FC.Fact", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("FC.Fact", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_9()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Fact")));
        }

        [ParameterMapping("_USER.FC.Mode", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("FC.Mode", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_10()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Mode")));
        }

        [ParameterMapping("_USER.FC.Tfc", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("FC.Tfc", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_11()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Tfc")));
        }

        [ParameterMapping("_USER.Input.Fpower", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Fpower", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_12()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Fpower")));
        }

        [ParameterMapping("_USER.Input.I1", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.I1", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_13()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I1")));
        }

        [ParameterMapping("_USER.Input.I2", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.I2", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_14()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I2")));
        }

        [ParameterMapping("_USER.Input.I3", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.I3", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_15()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I3")));
        }

        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_16()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        [ParameterMapping("_USER.Input.PhDir", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.PhDir", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_17()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PhDir")));
        }

        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_18()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        [ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Tamb", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_19()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
        }

        [ParameterMapping("_USER.Input.Tevap", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Tevap", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_20()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
        }

        [ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Tsuc", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_21()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
        }

        [ParameterMapping("_USER.Input.Tusda1", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Tusda1", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_22()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tusda1")));
        }

        [ParameterMapping("_USER.Input.Tusda2", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.Tusda2", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_23()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tusda2")));
        }

        [ParameterMapping("_USER.Input.U1_2", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.U1_2", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_24()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_2")));
        }

        [ParameterMapping("_USER.Input.U1_3", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.U1_3", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_25()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_3")));
        }

        [ParameterMapping("_USER.Input.U2_3", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.U2_3", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_26()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U2_3")));
        }

        [ParameterMapping("_USER.Input.U_Bat", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Input.U_Bat", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_27()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U_Bat")));
        }

        [ParameterMapping("_USER.Log.LogInt", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("Log.LogInt", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_28()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.LogInt")));
        }

        [ParameterMapping("_USER.P3000.SWVER", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("P3000.SWVER", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapParameter_29()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("P3000.SWVER")));
        }

        [ParameterMapping("_USER.User.UnSetup", MappingAttrFlags.USED, null, ItemProperty.Class, ItemProperty.Prop, ItemProperty.Simulation, ItemProperty.Search, ItemProperty.Event, ItemProperty.Display, ItemProperty.Log)]
        [MappingRegisterDependency("User.UnSetup", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapParameter_30()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("User.UnSetup")));
        }

        [RegisterMapping("Calibration.ConID", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Calibration.ConID", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public string MapRegister_31()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.ConID")));
        }

        [RegisterMapping("Calibration.CtrID", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Calibration.CtrID", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public string MapRegister_32()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.CtrID")));
        }

        [RegisterMapping("Calibration.ModelCode", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Calibration.ModelCode", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_33()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Calibration.ModelCode"), Parameter.DisplayFormat("_USER.Calibration.ModelCode")));
        }

        [RegisterMapping("Calibration.SW_ver_rev", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Calibration.SW_ver_rev", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public string MapRegister_34()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.SW_ver_rev")));
        }

        [RegisterMapping("Control.HevapPct", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Control.HevapPct", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_35()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.HevapPct"), Parameter.DisplayFormat("_USER.Control.HevapPct")));
        }

        [RegisterMapping("Control.Mcond", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Control.Mcond", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_36()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Mcond"), Parameter.DisplayFormat("_USER.Control.Mcond")));
        }

        [RegisterMapping("Control.Mevap", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Control.Mevap", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_37()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Mevap"), Parameter.DisplayFormat("_USER.Control.Mevap")));
        }

        [RegisterMapping("Control.PhDirM", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Control.PhDirM", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_38()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.PhDirM"), Parameter.DisplayFormat("_USER.Control.PhDirM")));
        }

        [RegisterMapping("FC.Fact", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.FC.Fact", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_39()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Fact"), Parameter.DisplayFormat("_USER.FC.Fact")));
        }

        [RegisterMapping("FC.Mode", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.FC.Mode", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_40()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Mode"), Parameter.DisplayFormat("_USER.FC.Mode")));
        }

        [RegisterMapping("FC.Tfc", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.FC.Tfc", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_41()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Tfc"), Parameter.DisplayFormat("_USER.FC.Tfc")));
        }

        [RegisterMapping("Input.Fpower", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Fpower", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Fpower"), Parameter.DisplayFormat("_USER.Input.Fpower")));
        }

        [RegisterMapping("Input.I1", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.I1", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_43()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I1"), Parameter.DisplayFormat("_USER.Input.I1")));
        }

        [RegisterMapping("Input.I2", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.I2", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_44()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I2"), Parameter.DisplayFormat("_USER.Input.I2")));
        }

        [RegisterMapping("Input.I3", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.I3", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_45()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I3"), Parameter.DisplayFormat("_USER.Input.I3")));
        }

        [RegisterMapping("Input.Pdis", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Pdis", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_46()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
        }

        [RegisterMapping("Input.PhDir", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.PhDir", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_47()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.PhDir"), Parameter.DisplayFormat("_USER.Input.PhDir")));
        }

        [RegisterMapping("Input.Psuc", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_48()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
        }

        [RegisterMapping("Input.Tamb", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Tamb", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_49()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        [RegisterMapping("Input.Tevap", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Tevap", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_50()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tevap"), Parameter.DisplayFormat("_USER.Input.Tevap")));
        }

        [RegisterMapping("Input.Tsuc", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Tsuc", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_51()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }

        [RegisterMapping("Input.Tusda1", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Tusda1", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_52()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tusda1"), Parameter.DisplayFormat("_USER.Input.Tusda1")));
        }

        [RegisterMapping("Input.Tusda2", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.Tusda2", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_53()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tusda2"), Parameter.DisplayFormat("_USER.Input.Tusda2")));
        }

        [RegisterMapping("Input.U1_2", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.U1_2", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_54()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U1_2"), Parameter.DisplayFormat("_USER.Input.U1_2")));
        }

        [RegisterMapping("Input.U1_3", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.U1_3", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_55()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U1_3"), Parameter.DisplayFormat("_USER.Input.U1_3")));
        }

        [RegisterMapping("Input.U2_3", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.U2_3", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_56()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U2_3"), Parameter.DisplayFormat("_USER.Input.U2_3")));
        }

        [RegisterMapping("Input.U_Bat", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Input.U_Bat", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_57()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U_Bat"), Parameter.DisplayFormat("_USER.Input.U_Bat")));
        }

        [RegisterMapping("Log.LogInt", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.Log.LogInt", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_58()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.LogInt"), Parameter.DisplayFormat("_USER.Log.LogInt")));
        }

        [RegisterMapping("P3000.SWVER", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.P3000.SWVER", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
        public string MapRegister_59()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.P3000.SWVER")));
        }

        [RegisterMapping("User.UnSetup", MappingAttrFlags.USED)]
        [MappingParameterDependency("_USER.User.UnSetup", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
        public double MapRegister_60()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.UnSetup"), Parameter.DisplayFormat("_USER.User.UnSetup")));
        }

    }
}
