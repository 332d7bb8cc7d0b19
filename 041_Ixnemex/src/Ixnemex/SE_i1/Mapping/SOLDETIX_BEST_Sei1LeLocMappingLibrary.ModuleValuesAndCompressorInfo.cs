using System;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.SE_i1.Mapping
{
    public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary
    {
        /// <summary>
        /// The register named in MappingRegisterDependency and the helper named in
        /// MappingHelperMethodDependency match exactly the register string and helper the body
        /// calls. Keep them in step when editing, or the declared dependencies and the actual read
        /// will diverge. ParameterMapping names the target SOLDETIX.ComprStartCounts, marks it
        /// ReadOnly, passes null as its third argument and lists the item properties.
        /// </summary>
        [MappingRegisterDependency("Log.StartCount", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapComprStartCounts() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The target name ModulePowerUps and the source register System.ResetCount do not share a
        /// name. The link between them lives only in these string literals and the matching
        /// Register.Get call.
        /// </summary>
        [MappingRegisterDependency("System.ResetCount", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapModulePowerUps() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The Envelope methods append a trailing 2 to the point name, so MapEnvelopeX12 maps point
        /// X1, not X12. The register and target strings, not the method name, decide which point is
        /// read.
        /// </summary>
        [MappingRegisterDependency("Envelope.X1", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX12() { 
#pragma warning disable RS0030
            // The body uses the same three-step pipeline as MapComprStartCounts, applied to
            // register Envelope.X1.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// MapEnvelopeX102 maps point X10, by the same trailing-2 naming. It sits between X1 and
        /// X2, matching the string sort order of the point names rather than numeric order.
        /// </summary>
        [MappingRegisterDependency("Envelope.X10", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX102() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X2 of the X series. The dependency string, the target suffix Envelope_X2 and the
        /// Register.Get argument must all name the same point.
        /// </summary>
        [MappingRegisterDependency("Envelope.X2", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX22() { 
#pragma warning disable RS0030
            // Same pipeline, applied to register Envelope.X2.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X3, mapped by MapEnvelopeX32.
        /// </summary>
        [MappingRegisterDependency("Envelope.X3", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX32() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X4, mapped by MapEnvelopeX42.
        /// </summary>
        [MappingRegisterDependency("Envelope.X4", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX42() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X5, mapped by MapEnvelopeX52.
        /// </summary>
        [MappingRegisterDependency("Envelope.X5", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX52() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X6, mapped by MapEnvelopeX62.
        /// </summary>
        [MappingRegisterDependency("Envelope.X6", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX62() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X7, mapped by MapEnvelopeX72.
        /// </summary>
        [MappingRegisterDependency("Envelope.X7", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX72() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X8, mapped by MapEnvelopeX82.
        /// </summary>
        [MappingRegisterDependency("Envelope.X8", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX82() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point X9 closes the X series. The ten X methods differ only in the point string repeated
        /// in their attributes and body.
        /// </summary>
        [MappingRegisterDependency("Envelope.X9", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeX92() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The Y series mirrors the X series point for point and uses the same attributes, flags
        /// and trailing-2 naming. MapEnvelopeY12 maps point Y1.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y1", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY12() { 
#pragma warning disable RS0030
            // Reads register Envelope.Y1 through the same helper pipeline.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// MapEnvelopeY102 maps point Y10. Like X10, it appears directly after point 1.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y10", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY102() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y2, mapped by MapEnvelopeY22.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y2", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY22() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y3, mapped by MapEnvelopeY32.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y3", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY32() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y4, mapped by MapEnvelopeY42.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y4", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY42() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y5, mapped by MapEnvelopeY52.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y5", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY52() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y6, mapped by MapEnvelopeY62.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y6", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY62() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y7, mapped by MapEnvelopeY72.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y7", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY72() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y8, mapped by MapEnvelopeY82.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y8", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY82() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Point Y9 closes the Y series.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y9", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapEnvelopeY92() { 
#pragma warning disable RS0030
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The target SOLDETIX.TempAux is fed from register CompStatus.Taux. As with
        /// ModulePowerUps, only the string literals tie the two names together.
        /// </summary>
        [MappingRegisterDependency("CompStatus.Taux", 
            ItemProperty.Address)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.ReadOnly, null, 
            ItemProperty.Named,
            ItemProperty.Type,
            ItemProperty.Writable,
            ItemProperty.Logger,
            ItemProperty.Inspection,
            ItemProperty.BEC
        )]
        public double MapTempAux() { 
#pragma warning disable RS0030
            // This is the last method in the file that uses the register-plus-helper pipeline. The
            // mappings after it read parameters or derive values instead.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The source here is the parameter ActualComprLoad, declared with
        /// MappingParameterDependency rather than a register dependency, and no helper is listed.
        /// The mapping uses MappingAttrFlags.None instead of ReadOnly and lists only
        /// ItemProperty.Enable.
        /// </summary>
        [MappingParameterDependency("ActualComprLoad", 
            ItemProperty.Address)]
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, 
            ItemProperty.Enable
        )]
        public double MapCapacity() { 
#pragma warning disable RS0030
            return ToDouble(Parameter.Get("ActualComprLoad")); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// This follows the same direct-parameter shape as MapCapacity, reading the parameter
        /// _INT_CompressorStatus.
        /// </summary>
        [MappingParameterDependency("_INT_CompressorStatus", 
            ItemProperty.Address)]
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, 
            ItemProperty.Enable
        )]
        public double MapComprStatus() { 
#pragma warning disable RS0030
            return ToDouble(Parameter.Get("_INT_CompressorStatus")); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The dependency is declared on ItemProperty.Enable instead of Address, and the method
        /// returns a string. The value is the toggle text of Config.CprType rather than its number.
        /// </summary>
        [MappingParameterDependency("Config.CprType", 
            ItemProperty.Enable)]
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, 
            ItemProperty.Enable
        )]
        public string MapComprType() { 
#pragma warning disable RS0030
            // GetToggleText supplies the text, and ToStr produces the returned string.
            return ToStr(Parameter.GetToggleText("Config.CprType")); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// This uses the same toggle-text pattern as MapComprType, applied to Config.RfgType.
        /// </summary>
        [MappingParameterDependency("Config.RfgType", 
            ItemProperty.Enable)]
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, 
            ItemProperty.Enable
        )]
        public string MapRefrType() { 
#pragma warning disable RS0030
            return ToStr(Parameter.GetToggleText("Config.RfgType")); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The target _USER.COM1.StopBits is derived from a different register, COM1.Parity. The
        /// dependency declares the Named, Enable and Type properties of that register.
        /// </summary>
        [MappingRegisterDependency("COM1.Parity", 
            ItemProperty.Named,
            ItemProperty.Enable,
            ItemProperty.Type)]
        [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.None, null, 
            ItemProperty.Logger
        )]
        public double MapStopBits() { 
#pragma warning disable RS0030
            // A parity value of 0 gives 2 stop bits, and any other value gives 1. For example,
            // parity 0 yields 2d, while parity 1 or 2 yields 1d.
            return ToDouble(Register.GetUserOrActualOrDefault("COM1.Parity") == 0 ? 2d : 1d); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The result depends on both the PresLimit.Enable register and the
        /// IsC1C2ReplacementSelected helper. Both appear as dependencies because the body reads
        /// both.
        /// </summary>
        [MappingRegisterDependency("PresLimit.Enable", 
            ItemProperty.Named,
            ItemProperty.Enable,
            ItemProperty.Type)]
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.None, null, 
            ItemProperty.Values
        )]
        public double MapPressureLimitsEnabled() { 
#pragma warning disable RS0030
            return ToDouble(!IsC1C2ReplacementSelected() && (Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1)); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// The third ParameterMapping argument is a non-null string here, unlike the null used by
        /// the mappings above. The method returns the helper's verdict as a string, not the serial
        /// text itself.
        /// </summary>
        [MappingParameterDependency("_USER.CompInfo.Serial", 
            ItemProperty.Type)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", 
            ItemProperty.BEC
        )]
        public string MapCompressorSerial() { 
#pragma warning disable RS0030
            // The user value of _USER.CompInfo.Serial is read as a string and passed to
            // IsCompressorSerialValid, and ToStr converts the helper's result.
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.Serial"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// This mirrors MapCompressorSerial for _USER.CompInfo.UserSerial. Both mappings share
        /// IsCompressorSerialValid, so changing that helper changes both results.
        /// </summary>
        [MappingParameterDependency("_USER.CompInfo.UserSerial", 
            ItemProperty.Type)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", 
            ItemProperty.BEC
        )]
        public string MapUserCompressorSerial() { 
#pragma warning disable RS0030
            // The same string read, validation and ToStr steps as MapCompressorSerial, applied to
            // the user serial parameter.
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.UserSerial"))); 
#pragma warning restore RS0030
        }

        /// <summary>
        /// Both parameters the body reads are declared as dependencies, because the hint depends on
        /// the compressor type and on whether a user serial has been entered.
        /// </summary>
        [MappingParameterDependency("_USER.Config.CprType", 
            ItemProperty.Type)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", 
            ItemProperty.Type)]
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_NoCompressorSerialNumber_hint", 
            ItemProperty.BEC
        )]
        public double MapCompressorTypeHint() { 
#pragma warning disable RS0030
            // Only user compressor-type values of 1000 or above can produce a false hint; values
            // below 1000 skip straight to the else branch.
            if (this.Parameter.GetUser("_USER.Config.CprType") >= 1000) 
#pragma warning restore RS0030
            { 
#pragma warning disable RS0030
                // The result is true when _USER.Config.CprType has no user value, or when a user
                // serial is present. For example, with a user type of 1200 set and no user serial,
                // the result is false; adding a user serial makes it true.
                return MappingLibrary.BooleanDouble(!this.Parameter.HasUserValue("_USER.Config.CprType") || this.Parameter.HasUserValue("_USER.CompInfo.UserSerial")); 
#pragma warning restore RS0030
            } 
            else 
            { 
                // For types below 1000, such as 5, the method returns 1 directly instead of going
                // through BooleanDouble.
                return 1; 
            } 
        }

    }
}
