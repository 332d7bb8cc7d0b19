/*
 * Creates a protocol master over the demo transport, with its document storage in a .demo_storage
 * folder under the given root.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common;
using System.Collections.Immutable;
using System.IO;

namespace Ixnemex.ProductSupport.Demo
{
    public static class DemoHelper
    {
        public static IMaster<IDevice> Create(string storageRoot)
        {
            var storage = new DocumentStorage(Path.Combine(storageRoot, ".demo_storage"));
            return LeProtMaster.Create(new DemoTransport(), storage);
        }
    }
}
