/*
 * Decorates a zipped data foundation resource embedded in the assembly of a supporting type.
 */
using System;
using Ixnemex.DataFoundation;

namespace Ixnemex.Best.CM_RC_01
{
    class InternalDataFoundationResource : DataFoundationResourceDecoratorBase
    {
        public InternalDataFoundationResource(IDataFoundationResource client) : base(client)
        {
        }

        public static InternalDataFoundationResource CreateFromInternalResource()
        {
            // Uses the string-table entry at offset 323 and cached package info.
            return new InternalDataFoundationResource(new DataFoundationZippedResource(Type.GetTypeFromHandle(SupportingTypeHandle.GetTypeHandle()).Assembly, ResourceStringTable.GetString(323), PackageInfoCache.CachedPackageInfo));
        }
    }
}
