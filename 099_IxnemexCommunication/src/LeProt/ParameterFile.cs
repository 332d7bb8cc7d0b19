/*
 * Converts between an XML parameter file and LeProtParameterInfo arrays, plus a table of numbered
 * info items. Save writes a root that carries a fixed finger-print attribute, the info items built
 * from a NUL-separated id=value string, and one parameter element per entry. Load accepts a file
 * only if that finger-print matches, and LoadIxnemexInfo reads the info items back into a
 * dictionary. Read failures are reported and yield an empty, partial or null result rather than an
 * exception, while Save reports and rethrows as CommunicationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Ixnemex.Core.Data;
using Ixnemex.Communication.Utilities;

namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Reads and writes the XML parameter file whose root is &lt;ixnemex&gt; with a
    /// &lt;communication&gt; child holding optional &lt;lodaminfo&gt; and &lt;parameters&gt;
    /// sections.
    /// </summary>
    public static class ParameterFile
    {
        /// <summary>
        /// Written by Save and required by Load, which compares it ignoring case. The field is
        /// public and writable, so changing it changes both which files Load accepts and what Save
        /// writes.
        /// </summary>
        public static Guid FingerPrint = new Guid("DF4F778C-1549-4C1D-A504-6F0C69A615E5");

        /// <summary>
        /// Returns a dictionary keyed by short info id. Any failure, such as a missing file or
        /// wrong root, is reported and returns whatever entries were added before it, so callers
        /// get an empty dictionary rather than an exception.
        /// </summary>
        public static Dictionary<int, string> LoadIxnemexInfo(string xmlFileName)
        {
            var ixnemexInfo = new Dictionary<int, string>();
            try
            {
                var xDocument = XDocument.Load(xmlFileName);
                // The root name is compared ignoring case, but Load later looks the root up as
                // exactly "ixnemex" for the finger-print.
                if (xDocument.Root == null || string.Compare(xDocument.Root.Name.ToString(), "ixnemex", StringComparison.OrdinalIgnoreCase) != 0)
                    throw new XmlException("Invalid parameter file (root element is not <ixnemex>).");
                var xCommunication = xDocument.Root.Element("communication");
                if (xCommunication == null)
                    throw new XmlException("Invalid parameter file (<communication> element is missing).");
                var xLodaminfo = xCommunication.Element("lodaminfo");
                if (xLodaminfo != null)
                {
                    var ixnemexInfoList = from infoitem in xLodaminfo.Elements("infoitem") select infoitem;
                    foreach (var lInfo in ixnemexInfoList)
                    {
                        short id;
                        // Ids that do not parse as a short are skipped. A repeated id makes Add
                        // throw, and an infoitem without an id attribute throws too; either one
                        // ends the loop through the catch, keeping only the earlier items.
                        if (short.TryParse(lInfo.Attribute("id").Value, out id))
                            ixnemexInfo.Add(id, lInfo.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
            }
            return ixnemexInfo;
        }

        /// <summary>
        /// Returns null when the finger-print does not match or on any error, and an empty array
        /// when the file has no parameters section.
        /// </summary>
        public static LeProtParameterInfo[] Load(string xmlFileName)
        {
            var parameterInfoList = new List<LeProtParameterInfo>();
            LeProtParameterInfo[] parameterInfoArray = null;
            try
            {
                var xDocument = XDocument.Load(xmlFileName);
                if (xDocument.Root == null || string.Compare(xDocument.Root.Name.ToString(), "ixnemex", StringComparison.OrdinalIgnoreCase) != 0)
                    throw new XmlException("Invalid parameter file (root element is not <ixnemex>).");
                var att = xDocument.Element("ixnemex")?.Attribute("finger-print")?.Value;
                // A missing attribute leaves att null, which never compares equal, so such files
                // are rejected the same way as a wrong finger-print.
                if (string.Compare(FingerPrint.ToString(), att, StringComparison.InvariantCultureIgnoreCase) != 0)
                    return null;
                var xCommunication = xDocument.Root.Element("communication");
                if (xCommunication == null)
                    throw new XmlException("Invalid parameter file (<communication> element is missing).");
                var xParameters = xCommunication.Element("parameters");
                if (xParameters != null)
                {
                    var variableInfoList = from parameter in xParameters.Elements("parameter") select parameter;
                    foreach (var vInfo in variableInfoList)
                    {
                        var name = vInfo.ParseString("name");
                        // Type and flags must be valid enum names; one value Enum.Parse cannot
                        // read throws, and the whole load then returns null.
                        var type = (ParameterType)Enum.Parse(typeof(ParameterType), vInfo.ParseString("type"));
                        var format = LeProtParameterInfo.ParseFormat(vInfo.ParseString("format"));
                        var valueSize = vInfo.ParseInt("value_size");
                        var index = vInfo.Element("index");
                        // Group and parameter come from the nested index element, matching the
                        // layout Save writes.
                        var group = index.ParseInt("group");
                        var parameter = index.ParseInt("parameter");
                        var flags = (DfFlags)Enum.Parse(typeof(DfFlags), vInfo.ParseString("flags"));
                        var accessLevelR = vInfo.ParseByte("accessread", false);
                        var accessLevelW = vInfo.ParseByte("accesswrite", false);
                        var minValue = vInfo.ParseDouble("minvalue", false);
                        var maxValue = vInfo.ParseDouble("maxvalue", false);
                        var defaultValue = vInfo.ParseDouble("defaultvalue", false);
                        var scaling = vInfo.ParseUInt("scaling", false);
                        var bcd = vInfo.ParseBool("bcdencoded", false);
                        parameterInfoList.Add(new LeProtParameterInfo(name, new ParameterIndex(group, parameter), type, format, valueSize, flags,
                                             accessLevelR, accessLevelW, minValue, maxValue, defaultValue, scaling, bcd));
                    }
                }
                // Only reached when every element parsed, so a partial list is never returned.
                parameterInfoArray = parameterInfoList.ToArray();
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
            }
            return parameterInfoArray;
        }

        /// <summary>
        /// Writes the whole file at once after creating its folder. ixnemexInfo is a NUL-separated
        /// list of id=value pairs: for example, the pairs 1=A and 2=B joined by a NUL character
        /// become two infoitem elements with ids 1 and 2.
        /// </summary>
        internal static void Save(string xmlFileName, string ixnemexInfo, LeProtParameterInfo[] parameters)
        {
            try
            {
                FileUtility.EnsureFolderExist(FileUtility.GetFolder(xmlFileName));
                XElement xIxnemexInfoList = null;
                if (!string.IsNullOrEmpty(ixnemexInfo))
                {
                    var ixnemexInfoArray = ixnemexInfo.Split(new[] { "\0" }, StringSplitOptions.RemoveEmptyEntries);
                    xIxnemexInfoList = new XElement("lodaminfo");
                    foreach (var lInfo in ixnemexInfoArray)
                    {
                        var parsed = lInfo.Split(new[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                        // Pairs that do not split into exactly two parts are dropped: "a=b=c"
                        // gives three parts, and "a=" gives one because empty parts are removed.
                        if (parsed.Length == 2)
                        {
                            var xInfoItem = new XElement("infoitem");
                            xInfoItem.SetAttributeValue("id", parsed[0]);
                            xInfoItem.SetValue(parsed[1]);
                            xIxnemexInfoList.Add(xInfoItem);
                        }
                    }
                }
                var xParameter = new XElement("parameters");
                foreach (var parameter in parameters)
                {
                    var xVariable = new XElement("parameter");
                    // Id and Size are read through the ValueInfo type and stored as name and
                    // value_size, the elements Load reads back.
                    xVariable.Add(new XElement("name", ((ValueInfo)parameter).Id));
                    xVariable.Add(new XElement("type", parameter.DataType));
                    xVariable.Add(new XElement("format", LeProtParameterInfo.GetFormat(parameter.Format)));
                    xVariable.Add(new XElement("value_size", ((ValueInfo)parameter).Size));
                    xVariable.Add(new XElement("flags", parameter.Flags));
                    xVariable.Add(new XElement("accessread", parameter.AccessLevelRead));
                    xVariable.Add(new XElement("accesswrite", parameter.AccessLevelWrite));
                    // Optional values are written only when set, and bcdencoded only when true, so
                    // the file leaves these elements out instead of storing empty ones.
                    if (parameter.MinValue.HasValue)
                        xVariable.Add(new XElement("minvalue", parameter.MinValue));
                    if (parameter.MaxValue.HasValue)
                        xVariable.Add(new XElement("maxvalue", parameter.MaxValue));
                    if (parameter.DefaultValue.HasValue)
                        xVariable.Add(new XElement("defaultvalue", parameter.DefaultValue));
                    if (parameter.Scaling.HasValue)
                        xVariable.Add(new XElement("scaling", parameter.Scaling));
                    if (parameter.BcdEncoded)
                        xVariable.Add(new XElement("bcdencoded", parameter.BcdEncoded));
                    var xIndex = new XElement("index");
                    xIndex.Add(new XElement("group", parameter.Index.Group));
                    xIndex.Add(new XElement("parameter", parameter.Index.Parameter));
                    xVariable.Add(xIndex);
                    xParameter.Add(xVariable);
                }
                // A null info list is ignored as XElement content, so the lodaminfo section is
                // left out when no info string was given.
                var xCommunication = new XElement("communication", xIxnemexInfoList, xParameter);
                var xIxnemex = new XElement("ixnemex", new XAttribute("finger-print", FingerPrint.ToString()), xCommunication);
                // Any existing file is overwritten. Any failure here or above is reported and
                // rethrown as CommunicationException with the original message.
                var xDocument = new XDocument(new XDeclaration("1.0", "utf-8", "true"), xIxnemex);
                xDocument.Save(xmlFileName);
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
                throw new CommunicationException(ex.Message);
            }
        }
    }
}
