using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Collections.Generic;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt
{
	/// <summary>
	/// Reads and writes the XML parameter files rooted at &lt;ixnemex&gt;/&lt;communication&gt;,
	/// and rejects files whose finger-print attribute does not match FingerPrint.
	/// </summary>
	public static class ParameterFile
	{
        // This identifies the LeProt parameter format.
        // Do not change this.
        public static Guid FingerPrint = new Guid("DF4F778C-1549-4C1D-A504-6F0C69A615E5");

        /// <summary>
        /// The file is opened read-only with FileMode.Open, so a missing file throws here rather
        /// than yielding an empty dictionary.
        /// </summary>
        public static Dictionary<int, string> LoadIxnemexInfo(string xmlFileName)
        {
            // Only opening the file can throw out of this method, because parse and structure
            // errors are swallowed inside the Stream overload; the stream is disposed once that
            // overload returns.
            using (var fs = File.Open(xmlFileName, FileMode.Open, FileAccess.Read))
                return LoadIxnemexInfo(fs);
        }

        /// <summary>
        /// Every failure yields an empty dictionary instead of an exception, as does a file with no
        /// &lt;lodaminfo&gt;. Failures include unreadable XML, a wrong root, a missing
        /// &lt;communication&gt;, an &lt;infoitem&gt; without an id attribute, and two items that
        /// resolve to the same id.
        /// </summary>
        public static Dictionary<int, string> LoadIxnemexInfo(Stream projectInfoStream)
        {
            try
            {
                var xmlDoc = XDocument.Load(projectInfoStream);

                // The root name is compared case-insensitively, so <Ixnemex> is accepted as well.
                if (xmlDoc.Root == null || String.Compare(xmlDoc.Root.Name.ToString(), "ixnemex", StringComparison.OrdinalIgnoreCase) != 0)
                    throw new XmlException("Invalid parameter file (root element is not <ixnemex>).");

                var communicationElement = xmlDoc.Root.Element("communication");
                if (communicationElement == null)
                    throw new XmlException("Invalid parameter file (<communication> element is missing).");

                var lodaminfoElement = communicationElement.Element("lodaminfo");
                if (lodaminfoElement != null)
                {
                    // The query is lazy, so a missing id attribute throws NullReferenceException
                    // only when the foreach below enumerates it, and the catch turns the whole
                    // result into an empty dictionary.
                    var query =
                        from infoItem in lodaminfoElement.Elements("infoitem")
                        select new { Key = infoItem.Attribute("id").Value, Value = infoItem.Value };

                    var list = new List<KeyValuePair<int, string>>();
                    foreach (var q in query)
                    {
                        // Ids are parsed as a short even though the key type is int, so an id is
                        // skipped when it is non-numeric or outside -32768..32767. For example,
                        // "12" becomes key 12 while "40000" or "abc" is silently dropped.
                        short index;
                        if (short.TryParse(q.Key, out index))
                            list.Add(new KeyValuePair<int, string>(index, q.Value));
                    }
                    // ToDictionary throws on a repeated key, for example ids "1" and "01" both
                    // parsing to 1. The catch below then returns an empty dictionary rather than a
                    // partial one.
                    return list.ToDictionary(x => x.Key, x => x.Value);
                }
            }
            catch (Exception)
            {
            }

            // Reached after any caught exception and also when <lodaminfo> is absent.
            return new Dictionary<int, string>();
        }

        /// <summary>
        /// Opening the file and parsing the XML happen outside DeserializeParameterInfo's try
        /// block, so a missing file or malformed XML throws from here instead of returning null.
        /// </summary>
        public static LeProtParameterInfo[] Load(string xmlFileName)
		{
		    using (var fs = File.OpenRead(xmlFileName))
                return DeserializeParameterInfo(XDocument.Load(fs));
		}

		/// <summary>
		/// All-or-nothing: the result is null on a fingerprint mismatch, a missing
		/// &lt;parameters&gt; element, a repeated parameter Id, or any exception (including one
		/// from CreateParameter). Otherwise it is every parameter in document order.
		/// </summary>
		public static LeProtParameterInfo[] DeserializeParameterInfo(XDocument xmlDoc)
		{
			var list = new List<LeProtParameterInfo>();

		    try
		    {
		        if (xmlDoc.Root == null || String.Compare(xmlDoc.Root.Name.ToString(), "ixnemex", StringComparison.OrdinalIgnoreCase) != 0)
		            throw new XmlException("Invalid parameter file (root element is not <ixnemex>).");

                // Element("ixnemex") is looked up by exact case, so a root named with other
                // casing passes the check above but yields a null fingerprint here and the file is
                // rejected.
                String fingerPrint = xmlDoc.Element("ixnemex")?.Attribute("finger-print")?.Value;
                // The GUID text is compared ignoring case, so upper- and lower-case forms both
                // match. A missing attribute gives null, which never compares equal, so such a
                // file is rejected.
                if (String.Compare(FingerPrint.ToString(), fingerPrint, StringComparison.OrdinalIgnoreCase) != 0)
		            return null;

		        var communicationElement = xmlDoc.Root.Element("communication");
		        if (communicationElement == null)
		            throw new XmlException("Invalid parameter file (<communication> element is missing).");

		        var parametersElement = communicationElement.Element("parameters");
		        // Without a <parameters> element control falls through to the final return null,
		        // not to an empty array.
		        if (parametersElement != null)
		        {
		            foreach (var parameterElement in parametersElement.Elements("parameter"))
		            {
		                var newparameter = CreateParameter(parameterElement);
		                // Each new parameter is checked against all earlier ones, so one repeated
		                // Id discards the whole file; the scan is linear per element.
		                if (list.Any(p => p.Id == newparameter.Id))
		                    return null;

		                list.Add(newparameter);
		            }

		            return list.ToArray();
		        }
            }
            catch (Exception)
		    {
		    }

		    return null;

        }

	    /// <summary>
	    /// Reads child elements by name, so their order in the XML does not matter. Any exception
	    /// here, such as an unknown enum name, propagates to the catch in DeserializeParameterInfo
	    /// and makes the whole load return null.
	    /// </summary>
	    private static LeProtParameterInfo CreateParameter(XElement parameterElement)
        {			
			String name = XmlUtility.ParseString(parameterElement, "name");
			// Enum.Parse without the ignore-case flag is case-sensitive. It accepts either a
			// member name or its numeric text and throws ArgumentException for anything else.
			var type = (ParameterType) Enum.Parse(typeof (ParameterType), XmlUtility.ParseString(parameterElement, "type"));
			byte format = LeProtParameterInfo.ParseFormat(XmlUtility.ParseString(parameterElement, "format"));
			int valueSize = XmlUtility.ParseInt(parameterElement, "value_size");
			var indexElement = parameterElement.Element("index");
			int group = XmlUtility.ParseInt(indexElement, "group");
			int parameter = XmlUtility.ParseInt(indexElement, "parameter");
			var id = new ParameterIndex(group, parameter);
			// Enum.Parse also accepts a comma-separated list of member names here, combining their
			// values.
			var flags = (DfFlags)Enum.Parse(typeof (DfFlags), XmlUtility.ParseString(parameterElement, "flags")); 
			byte accessLevelRead = XmlUtility.ParseByte(parameterElement, "accessread", false);
			byte accessLevelWrite = XmlUtility.ParseByte(parameterElement, "accesswrite", false);
			double? minValue = XmlUtility.ParseDouble(parameterElement, "minvalue", false);
			double? maxValue = XmlUtility.ParseDouble(parameterElement, "maxvalue", false);
			double? defaultValue = XmlUtility.ParseDouble(parameterElement, "defaultvalue", false);
			uint? scaling = XmlUtility.ParseUInt(parameterElement, "scaling", false);
			bool bcdEncoded = XmlUtility.ParseBool(parameterElement, "bcdencoded", false);
			return new LeProtParameterInfo(name, id, type, format, valueSize, flags, accessLevelRead, accessLevelWrite, minValue, maxValue, defaultValue, scaling, bcdEncoded);
        }

		/// <summary>
		/// Writes the layout DeserializeParameterInfo reads back; ixnemexInfo is a list of
		/// "id=value" pairs separated by NUL characters, e.g. "1=abc\02=def" gives two infoitems.
		/// </summary>
		internal static XDocument SerializeParameterInfo(string ixnemexInfo, LeProtParameterInfo[] parameters)
		{
		    // Any exception, including a null parameters array reaching the foreach, makes this
		    // method return null.
		    try
		    {
		        XElement lodaminfoElement = null;

                // Null or empty info produces no <lodaminfo> element at all.
                if (!String.IsNullOrEmpty(ixnemexInfo))
                {
                    // RemoveEmptyEntries drops empty pairs, so "1=a\0\02=b\0" still gives exactly
                    // two pairs.
                    var keyValues = ixnemexInfo.Split(new[] { "\0" }, StringSplitOptions.RemoveEmptyEntries);

                    lodaminfoElement = new XElement("lodaminfo");
                    foreach (var keyValue in keyValues)
                    {
                        // RemoveEmptyEntries also collapses empty sides, so a pair is kept only
                        // when it splits into exactly two parts. "1=abc" is kept, while "1=a=b"
                        // (three parts), "1=" and "=abc" (one part each) are dropped; values
                        // containing '=' therefore cannot be stored.
                        var split = keyValue.Split(new[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length == 2)
                        {
                            var element = new XElement("infoitem");
                            // The id is written as text unchanged, and LoadIxnemexInfo later skips
                            // any id that does not parse as a short.
                            element.SetAttributeValue("id", split[0]);
                            element.SetValue(split[1]);
                            lodaminfoElement.Add(element);
                        }
                    }
                }

                var parametersElement = new XElement("parameters");
		        foreach (var parameter in parameters)
		        {
		            var parameterElement = new XElement("parameter");
		            parameterElement.Add(new XElement("name", parameter.Id));
		            parameterElement.Add(new XElement("type", parameter.DataType));
		            parameterElement.Add(new XElement("format", LeProtParameterInfo.GetFormat(parameter.Format)));
		            parameterElement.Add(new XElement("value_size", parameter.Size));
		            parameterElement.Add(new XElement("flags", parameter.Flags));
		            parameterElement.Add(new XElement("accessread", parameter.AccessLevelRead));
		            parameterElement.Add(new XElement("accesswrite", parameter.AccessLevelWrite));
		            // Optional values are emitted only when set, so an unset value produces no
		            // element rather than an empty one.
		            if (parameter.MinValue.HasValue)
		                parameterElement.Add(new XElement("minvalue", parameter.MinValue));
		            if (parameter.MaxValue.HasValue)
		                parameterElement.Add(new XElement("maxvalue", parameter.MaxValue));
		            if (parameter.DefaultValue.HasValue)
		                parameterElement.Add(new XElement("defaultvalue", parameter.DefaultValue));
		            if (parameter.Scaling.HasValue)
		                parameterElement.Add(new XElement("scaling", parameter.Scaling));
		            // <bcdencoded> is written only when true; a false value leaves the element
		            // out.
		            if (parameter.BcdEncoded)
		                parameterElement.Add(new XElement("bcdencoded", parameter.BcdEncoded));

		            // <index> is appended after the other children; this is harmless because the
		            // reader looks elements up by name.
		            var indexElement = new XElement("index");
		            indexElement.Add(new XElement("group", parameter.Index.Group));
		            indexElement.Add(new XElement("parameter", parameter.Index.Parameter));
		            parameterElement.Add(indexElement);

		            parametersElement.Add(parameterElement);
		        }

                // A null lodaminfoElement is ignored by the XElement constructor, so no empty
                // <lodaminfo> is written when ixnemexInfo is empty.
                var communicationElement = new XElement("communication", lodaminfoElement, parametersElement);
		        // Guid.ToString() writes the lower-case hyphenated form; DeserializeParameterInfo
		        // compares it ignoring case, so files written here pass its fingerprint check.
		        var ixnemexElement = new XElement("ixnemex", new XAttribute("finger-print", FingerPrint.ToString()), communicationElement);
                var document = new XDocument(new XDeclaration("1.0", "utf-8", "true"), ixnemexElement);
                return document;
            }
            catch (Exception)
		    {
            }

		    return null;
		}
    }

    /// <summary>
    /// Mutable group/parameter pair that CreateParameter builds from the &lt;index&gt; element and
    /// SerializeParameterInfo writes back through parameter.Index.
    /// </summary>
    public struct ParameterIndex
    {
        public int Group, Parameter;

        public ParameterIndex(int group, int parameter)
        {
            this.Group = group;
            this.Parameter = parameter;
        }
    }

    internal static class ParameterToggles
    {
        /// <summary>
        /// The outer key is the toggle kind and the inner dictionary maps a numeric code to its
        /// display name. It is filled only by the static constructor, which the runtime runs once
        /// before first use, and only read afterwards.
        /// </summary>
        static Dictionary<ParameterToggle ,Dictionary<double, string>> Toggles;

        /// <summary>
        /// A code repeated within one toggle makes AddToggleValue throw, which surfaces as a
        /// TypeInitializationException on the class's first use. New entries therefore need a code
        /// that is unique within their toggle; names may repeat.
        /// </summary>
        static ParameterToggles()
        {
	        Toggles = new Dictionary<ParameterToggle, Dictionary<double, string>>();

            AddToggleValue(ParameterToggle.ToggleOn, 0, "Off");
            AddToggleValue(ParameterToggle.ToggleOn, 1, "On");

            AddToggleValue(ParameterToggle.ToggleRun, 0, "Stop");
            AddToggleValue(ParameterToggle.ToggleRun, 1, "Start");

            AddToggleValue(ParameterToggle.ToggleSpeed, 0, "Off");
            AddToggleValue(ParameterToggle.ToggleSpeed, 1, "Low");
            AddToggleValue(ParameterToggle.ToggleSpeed, 2, "High");
            AddToggleValue(ParameterToggle.ToggleSpeed, 3, "Alarm");

            AddToggleValue(ParameterToggle.ToggleReset, 0, "Power loss");
            AddToggleValue(ParameterToggle.ToggleReset, 1, "Unknown");
            AddToggleValue(ParameterToggle.ToggleReset, 2, "Watchdog");
            AddToggleValue(ParameterToggle.ToggleReset, 3, "Software");
            AddToggleValue(ParameterToggle.ToggleReset, 4, "User");
            AddToggleValue(ParameterToggle.ToggleReset, 5, "Brown out");

            AddToggleValue(ParameterToggle.ToggleTrue, 0, "False");
            AddToggleValue(ParameterToggle.ToggleTrue, 1, "True");

            AddToggleValue(ParameterToggle.ToggleStart, 0, "Stop");
            AddToggleValue(ParameterToggle.ToggleStart, 1, "Start");

            AddToggleValue(ParameterToggle.ToggleYes, 0, "No");
            AddToggleValue(ParameterToggle.ToggleYes, 1, "Yes");

            AddToggleValue(ParameterToggle.ToggleAlarmState, 0, "Clear");
            AddToggleValue(ParameterToggle.ToggleAlarmState, 1, "Inactive");
            AddToggleValue(ParameterToggle.ToggleAlarmState, 2, "Active");
            AddToggleValue(ParameterToggle.ToggleAlarmState, 3, "Set");

            AddToggleValue(ParameterToggle.ToggleAlarmSeverity, 0, "None");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverity, 1, "Log");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverity, 2, "Event");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverity, 3, "Info");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverity, 4, "Warning");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverity, 5, "Critical");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverity, 6, "Fault");

            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 0, "None");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 1, "Log");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 2, "Event");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 3, "Info");
            // Four codes share the empty name: GetName returns "" for codes 4 through 7, and
            // GetNumber with "" returns only one of them.
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 4, "");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 5, "");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 6, "");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 7, "");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 8, "Warning");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 16, "Critical");
            AddToggleValue(ParameterToggle.ToggleAlarmSeverityBit, 32, "Fault");

            AddToggleValue(ParameterToggle.ToggleAlarmReset, 0, "NA");
            AddToggleValue(ParameterToggle.ToggleAlarmReset, 1, "Auto");
            AddToggleValue(ParameterToggle.ToggleAlarmReset, 2, "Timer");
            AddToggleValue(ParameterToggle.ToggleAlarmReset, 3, "Extern");
            AddToggleValue(ParameterToggle.ToggleAlarmReset, 4, "Restart");

            AddToggleValue(ParameterToggle.ToggleMonState, 0, "Off");
            AddToggleValue(ParameterToggle.ToggleMonState, 1, "Run");
            AddToggleValue(ParameterToggle.ToggleMonState, 2, "Warning");
            AddToggleValue(ParameterToggle.ToggleMonState, 3, "Alarm");

            AddToggleValue(ParameterToggle.ToggleEnvZone, 0, "Inside");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 1, "SucLowDisLow(1)");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 2, "SucLow(2)");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 3, "SucLowDisHigh(3)");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 4, "DisHigh(4)");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 5, "SucHighDisHigh(5)");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 6, "SucHigh(6)");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 7, "SucHighDisLow(7)");
            AddToggleValue(ParameterToggle.ToggleEnvZone, 8, "DisLow(8)");

            AddToggleValue(ParameterToggle.ToggleEnvStatus, 0, "Stopped");
            AddToggleValue(ParameterToggle.ToggleEnvStatus, 1, "Starting");
            AddToggleValue(ParameterToggle.ToggleEnvStatus, 2, "Running");
            AddToggleValue(ParameterToggle.ToggleEnvStatus, 3, "Stopping");
            AddToggleValue(ParameterToggle.ToggleEnvStatus, 4, "Warning - inside envelope");
            AddToggleValue(ParameterToggle.ToggleEnvStatus, 5, "Critical -outside envelope");
            AddToggleValue(ParameterToggle.ToggleEnvStatus, 6, "Fault");

            AddToggleValue(ParameterToggle.ToggleLowHigh, 0, "Low");
            AddToggleValue(ParameterToggle.ToggleLowHigh, 1, "High");

            AddToggleValue(ParameterToggle.ToggleAppType_Choices, 0, "Undef");
            AddToggleValue(ParameterToggle.ToggleAppType_Choices, 1, "BootLoader");
            AddToggleValue(ParameterToggle.ToggleAppType_Choices, 2, "Application");

            AddToggleValue(ParameterToggle.ToggleComCmd_Choices, 0, "Ready");
            AddToggleValue(ParameterToggle.ToggleComCmd_Choices, 1, "ClearReply");
            AddToggleValue(ParameterToggle.ToggleComCmd_Choices, 2, "Program");
            AddToggleValue(ParameterToggle.ToggleComCmd_Choices, 5, "ResetCommToFactory");

            AddToggleValue(ParameterToggle.ToggleComCmdReply_Choices, 0, "None");
            AddToggleValue(ParameterToggle.ToggleComCmdReply_Choices, 2, "CfgProgDone");
            AddToggleValue(ParameterToggle.ToggleComCmdReply_Choices, 3, "CmdNotSupported");
            AddToggleValue(ParameterToggle.ToggleComCmdReply_Choices, 130, "CfgProdErr");
            // The name "CmdNotSupported" is used by several codes, so GetNumber for that name
            // returns only the first one the dictionary enumerates.
            AddToggleValue(ParameterToggle.ToggleComCmdReply_Choices, 131, "CmdNotSupported");
            AddToggleValue(ParameterToggle.ToggleComCmdReply_Choices, 132, "CmdNotSupported");
            AddToggleValue(ParameterToggle.ToggleComCmdReply_Choices, 143, "CmdNotSupported");

            AddToggleValue(ParameterToggle.ToggleComCfgStatus_Choices, 0, "CfgNotDirty");
            AddToggleValue(ParameterToggle.ToggleComCfgStatus_Choices, 1, "CfgDirty");

            // This table has no entry for code 0, so GetName(ToggleComBaudRate, 0) throws.
            AddToggleValue(ParameterToggle.ToggleComBaudRate, 1, "9600");
            AddToggleValue(ParameterToggle.ToggleComBaudRate, 2, "19200");
            AddToggleValue(ParameterToggle.ToggleComBaudRate, 3, "115200");
            AddToggleValue(ParameterToggle.ToggleComBaudRate, 129, "300");
            AddToggleValue(ParameterToggle.ToggleComBaudRate, 130, "1200");
            AddToggleValue(ParameterToggle.ToggleComBaudRate, 131, "4800");
            AddToggleValue(ParameterToggle.ToggleComBaudRate, 132, "38400");

            AddToggleValue(ParameterToggle.ToggleComParity_Choices, 0, "None");
            AddToggleValue(ParameterToggle.ToggleComParity_Choices, 1, "Even");
            AddToggleValue(ParameterToggle.ToggleComParity_Choices, 2, "Odd");

            AddToggleValue(ParameterToggle.ToggleParamErrCode, 0, "Ok");
            AddToggleValue(ParameterToggle.ToggleParamErrCode, 1, "Unknown parameter");
            AddToggleValue(ParameterToggle.ToggleParamErrCode, 2, "Readonly parameter");
            AddToggleValue(ParameterToggle.ToggleParamErrCode, 3, "Not writeable in this state");
            AddToggleValue(ParameterToggle.ToggleParamErrCode, 4, "Invalid datatype");
	        AddToggleValue(ParameterToggle.ToggleParamErrCode, 5, "Value out of range");
        }

        /// <summary>
        /// The code is looked up as an exact double. For ToggleOn, 1.0 gives "On" while 1.5 throws
        /// CommunicationException, and a toggle with no table throws the same way.
        /// </summary>
        internal static string GetName(ParameterToggle format, double value)
        {
			Dictionary<double, string> toggles;

	        Toggles.TryGetValue(format, out toggles);
	        if (toggles == null || !toggles.ContainsKey(value))
                throw new Core.CommunicationException("Unknown toggle value.");

            return toggles[value];
        }

		/// <summary>
		/// Name matching ignores case in the current culture, so "on" for ToggleOn gives 1. If the
		/// toggle has a table but no name matches, First throws InvalidOperationException and the
		/// integer fallback is not tried. The fallback applies only to toggles without a table:
		/// "42" gives 42, anything else gives a FormatException.
		/// </summary>
		internal static double GetNumber(ParameterToggle format, string value)
        {
			Dictionary<double, string> toggles;

		    if (Toggles.TryGetValue(format, out toggles))
		    {
		        return toggles.First(t => string.Equals(t.Value, value, StringComparison.CurrentCultureIgnoreCase)).Key;
            }

            int i;
		    if (int.TryParse(value, out i))
		    {
				return i;
			}

            throw new FormatException(string.Format("Toggle format {0} does not exist", format.ToString()));
		}

        /// <summary>
        /// Creates the inner dictionary the first time a toggle receives a value, then rejects a
        /// repeated code for that toggle.
        /// </summary>
        private static void AddToggleValue(ParameterToggle format, double value, string name)
        {
			Dictionary<double, string> toggles;

            Toggles.TryGetValue(format, out toggles);
            if (toggles == null)
            {
                toggles = new Dictionary<double, string>();
                Toggles[format] = toggles;
            }

            if (toggles.ContainsKey(value))
                throw new ArgumentException(String.Format("Toggle '{0}' already contains value {1} - '{2}'.", format, value, name));

            toggles[value] = name;
        }
    }


}
