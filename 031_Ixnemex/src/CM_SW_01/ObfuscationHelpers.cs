using System;
using System.IO;

namespace Ixnemex.CM_SW_01
{
    // Small helpers the protected code of this assembly calls in place of plain casts, type
    // handles and constants.

    internal static class ParameterNumericAsCaster
    {
        internal static Ixnemex.Core.Models.ParameterNumeric AsParameterNumeric(Ixnemex.Core.Models.Parameter parameter) => parameter as Ixnemex.Core.Models.ParameterNumeric;
    }

    internal static class DataFoundationResourceHandle
    {
        /// <summary>
        /// The type whose assembly holds the embedded data foundation package.
        /// </summary>
        internal static RuntimeTypeHandle GetDataFoundationResourceHandle() => typeof(Ixnemex.CM_SW_01.DataFoundationResource).TypeHandle;
    }

    internal static class StreamHolder
    {
        /// <summary>
        /// No preset device log stream: the file on disk or the packaged one is used.
        /// </summary>
        internal static readonly Stream DefaultStream = null;
    }
}
