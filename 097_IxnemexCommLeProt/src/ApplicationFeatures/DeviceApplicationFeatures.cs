/*
 * Answers whether the device reports a given feature id. The ids are copied into a hash set once,
 * at construction, and a null id list makes every lookup answer false.
 */
using System.Collections.Generic;
using System.Linq;
using static Ixnemex.Common.Functional.ApplyExtension;

namespace Ixnemex.Comm.LeProt.ApplicationFeatures
{
    public class DeviceApplicationFeatures : IDeviceApplicationFeatures
    {
        /// <summary>
        /// Feature id for supporting the refrigerant configuration.
        /// </summary>
        public const string ConfigurableRefrigerant = "ConfigRefrig";

        public DeviceApplicationFeatures(IEnumerable<string> featureIds)
        {
            // Duplicate ids collapse into one set entry.
            _featureIds = featureIds?.Apply(ids => new HashSet<string>(ids));
        }

        private readonly HashSet<string> _featureIds;

        public bool Supports(string featureId)
        {
            return _featureIds?.Contains(featureId) ?? false;
        }
    }
}
