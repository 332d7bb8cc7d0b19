/*
 * Describes a device function by id, together with the register ids and the enablers that decide
 * whether the function is available. Null register or enabler collections read back as empty
 * sequences, so callers can enumerate them without null checks.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.Models.DeviceFunctions
{
    public class DeviceFunction : ModelId
    {
        // Device function ids of the LMC bus and MCC functions (parameter id prefixes for direct automapping).
        public const string LMC_BUS = "LMC_BUS";
        public const string LMC_MCC = "LMC_MCC";

        private IEnumerable<string> _registerIds;
        private IEnumerable<DeviceFunctionEnabler> _enablers;

        public DeviceFunction(string id) : base(id, id)
        {
        }

        public IEnumerable<string> RegisterIds
        {
            get => _registerIds ?? Enumerable.Empty<string>();
            set => _registerIds = value;
        }

        public IEnumerable<string> UnmappedProperties { get; set; } = Enumerable.Empty<string>();

        public IEnumerable<DeviceFunctionEnabler> Enablers
        {
            get => _enablers ?? Enumerable.Empty<DeviceFunctionEnabler>();
            set => _enablers = value;
        }

        /// <summary>
        /// The enablers combine as OR: the function is enabled when it has no enablers at all, or
        /// when at least one enabler reports enabled.
        /// </summary>
        public bool CheckEnable(IDictionary<string, Register> registers)
        {
            return !Enablers.Any() || Enablers.Any(e => e.CheckEnable(registers));
        }
    }
}
