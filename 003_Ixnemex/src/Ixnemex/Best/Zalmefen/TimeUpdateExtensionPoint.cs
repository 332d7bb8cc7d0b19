/*
 * Exports a class through System.ComponentModel.Composition so that a container can supply it
 * wherever ITimeUpdateExtensionPoint is imported. UpdateTime takes one timestamp and then visits
 * six register keys in a fixed order. For each key it looks up a numeric register in the project
 * context and writes one value into it. The six blocks share only the timestamp, so reordering
 * them changes which readers see any change an earlier reader makes to it.
 */
using System;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

using System.ComponentModel.Composition;

using Ixnemex.Core.Extensions;
using Ixnemex.Core.Models;
namespace Ixnemex.Best.Zalmefen
{
    /// <summary>
    /// The export contract is the interface type, and the ExtensionGuid metadata is attached to
    /// that export alongside it.
    /// </summary>
    [Export(typeof(ITimeUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    class TimeUpdateExtensionPoint : ITimeUpdateExtensionPoint
    {
        /// <summary>
        /// No constructor is marked ImportingConstructor, so composition creates the class through
        /// this public parameterless constructor.
        /// </summary>
        public TimeUpdateExtensionPoint()
        {
        }

        /// <summary>
        /// Writes six registers, read from the same keys that TransferExtensionPoint clears. If a
        /// register is absent it is skipped without error. When ExposedHolder91 is false, NaN is
        /// written in place of an elapsed value.
        /// </summary>
        public void UpdateTime(IProjectContext projectContext)
        {
            // The time is read once and handed by ref to every reader, so all six registers start
            // from one instant. A reader that changes it alters what every later reader sees.
            System.DateTime now = InstanceHolder099.Invoke();

            {
                // The register lookup and the flag are evaluated again in every block instead of
                // once, so each write reflects the context as it stands at that block.
                Ixnemex.Core.Models.RegisterNumeric register = CapabilityMarker056.Apply(projectContext).SafeGetRegister<Ixnemex.Core.Models.RegisterNumeric>(StringTable.ReadString(6183));
                if (register != null)
                {
                    // The conditional operator calls the reader only when the flag is true, so on
                    // false no reader runs and the shared now reaches the next block unchanged by
                    // this one.
                    SingletonHolder122.Apply(register, ExposedHolder91.Apply(projectContext) ? InternalHolder44.Invoke(ref now) : Double.NaN);
                }
            }
            {
                Ixnemex.Core.Models.RegisterNumeric register = CapabilityMarker056.Apply(projectContext).SafeGetRegister<Ixnemex.Core.Models.RegisterNumeric>(StringTable.ReadString(5564));
                if (register != null)
                {
                    SingletonHolder122.Apply(register, ExposedHolder91.Apply(projectContext) ? ElapsedMinutesReader.Invoke(ref now) : Double.NaN);
                }
            }
            {
                Ixnemex.Core.Models.RegisterNumeric register = CapabilityMarker056.Apply(projectContext).SafeGetRegister<Ixnemex.Core.Models.RegisterNumeric>(StringTable.ReadString(5587));
                if (register != null)
                {
                    SingletonHolder122.Apply(register, ExposedHolder91.Apply(projectContext) ? HistorySentinel.Invoke(ref now) : Double.NaN);
                }
            }
            {
                Ixnemex.Core.Models.RegisterNumeric register = CapabilityMarker056.Apply(projectContext).SafeGetRegister<Ixnemex.Core.Models.RegisterNumeric>(StringTable.ReadString(5606));
                if (register != null)
                {
                    SingletonHolder122.Apply(register, ExposedHolder91.Apply(projectContext) ? ElapsedDaysReader.Invoke(ref now) : Double.NaN);
                }
            }
            {
                Ixnemex.Core.Models.RegisterNumeric register = CapabilityMarker056.Apply(projectContext).SafeGetRegister<Ixnemex.Core.Models.RegisterNumeric>(StringTable.ReadString(6206));
                if (register != null)
                {
                    SingletonHolder122.Apply(register, ExposedHolder91.Apply(projectContext) ? ElapsedWeeksReader.Invoke(ref now) : Double.NaN);
                }
            }
            {
                Ixnemex.Core.Models.RegisterNumeric register = CapabilityMarker056.Apply(projectContext).SafeGetRegister<Ixnemex.Core.Models.RegisterNumeric>(StringTable.ReadString(6227));
                if (register != null)
                {
                    // This is the last block, so any change this reader makes to now reaches no
                    // other register.
                    SingletonHolder122.Apply(register, ExposedHolder91.Apply(projectContext) ? CapabilityMarker091.Invoke(ref now) : Double.NaN);
                }
            }
        }
    }
}
