namespace Ixnemex.CM_RC_01.Mapping
{
    using System;
    // using Ixnemex.Leloc.Components.Numbers.Routines;
    // using Ixnemex.Leloc.Components.Numbers.Routines.BaseTypes;
    using Ixnemex.Shared.TORDALIO;
    using Ixnemex.DataFoundation;
    // using Ixnemex.DataFoundation.DataBinding;
    // using Ixnemex.Leloc.Components.Numbers;
    // using Ixnemex.Leloc.Components.Numbers.BaseTypes;
    using Ixnemex.Core;
    // using Ixnemex.Core.Exceptions.Attributes;
    // using Ixnemex.Core.Graphics;
    // using Ixnemex.Core.Language;
    // using Ixnemex.Core.Language.BaseTypes;
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Core.Mapping.TcpIp;
    // using Ixnemex.Core.Services;
    // using Ixnemex.Core.SystemData;
    // using Ixnemex.Core.Typing;
    using Ixnemex.ICP;
    // using Ixnemex.Graph.Device;
    using Ixnemex.Device;
    using Ixnemex.Datalog;
    // using Ixnemex.Device.AssistantSW;
    // using Ixnemex.Device.HelpText;
    using Ixnemex.Mapping;
    // using Ixnemex.Mapping.DataFoundation;
    // using Ixnemex.Mapping.Definitions;
    // using Ixnemex.Mapping.Diagnostics;
    using Ixnemex.Mapping.Mapping;
    // using Ixnemex.Mapping.Mapping.ValueHandlers;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.Bool;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.ComboBox;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.Links;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.NumericInteger;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.NumericReal;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.Register;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.Scaling;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.Sources;
    // using Ixnemex.Mapping.Mapping.ValueHandlers.Text;
    using Ixnemex.Mapping.Models;
    // using Ixnemex.Mapping.Proxy;
    // using Ixnemex.Mapping.ValueHandlers.ValueHandlers;
    // using Ixnemex.Graph.Controls;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Drawing;
    // using DrawingPrimitives = Ixnemex.Core.Graphics.DrawingPrimitives;

    // [MappingLibraryIdentity("76df9afb1190b057e824f5cac26f96095d4907fd", CodeGenTime.Automatic, "BEST")]
    public partial class BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// The parameter id is the register name with a prefix, here "_CO2." before "Input.Psuc".
        /// The register string must match in MappingRegisterDependency and in Register.Get in the
        /// body, and every method in this class keeps the two equal. MappingAttrFlags.Direct goes
        /// with the helper named MapParameterValueNumericDirect. The third argument is null
        /// throughout, and the ItemProperty array lists seven entries here.
        /// </summary>
        [ParameterMapping("_CO2.Input.Psuc", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.InfoAddress)]
        public double MapParameter_152()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        /// <summary>
        /// This is the second and last parameter with the "_CO2." prefix. Every mapping from
        /// MapParameter_154 onward uses "_USER." in front of the register name.
        /// </summary>
        [ParameterMapping("_CO2.Input.Pdis", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.InfoAddress)]
        public double MapParameter_153()
        {
            // The body matches MapParameter_152 except for the register literal. Renaming the
            // register means changing this string and the MappingRegisterDependency above
            // together, or the declared dependency and the register actually read will differ.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        /// <summary>
        /// This is the first "_USER." parameter. Its id is "_USER." plus the register name
        /// "Config.PdisMin", which is the same pattern used by the rest of the class.
        /// </summary>
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PdisMin", ItemProperty.InfoAddress)]
        public double MapParameter_154()
        {
            // Only this one register is read. Nothing here compares PdisMin with PdisMax, so the
            // order between a configured minimum and maximum is not enforced by these mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMin")));
        }

        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PdisMax", ItemProperty.InfoAddress)]
        public double MapParameter_155()
        {
            // This reads the upper value of the pair and is independent of MapParameter_154. The
            // two can be called in any order, because neither uses the other's result.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMax")));
        }

        /// <summary>
        /// This begins the second Min/Max pair, which follows the same attribute layout and the
        /// same seven item properties as the Pdis pair above it.
        /// </summary>
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PsucMin", ItemProperty.InfoAddress)]
        public double MapParameter_156()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMin")));
        }

        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PsucMax", ItemProperty.InfoAddress)]
        public double MapParameter_157()
        {
            // This closes the Psuc pair. As with the Pdis pair, its value is not checked against
            // the PsucMin value read in MapParameter_156.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMax")));
        }

        /// <summary>
        /// This attribute and the one on MapParameter_159 list only six item properties and leave
        /// out ItemProperty.Max. Every other mapping in this class lists seven, so adding Max here
        /// would make these two like the rest.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.InfoAddress)]
        public double MapParameter_158()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        }

        /// <summary>
        /// This has the same six-entry ItemProperty array as MapParameter_158, with no
        /// ItemProperty.Max.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.InfoAddress)]
        public double MapParameter_159()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        }

        /// <summary>
        /// From here on, the CompStatus entries go back to the full seven-entry property list,
        /// including Max.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.Taux", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.Taux", ItemProperty.InfoAddress)]
        public double MapParameter_160()
        {
            // Only the register name "CompStatus.Taux" separates this body from its neighbours.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux")));
        }

        [ParameterMapping("_USER.CompStatus.Tdis", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.Tdis", ItemProperty.InfoAddress)]
        public double MapParameter_161()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));
        }

        /// <summary>
        /// This is the only "Input." register under the "_USER." prefix. The two earlier "Input."
        /// registers were mapped under "_CO2.".
        /// </summary>
        [ParameterMapping("_USER.Input.Tintern", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tintern", ItemProperty.InfoAddress)]
        public double MapParameter_162()
        {
            // As in every method here, the register name is a string literal. A typo would not be
            // caught by the compiler and would only show when Register.Get runs.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tintern")));
        }

        /// <summary>
        /// Even though the register name ends in Enable, the value is mapped numerically and
        /// returned as a double, the same as every other parameter in this class.
        /// </summary>
        [ParameterMapping("_USER.LiquidInject.Enable", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("LiquidInject.Enable", ItemProperty.InfoAddress)]
        public double MapParameter_163()
        {
            // Any meaning of zero or non-zero for this register is left to whatever reads the
            // double. No comparison or conversion to bool happens here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.Enable")));
        }

        /// <summary>
        /// This pairs with MapParameter_163 only by register group. The mapping reads
        /// "LiquidInject.OpenDegree" on its own.
        /// </summary>
        [ParameterMapping("_USER.LiquidInject.OpenDegree", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("LiquidInject.OpenDegree", ItemProperty.InfoAddress)]
        public double MapParameter_164()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.OpenDegree")));
        }

        /// <summary>
        /// The "OilInject." group is split: its Enable register is mapped here as 165, and its
        /// OpenDegree register comes later as 177, after the Output entries.
        /// </summary>
        [ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OilInject.Enable", ItemProperty.InfoAddress)]
        public double MapParameter_165()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.Enable")));
        }

        /// <summary>
        /// This is another numeric mapping of an Enable register, in the "OilFault." group, built
        /// in the same way as MapParameter_163.
        /// </summary>
        [ParameterMapping("_USER.OilFault.Enable", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OilFault.Enable", ItemProperty.InfoAddress)]
        public double MapParameter_166()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("OilFault.Enable")));
        }

        /// <summary>
        /// This starts three consecutive "Log." registers, 167 to 169, each with the seven-entry
        /// property list.
        /// </summary>
        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Log.OperateTime", ItemProperty.InfoAddress)]
        public double MapParameter_167()
        {
            // This is read on each call through Register.Get. The method stores nothing between
            // calls.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime")));
        }

        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Log.RunTime", ItemProperty.InfoAddress)]
        public double MapParameter_168()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime")));
        }

        [ParameterMapping("_USER.Log.StartCount", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Log.StartCount", ItemProperty.InfoAddress)]
        public double MapParameter_169()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount")));
        }

        /// <summary>
        /// This starts three "MotorStart." registers, 170 to 172, all mapped with
        /// MappingAttrFlags.Direct.
        /// </summary>
        [ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.InfoAddress)]
        public double MapParameter_170()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Type")));
        }

        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStart.Poles", ItemProperty.InfoAddress)]
        public double MapParameter_171()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Poles")));
        }

        /// <summary>
        /// The register name "MotorStart.UnlType" is used exactly as written in all three places:
        /// after the prefix in the id, in the dependency attribute and in Register.Get.
        /// </summary>
        [ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStart.UnlType", ItemProperty.InfoAddress)]
        public double MapParameter_172()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.UnlType")));
        }

        /// <summary>
        /// This starts the "Output." registers, mapped as 173 to 176 and again as 178.
        /// </summary>
        [ParameterMapping("_USER.Output.HeadFan", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.HeadFan", ItemProperty.InfoAddress)]
        public double MapParameter_173()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HeadFan")));
        }

        [ParameterMapping("_USER.Output.MotorStart1", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.MotorStart1", ItemProperty.InfoAddress)]
        public double MapParameter_174()
        {
            // This is identical to MapParameter_175 apart from the final digit in the register
            // literal, so the two are easy to mix up when editing.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart1")));
        }

        [ParameterMapping("_USER.Output.MotorStart2", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.MotorStart2", ItemProperty.InfoAddress)]
        public double MapParameter_175()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart2")));
        }

        [ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.OilHeater", ItemProperty.InfoAddress)]
        public double MapParameter_176()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilHeater")));
        }

        /// <summary>
        /// Method numbers follow the order of the declarations, not the register groups, which is
        /// why this "OilInject." mapping sits between two "Output." mappings.
        /// </summary>
        [ParameterMapping("_USER.OilInject.OpenDegree", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OilInject.OpenDegree", ItemProperty.InfoAddress)]
        public double MapParameter_177()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.OpenDegree")));
        }

        /// <summary>
        /// This is the last "Output." register. It is mapped after OilInject.OpenDegree, not next
        /// to the other Output entries.
        /// </summary>
        [ParameterMapping("_USER.Output.Unloader", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.Unloader", ItemProperty.InfoAddress)]
        public double MapParameter_178()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Unloader")));
        }

        /// <summary>
        /// This is the final mapping in the class, number 179. The numbering runs from 152 with no
        /// gaps, giving 28 methods, each with the same three attributes.
        /// </summary>
        [ParameterMapping("_USER.PresLimit.Enable", MappingAttrFlags.Direct, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.HidePreview, ItemProperty.HideContext, ItemProperty.HideScada, ItemProperty.HideInfoFooter, ItemProperty.Name})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.InfoAddress)]
        public double MapParameter_179()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.Enable")));
        }
    }
}
