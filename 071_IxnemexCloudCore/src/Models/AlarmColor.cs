/*
 * Five alarm colors numbered from Red as 0, so default(AlarmColor) is Red, not None.
 */
using Ixnemex.Cloud.Core.Surrogates;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models
{
    public enum AlarmColor { Red, Orange, Yellow, White, None }
}
