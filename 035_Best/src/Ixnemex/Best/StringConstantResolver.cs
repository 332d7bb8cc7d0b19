/*
 * Turns a text id into display text by looking it up in resource managers, with an optional format
 * string wrapped around the result. When a project context exists, the managers that the extension
 * manager returns for that project's extension id are tried first. After them come the managers
 * added through RegisterResourceManager, in registration order. The first non-empty string wins;
 * if none is found, or the lookup throws, the id itself is returned, formatted the same way.
 */
using System.Resources;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Logging;

using Microsoft.Extensions.Logging;

namespace Ixnemex.Best;

public class StringConstantResolver : IStringConstantResolver
{
    private readonly IExtensionManager _extensionManager;
    private readonly IProjectContextProvider _projectContextProvider;

    /// <summary>
    /// Registration order decides which manager wins when several hold the same id.
    /// </summary>
    private readonly List<ResourceManager> _resourceManagers = new();

    public StringConstantResolver(
        IExtensionManager extensionManager, 
        IProjectContextProvider projectContextProvider
    )
    {
        _extensionManager = extensionManager;
        _projectContextProvider = projectContextProvider;
    }

    private static readonly ILogger logger = ApplicationLogging.CreateLogger(nameof(StringConstantResolver));

    public void RegisterResourceManager(ResourceManager resourceManager)
    {
        if(resourceManager == null)
        {
            throw new ArgumentNullException(nameof(resourceManager));
        }
        // A manager already in the list is not added again, so repeated registration keeps its
        // first position.
        if (!_resourceManagers.Contains(resourceManager))
        {
            _resourceManagers.Add(resourceManager);
        }
    }

    /// <summary>
    /// A read-only view over the same list, not a copy, so later registrations show up in it.
    /// </summary>
    private IReadOnlyList<ResourceManager> _registeredResourceManagers => _resourceManagers;
    public string Resolve(string textId, string? stringFormat = null)
    {
        var resolvedId = textId;

        // If no textid is given do noting.
        if (string.IsNullOrEmpty(resolvedId))
        {
            // A null or empty id is returned unformatted, so a null id gives null.
            return resolvedId;
        }

        string? foundText;

        // Failures from the extension manager, from a resource lookup or from string.Format all
        // land in the catch below.
        try
        {
            // If a project is loaded
            if (_projectContextProvider.ProjectContext != null)
            {
                // Select the first string from extensions with the specified id.
                foundText = _extensionManager?.GetResourceManagers(_projectContextProvider.ProjectContext.ExtensionGuid)
                    .Select(x => x.GetString(resolvedId))
                    .FirstOrDefault(x => !string.IsNullOrEmpty(x));

                // If any string was found, return it.
                if (!string.IsNullOrEmpty(foundText))
                {
                    // The found text becomes argument {0}: format "Name: {0}" with found text
                    // "Pump" gives "Name: Pump". A format that is only whitespace is ignored.
                    return string.IsNullOrWhiteSpace(stringFormat) ? foundText : string.Format(stringFormat, foundText);
                }
            }

            // Select the first string from the registered resource managers with the specified id.
            foundText = _registeredResourceManagers
                .Select(x => x.GetString(resolvedId))
                .FirstOrDefault(x => !string.IsNullOrEmpty(x));

            // If any string was found, return it.
            return !string.IsNullOrEmpty(foundText) ? 
                (string.IsNullOrWhiteSpace(stringFormat) ? foundText : string.Format(stringFormat, foundText)) :
           (string.IsNullOrWhiteSpace(stringFormat) ? resolvedId : string.Format(stringFormat, resolvedId));

        } catch (Exception ex)
        {
            // After logging, control falls through to return the id as the text.
            logger.LogWarning("StringConstantResolver failed to resolve {textId}. Exception: {exception}", resolvedId, ex);
        }

        // Return the resolved id as the failover text.
          return (string.IsNullOrWhiteSpace(stringFormat) ? resolvedId : string.Format(stringFormat, resolvedId));

    }
}
