using System;
using System.Reflection;
using Ixnemex.DataFoundation;

namespace Ixnemex.Best.SE_i1
{
    /// <summary>
    /// Wrapper class for the data foundation resource.
    /// </summary>
    internal class EmbeddedDataFoundationResource : DataFoundationResourceDecoratorBase
    {
        #region Creation

        /// <summary>
        /// Initializes a new instance of the <see cref="EmbeddedDataFoundationResource"/> class.
        /// </summary>
        /// <param name="client">The client instance to wrap.</param>
        public EmbeddedDataFoundationResource(IDataFoundationResource client)
            : base(client)
        {
        }

        #endregion

        #region Public Members
        /// <summary>
        /// Creates a new instance of the <see cref="EmbeddedDataFoundationResource"/> class based on one of the embedded resources,
        /// instead of one in a data foundation.
        /// </summary>
        /// <returns>The resource wrapping the embedded data.</returns>
        public static EmbeddedDataFoundationResource CreateFromInternalResource()
        {
            // The archive is read from the assembly that holds the type behind
            // ViewTypeHandleProvider, so the resource must be embedded in that assembly.
            return new EmbeddedDataFoundationResource(new DataFoundationZippedResource(Type.GetTypeFromHandle(ViewTypeHandleProvider.GetTypeHandle()).Assembly, StringTable.ReadPackedString(160), PackageInfoHolder.Package));
        }
        #endregion
    }
}
