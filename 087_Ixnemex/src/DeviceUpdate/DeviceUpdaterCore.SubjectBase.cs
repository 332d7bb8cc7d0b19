using Ixnemex.Common;
// using Ixnemex.Common.Utils; (namespace declared nowhere in the suite)
using Ixnemex.Core.Models;
// using Ixnemex.Data.Models; (namespace declared nowhere in the suite)
// using Ixnemex.LFC.Core.Models; (namespace declared nowhere in the suite)
using Ixnemex.LFC.DeviceUpdate.BinFile;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
// using Ixnemex.LFC.DeviceUpdate.Properties; (namespace declared nowhere in the suite)
// using Ixnemex.Shared.Utils; (namespace declared nowhere in the suite)
using System.IO.Compression;

namespace DeviceUpdate
{
    /// <summary>
    /// Base for one step of an update run. Each step keeps the runner it was created with and
    /// reaches shared state through it.
    /// </summary>
    internal abstract class UpdateStepBase
    {
        protected UpdateStepBase(DeviceUpdateRunner context)
        {
            _context = context;
        }

        internal abstract string StepName { get; }

        protected DeviceUpdateRunner Context
        {
            get
            {
                return _context;
            }
        }

        /// <summary>
        /// Called before Execute. Steps that need no preparation keep this empty default.
        /// </summary>
        internal virtual void Initialize() { }

        internal abstract void Execute();

        private readonly DeviceUpdateRunner _context;
    }
}
