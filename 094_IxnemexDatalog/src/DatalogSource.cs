using System;
using System.Linq;

//DatalogSource.cs
namespace Ixnemex.Datalog
{
    /// <summary>
    /// Enum to denote a <see cref="Datalog"/>s source: from devicelog or from livelog.
    /// </summary>
    public enum DatalogSource
    {
        /// <summary>
        /// Datalog's source is from device log.
        /// </summary>
        Devicelog,
        /// <summary>
        /// Datalog's source is from live log. 
        /// </summary>
        Livelog
    }
}
