/*
 * Builds a ProductExtensionVersion record once, at construction. The record pairs the setup ID
 * string with the name and version of the assembly that contains this class. It is exported
 * through MEF as IProductExtensionVersionExtensionPoint, tagged with that same ID.
 */
using System;
using System.ComponentModel.Composition;
using System.Reflection;
using LFC202Support;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.LFC202
{
    /// <summary>
    /// Define an extension for the BEST product. One file per product
    /// </summary>
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", SetupIds.AsString)] // Important
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        public ProductExtensionVersionExtensionPoint()
        {
            string ModuleId = SetupIds.AsString;
            string ModuleName = GetAssemblyName();
            // Any null along this chain gives a null version instead of throwing an exception.
            Version SubVersion = Assembly.GetExecutingAssembly()?.GetName()?.Version;
            ProductExtensionVersion = new ProductExtensionVersion(ModuleId, ModuleName, SubVersion);
        }

        public ProductExtensionVersion ProductExtensionVersion { get; }

        static string? GetAssemblyName()
        {
            var assembly = Assembly.GetExecutingAssembly();
            return assembly?.GetName()?.Name;
        }
    }
}
