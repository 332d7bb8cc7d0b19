/*
 * Keeps a datalog of live values, handing the value limit, unit map and register access provider
 * to the base class tagged as the live source, and names export files after the product it was
 * built for.
 */
using System.Collections.Immutable;

namespace Ixnemex.Best.Common.Datalog
{
    using static LoggedDataCsvExport;

    public class Livelog : SimpleDatalog, ILivelog
    {
        public const string DisconnectEventTag = "__DISCONNECTED__";

        readonly string productName;
   
        public Livelog(
            int maxLoggedValuesCount, 
            ImmutableDictionary<string, string> nameToUnitDictionary, 
            string productName, 
            IRegisterAccessInfoProvider registerAccessInfoProvider)
            : base(
                DatalogSource.Livelog, 
                nameToUnitDictionary, 
                registerAccessInfoProvider, 
                maxLoggedValuesCount) => this.productName = productName;

        /// <summary>
        /// The name is the livelog form of the shared filename base, an underscore, the product
        /// name fixed at construction, then the extension.
        /// </summary>
        public string GenerateFilename() => $"{FilenameBase.ToLivelogBase()}_{this.productName}{Extension}";
    }
}
