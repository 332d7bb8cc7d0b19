/*
 * Exports, through MEF, one object holding a product string from the string table, a platform name
 * built from the executing assembly's name, and that assembly's version, all fixed at
 * construction.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using System;
using System.ComponentModel.Composition;
using System.Reflection;

namespace Ixnemex.Best.Zalmefen.LHV6E
{
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every read of ProductExtensionVersion
        /// returns the same instance.
        /// </summary>
        private readonly ProductExtensionVersion productExtensionVersion;

        public ProductExtensionVersion ProductExtensionVersion => this.productExtensionVersion;

        public  ProductExtensionVersionExtensionPoint()
        {
            var product = StringTable.ReadString(5335);
            // GetPlatformName reads the same executing assembly, so the name and the version
            // describe one assembly.
            string name = GetPlatformName();
            Assembly assembly = Assembly.GetExecutingAssembly();
            var version = assembly?.GetName()?.Version;
            this.productExtensionVersion = new ProductExtensionVersion(product, name, version);
        }

        private static string GetPlatformName()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            var name = assembly?.GetName()?.Name;
            // "Zalmefen" in the assembly name is swapped for the table string at offset 5324. A
            // null name stays null.
            return name?.Replace("Zalmefen", StringTable.ReadString(5324));
        }
    }
}
