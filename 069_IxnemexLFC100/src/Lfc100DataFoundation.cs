namespace Ixnemex.LFC100
{
  using System.Collections.Generic;
  using System.IO;
  using System.Reflection;

  /// <summary>
  /// Hands out embedded files from this assembly only, so the resources must be built into the same
  /// assembly as this class.
  /// </summary>
  public static class Lfc100DataFoundation
  {
    private const string DefaultProductName = "LFC100";
    private const string DeviceLogFileName = "Devicelog.xml";

    /// <summary>
    /// Gets the LELOC resource stream.
    /// </summary>
    /// <returns>
    /// Stream that represents the embedded LELOC file from this assembly.
    /// </returns>
    public static Stream LelocResourceStream()
    {
      return EmbeddedResource(LelocResourceName);
    }

    /// <summary>
    /// Gets the DEVICELOG resource stream.
    /// </summary>
    /// <returns>
    /// Stream that represents the embedded DEVICELOG file from this assembly.
    /// </returns>
    public static Stream DeviceLogResourceStream()
    {
      return EmbeddedResource(DeviceLogResourceName);
    }

    /// <summary>
    /// Internal surface to allow us to write unit tests...
    /// </summary>
    /// <returns>
    /// A list of the embedded resources from this assembly.
    /// </returns>
    public static IEnumerable<string> EmbeddedResourceNames()
    {
      // Names come back exactly as stored in the manifest, including the namespace prefix the
      // build gives them.
      return Assembly.GetExecutingAssembly().GetManifestResourceNames();
    }

    /// <summary>
    /// Internal surface to allow us to write unit tests...
    /// </summary>
    /// <param name="resourceName">
    /// Name of the resource to return a stream for.
    /// </param>
    /// <returns>
    /// Stream that represents embedded resources from this assembly.
    /// </returns>
    public static Stream EmbeddedResource(string resourceName)
    {
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      // Returns null when no resource has this exact name, so callers must check the result before
      // reading. The caller owns the returned stream and must dispose it.
      return executingAssembly.GetManifestResourceStream(resourceName);
    }

    /// <summary>
    /// Gets the embedded LELOC file name.
    /// </summary>
    private static string LelocResourceName
    {
      get
      {
        // Resolved on every access, so the name is never cached in this class.
        return Support.StringResources.ReadPackedString(151);
      }
    }

    /// <summary>
    /// Gets the embedded DEVICELOG file name.
    /// </summary>
    private static string DeviceLogResourceName
    {
      get
      {
        return Support.StringResources.ReadPackedString(240);
      }
    }
  }
}
