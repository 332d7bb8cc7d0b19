using Ixnemex.Common.Prerequisites;
using System.Collections.Generic;
using System.IO;

namespace Ixnemex.Best.Common
{
    /// <summary>
    /// The identifier used by the <see cref="IDataFoundationResource.GetResourceNames(ResourceIdentifier)"/>, <see cref="IDataFoundationResource.GetResource(ResourceIdentifier, string, string)"/> and <see cref="IDataFoundationResource.GetResource(ResourceIdentifier, string)"/> methods to specify what type of resource to get.
    /// </summary>
    public enum ResourceIdentifier
    {
        /// <summary>
        /// Each member name doubles as the root directory name under DataFoundation, so the string
        /// overloads can take the name directly; renaming a member changes which folder is read.
        /// </summary>
        DeviceLog,
        /// <summary>
        /// Firmware resources sit several directory levels deep, nesting hardware and version
        /// folders before the file itself.
        /// </summary>
        Firmware,
        /// <summary>
        /// Modbus resources are keyed files directly under their root rather than grouped in
        /// version folders.
        /// </summary>
        Modbus,
        /// <summary>
        /// Appending a member here needs a matching root directory in the resource folder.
        /// </summary>
        ReleaseNote
    }

    /// <summary>
    /// An interface to implement access to the data foundation resource folders: the gneric <see cref="GetResource(string, string, string)">GetResource(string, ...)</see> and <see cref="GetResource(string, string)">GetResource(string, ...)</see> methods, and the typed <see cref="GetResource(ResourceIdentifier, string, string)">GetResource(ResourceIdentifier, ...)</see> and <see cref="GetResource(ResourceIdentifier, string)">GetResource(ResourceIdentifier, ...)</see> methods.
    /// <para>The resource files are collected in directories where the identifier is the name of the root directory and the name of the file together with an optional language postfix define the file name.</para>
    /// <para>A typical resource directory structure looks like this, where DeviceLog, Firmware and Modbus are identifiers:</para>
    /// <code>
    /// DataFoundation
    /// |-DeviceLog-+-1.0----------------------+-MotorLog-+-MotorLog.xml
    /// | |         | '-MotorLog.sv.xml        |
    /// | |         |                          +-Actuator-+-Actuator.xml
    /// | |         |                          | '-Actuator.sv.xml
    /// | |         |
    /// | '-...     |
    /// |
    /// |-Firmware--+-C1-+-1.0--+-SEi1-+-1.0--+-firmware.hex
    /// | |         | |         | '-1.1(WIP)+-firmware.hex
    /// | |         | |         |
    /// | |         | '-2.0     '-CMRC01-+-1.0--+-firmware.hex
    /// | |         |                    | '-1.1(WIP)+-firmware.hex
    /// | |         |                    |
    /// | |         '-2.0                '-CMSW01-+-1.0--+-firmware.hex
    /// | |                                       | '-1.1(WIP)+-firmware.hex
    /// | |
    /// | '-...     
    /// |
    /// |-Modbus----+-key_1
    /// | |         '-key_2+...
    /// | |
    /// | '-...     
    /// |-...
    /// </code>
    /// </summary>
    public interface IDataFoundationResource
    {
        /// <summary>
        /// Gets all resource names for language neutral resources matching the given identifier.
        /// </summary>
        /// <seealso cref="GetResourceNames(ResourceIdentifier)"/>
        IEnumerable<string> GetResourceNames(string identifier);

        /// <summary>
        /// Gets all resource names for language neutral resources matching the given
        /// <paramref name="identifier">identifier</paramref>.
        /// </summary>
        /// <param name="identifier">The type of resources to get from the data foundation resources.</param>
        IEnumerable<string> GetResourceNames(ResourceIdentifier identifier);

        /// <summary>
        /// Gets the language specific resource matching the given <paramref name="identifier">identifier</paramref>
        /// and <paramref name="version">version</paramref>.
        /// </summary>
        Stream GetResource(string identifier, string version, string preferredLanguage);

        /// <summary>
        /// Gets the language specific resource matching the given <paramref name="identifier">identifier</paramref>
        /// and <paramref name="version">version</paramref>.
        /// </summary>
        /// <param name="identifier">The type of resources to get from the data foundation resources.</param>
        Stream GetResource(ResourceIdentifier identifier, string version, string preferredLanguage);

        /// <summary>
        /// Gets the stream of a language neutral resource with the given <paramref name="resourceName">resource name</paramref>.
        /// </summary>
        /// <param name="identifier">The type of resources to get from the data foundation resources.</param>
        Stream GetResource(string identifier, string resourceName);

        /// <summary>
        /// Gets the stream of a language neutral resource with the given <paramref name="resourceName">resource name</paramref>.
        /// </summary>
        /// <param name="identifier">The type of resources to get from the data foundation resources.</param>
        Stream GetResource(ResourceIdentifier identifier, string resourceName);
    }
}
