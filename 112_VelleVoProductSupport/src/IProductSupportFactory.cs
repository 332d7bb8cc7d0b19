/*
 * Contract for getting a product binder and a map of named factories that each open a disposable
 * parameter-definition stream.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using Ixnemex.Common;
using Ixnemex.ProductSupport.Product;

namespace VelleVo.ProductSupport
{
    public interface IProductSupportFactory
    {
        IProductBinder ProductBinder { get; }

        IImmutableDictionary<string, Func<IDisposable<Stream>>> CachedParamDefs { get; }
    }
}
