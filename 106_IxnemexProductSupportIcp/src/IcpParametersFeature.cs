/*
 * Decorates a LeProt parameters feature so that writes are followed by device commands, while
 * infos, loops and reads pass straight through. A write splits its input into System.Command
 * values and all others, writes the others, then writes the re-init command. If any of those
 * others carries the Backup flag, it also writes the backup command and waits 150 ms.
 * System.Command values are written last and their results are appended to the others'.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Common.Extensions;

namespace Ixnemex.ProductSupport.Icp
{
    public class IcpParametersFeature : IDeviceParametersFeature<LeProtParameterInfo>
    {
        internal const string SystemCommandId = "System.Command";
        internal const string ConfigReInitId = "Config.ReInit";

        /// <summary>
        /// Id and value pairs for the decoratee's single-parameter write: BackupCommand writes 3 to
        /// System.Command and ReInitCommand writes 1 to Config.ReInit.
        /// </summary>
        internal static (string id, double value) BackupCommand = (SystemCommandId, 3)
                                                                , ReInitCommand = (ConfigReInitId, 1);

        public IcpParametersFeature(IDeviceParametersFeature<LeProtParameterInfo> feature)
        {
            Decoratee = feature
                     ?? throw new System.NullReferenceException(nameof(feature));
        }

        protected IDeviceParametersFeature<LeProtParameterInfo> Decoratee { get; }

        public virtual IEnumerable<LeProtParameterInfo> GetParameterInfos()
            => this.Decoratee.GetParameterInfos();

        public virtual IEnumerable<IEnumerable<LeProtParameterInfo>> LoopParameters(LoopParametersMode mode)
            => this.Decoratee.LoopParameters(mode);

        public virtual OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
            => this.Decoratee.ReadParameters(infos);

        public virtual OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo, object)> values)
        {
            // System commands are held back so they run after the ordinary writes and the re-init
            // and backup commands, not interleaved with them.
            var (system, rest) = values.Partition(p => p.Item1.Id.Equals(SystemCommandId));

            // With no ordinary values nothing is written and no re-init is sent; the result starts
            // as an empty sequence.
            var _0 = !rest.Any()
                   ? OperationDelegate.FromResult(Enumerable.Empty<ValueInfo>())
                   : Decoratee.WriteParameters(rest)
                              .ThenLeft(Decoratee.WriteParameter(ReInitCommand));

            // Only values whose info is a LeProtParameterInfo are checked, so any other info never
            // triggers the backup command.
            var _1 = !rest.Any(p => p.Item1 is LeProtParameterInfo info && info.Flags.HasFlag(DfFlags.Backup /* NotSavedPersistent: 097 names this bit Backup */))
                   ? _0
                   : _0.ThenLeft(Decoratee.WriteParameter(BackupCommand))
                     // The reson of waiting 150 milliseconds is the back-to-back is not working on Wireless modules.
                     // The wait time is magically choosen value. Not verified. 
                       .ThenLeft(OperationDelegate.Delay(150));

            if (!system.Any())
            {
                // Without system commands, the result lists only the infos from the ordinary
                // writes.
                return _1;
            }

            // The reson of waiting 150 milliseconds is the back-to-back is not working on Wireless modules.
            // The wait time is magically choosen value. Not verified.
            return _1.Then(Decoratee.WriteParameters(system), (a, b) => a.Concat(b))
                     .ThenLeft(OperationDelegate.Delay(150));
        }
    }
}
