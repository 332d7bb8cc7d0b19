namespace Ixnemex.Best.Common.Product;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
// using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite)
using Ixnemex.Core.Models;
using Ixnemex.Leloc;

using System.Text;
using System.Xml;
using System.Xml.Linq;


/// <summary>
/// A very basic implementation of <see cref="IProductSelectorExtensionPoint"/>. It implements only the members with no observable
/// dependencies.
/// </summary>
public abstract class ProductSelectorBase : IProductSelectorExtensionPoint
{
    /// <summary>
    /// It is recommended to store the given <see cref="IProjectContext"/> of the ProductCreated method in the derrived class.
    /// Usually it is needed anyway to generate the <see cref="GetFileName()"/> of the derived.
    /// </summary>
    protected IProjectContext? _projectContext;

    /// <summary>
    /// The observable choice chains, since a product config is tied to a specific setup too.
    /// </summary>
    public abstract IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices();

    /// <summary>
    /// The actual product config.
    /// </summary>
    public abstract Task<IProductConfig?> GetProductConfigAsync(string? forcedLanguageId, int setupId);

    /// <summary>
    /// Assembles a file name based on a timestamp and, if <see cref="ProductCreated(IProjectContext)"/> was called,
    /// the product name. Should be overriden.
    /// </summary>
    public virtual string GetFileName()
    {
        var fileName = new StringBuilder()
            .Append(DateTime.Now.ToString("yyyMMdd_HHmmss"));

        if (_projectContext is not null)
        {
            // The product name is appended only after ProductCreated has stored a context.
            fileName.AppendFormat(" {0}", GetProductName());
        }

        return fileName.ToString();
    }

    /// <summary>
    /// The current (last observed) name of the product.
    /// </summary>
    public virtual string GetProductName()
        => _projectContext?.ChoiceChain.First().Item.Name ?? string.Empty;

    /// <summary>
    /// Legacy product guids.
    /// </summary>
    public virtual IEnumerable<Choice<SetupItemDescription, Guid>> KnownLegacyProduct(Guid productGuid) => Enumerable.Empty<Choice<SetupItemDescription, Guid>>();

    /// <summary>
    /// Is called when the actual project context is created. Useful for creating <see cref="GetFileName()"/>.
    /// </summary>
    public virtual void ProductCreated(IProjectContext projectContext)
    {
        _projectContext = projectContext;
    }

    /// <summary>
    /// Finds a setup file by name in the setup assembly path and returns its XML content as a stream.
    /// </summary>
    /// <param name="contextRegistry">Is informed when the setup file exists.</param>
    /// <param name="name">File name to search for; a wildcard inserted before its extension also matches variants.</param>
    /// <returns>When the file exists, returns content as a stream.</returns>
    protected Stream? GetLelocStream(IContextRegistry contextRegistry, string? name = default)
    {
        if (name is not null)
        {
            // Matches the exact name plus variants with a wildcard before the first dot, e.g.
            // "setup.xml" also matches "setup_en.xml"; a name with no dot makes Insert throw.
            var ext = Directory.GetFiles(SetupAssemblyResolver.AssemblyPath, name, SearchOption.TopDirectoryOnly)
                .Concat(Directory.GetFiles(SetupAssemblyResolver.AssemblyPath, name.Insert(name.IndexOf('.'), "*"), SearchOption.TopDirectoryOnly));
            if (ext.Any())
            {
                contextRegistry.SetValue(ContextKnowns.CTX_SetupExists, true);

                // With no resolver, external entities in the DTD are not fetched while internal
                // ones still expand.
                var readerSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Parse,
                    XmlResolver = null
                };

                // When several files match, the first result is used, and the exact name comes
                // before any variant.
                using var reader = XmlReader.Create(ext.First(), readerSettings);
                var xDocument = XDocument.Load(reader);

                MemoryStream memoryStream = new();
                xDocument.Save(memoryStream);
                // Rewound so the caller reads from the start; the caller owns and disposes the
                // stream.
                var position = memoryStream.Seek(0, SeekOrigin.Begin);

                return memoryStream;

            }
        }


        return default;
    }
}
