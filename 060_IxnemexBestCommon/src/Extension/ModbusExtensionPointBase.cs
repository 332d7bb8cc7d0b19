/*
 * Defines the default Modbus extension point. It reports no Modbus communication and no custom
 * content for any view, and it returns null content and no documentation. Subclasses override only
 * what they support.
 */
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Extension;

public abstract class ModbusExtensionPointBase : IModbusExtensionPoint
{
    public virtual byte[] GetCustomModbusContent(ViewId view)
    {
        return null;
    }

    public virtual bool HasCustomModbusContent(ViewId view)
    {
        return false;
    }

    public virtual bool GetHasModbusCommunication()
    {
        return false;
    }

    public virtual Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string languageCode)
    {
        // Returns an already completed, empty result for every language code.
        return Task.FromResult(Enumerable.Empty<(string name, byte[] content)>());
    }
}
