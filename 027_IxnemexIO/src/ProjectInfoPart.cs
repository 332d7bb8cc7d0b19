/*
 * Reads and writes a project's setup XML. Save builds a "setup" document that holds format and
 * application metadata, the product, the time zone, a timestamp, and the actual and user values of
 * each parameter and register that has one, then writes it to a stream or file. Loading takes two
 * calls on the same parsed XDocument. LoadProjectSetup checks the root element and format version
 * and returns the header data as a ProjectSetup, whose LegacyFormat flag is then passed to
 * LoadProjectData. LoadProjectData writes the stored values back into the caller's Parameter and
 * Register objects, matched by id through FindById. It reads both the current "setup" layout and
 * an older "project" layout, translating element names, ids and some values for the older one.
 */
using Microsoft.Extensions.Logging;
using NodaTime;
using NodaTime.Text;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models;

namespace Ixnemex.IO
{
    public class ProjectInfoPart
    {
        /// <summary>
        /// Written into every saved file as projectversion. LoadProjectSetup accepts file numbers
        /// from LeastSupportedVersion up to this value, and rejects higher numbers with
        /// fileVersionNewer set.
        /// </summary>
        public const int Version = 9;
        public const int LeastSupportedVersion = 4;

        private static readonly ILogger log = ApplicationLogging.CreateLogger<ProjectInfoPart>();

        /// <summary>
        /// Removes every character outside the pattern's allowed ranges, replacing it with nothing,
        /// so the result can be shorter than the input. Save runs each free-text value and id
        /// through it before it goes into the XML.
        /// </summary>
        public static string CleanInvalidXmlChars(string text)
        {
            var re = "[^\x09\x0A\x0D\x20-\uD7FF\uE000-\uFFFD\x10000-x10FFFF]"; // XML 1.0
            text = Regex.Replace(text, re, "");
            return text;
        }

        /// <summary>
        /// Opens the file with FileMode.Create, so an existing file is truncated and overwritten.
        /// The file is disposed after the stream overload returns or throws.
        /// </summary>
        public static void Save(string xmlFileName, IEnumerable<Parameter> parameters, IEnumerable<Register> registers, 
                                  string appName, string appVersion, Guid productSelection, 
                                  string databaseVersion, string timezoneId, Instant instant, 
                                  string productExtensionGuid = null, string productExtensionVersion = null)
        {            
            using (var fileStream = new FileStream(xmlFileName, FileMode.Create))            
                Save(fileStream, parameters, registers, appName, appVersion, productSelection, databaseVersion, timezoneId, instant, productExtensionGuid, productExtensionVersion);
            
        }

        /// <summary>
        /// Builds the whole document in memory and then writes it in one Save call. Any exception
        /// thrown while building or writing is rethrown as an XmlException, with the original as
        /// the inner exception.
        /// </summary>
        public static void Save(Stream stream, IEnumerable<Parameter> parameters, IEnumerable<Register> registers,
                      string appName, string appVersion, Guid productSelection,
                      string databaseVersion, string timezoneId, Instant instant,
                      string productExtensionGuid = null, string productExtensionVersion = null)
        {            
            try
            {                                
                var xmlDoc = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                        new XElement("setup",
                            new XElement("projectversion", Version),
                            new XElement("version", CleanInvalidXmlChars(databaseVersion)),
                            new XElement("appname", CleanInvalidXmlChars(appName)),
                            new XElement("appversion", CleanInvalidXmlChars(appVersion)),
                            new XElement("productextensionguid", CleanInvalidXmlChars(productExtensionGuid ?? string.Empty)),
                            new XElement("productextensionversion", CleanInvalidXmlChars(productExtensionVersion ?? string.Empty)),
                            new XElement("product", productSelection),
                            new XElement("timezoneid", CleanInvalidXmlChars(timezoneId)),
                            new XElement("utcdatetime", instant.ToString()),
                            new XElement("parameters", SaveParameters(parameters)),
                            new XElement("registers", SaveRegisters(registers))                            
                            )
                    );                                                              

                xmlDoc.Save(stream);                
            }
            catch (Exception ex)
            {
                throw new System.Xml.XmlException("Error creating Project-XML file", ex);
            }
        }

        /// <summary>
        /// Yields zero, one or two child elements. A register with neither value yields nothing,
        /// which makes SaveRegisters drop it.
        /// </summary>
        private static IEnumerable<XElement> SaveRegisterValues(Register register)
        {
            if (register.HasActualValue)
            {
                yield return new XElement("actualvalue", CleanInvalidXmlChars(register.ActualValueFileString));
            }

            if (register.HasUserValue)
            {
                yield return new XElement("uservalue", CleanInvalidXmlChars(register.UserValueFileString));
            }
        }

        private static IEnumerable<XElement> SaveRegisters(IEnumerable<Register> registers)
        {            
            foreach (var r in registers)
            {
                var values = SaveRegisterValues(r);
                // Any() runs the iterator once to test for content, and the XElement constructor
                // runs it again, so the Has flags and file strings are read twice per register. An
                // element is emitted only if at least one value exists.
                if (values.Any())
                {
                    yield return new XElement("register", new XAttribute("id", CleanInvalidXmlChars(r.Id)), values);
                }
            }
        }

        /// <summary>
        /// Mirrors SaveRegisterValues for parameters, using the same actualvalue and uservalue
        /// names that LoadProjectData reads in the current layout.
        /// </summary>
        private static IEnumerable<XElement> SaveParameterValues(Parameter parameter)
        {
            if (parameter.HasActualValue)
            {
                yield return new XElement("actualvalue", CleanInvalidXmlChars(parameter.ActualValueFileString));
            }

            if (parameter.HasUserValue)
            {
                yield return new XElement("uservalue", CleanInvalidXmlChars(parameter.UserValueFileString));
            }
        }

        private static IEnumerable<XElement> SaveParameters(IEnumerable<Parameter> parameters)
        {            
            foreach (var p in parameters)
            {
                var values = SaveParameterValues(p);
                if (values.Any())
                {
                    // For example, a parameter with only a user value becomes a parameter element
                    // with its id attribute and a single uservalue child, and a parameter with no
                    // values is skipped.
                    yield return new XElement("parameter", new XAttribute("id", CleanInvalidXmlChars(p.Id)), values);
                }
            }
        }

        /// <summary>
        /// Immutable result of LoadProjectSetup. SetupItemIds holds the header strings that method
        /// collects: for the old layout, the signature state, security flag and app name; for a
        /// current file without a product, the header item ids.
        /// </summary>
        public class ProjectSetup
        {
            public readonly string[] SetupItemIds;
            public readonly bool LegacyFormat;
            public readonly string TimeZoneId;
            public readonly Instant? DateTimeOffset;
            public readonly string DatabaseVersion;
            public readonly Guid ProductSelection;

            public ProjectSetup(string productSelection, string[] setupItemIDs, bool legacyFormat, string timeZoneId, Instant? dateTimeOffset, string databaseVersion)
            {
                SetupItemIds = setupItemIDs;
                LegacyFormat = legacyFormat;
                TimeZoneId = timeZoneId;
                DateTimeOffset = dateTimeOffset;
                DatabaseVersion = databaseVersion;
                // Empty text maps to Guid.Empty. Any other text must parse as a Guid, or the
                // constructor throws, and LoadProjectSetup wraps that as a load error.
                ProductSelection = productSelection == string.Empty ? Guid.Empty : new Guid(productSelection);
            }
        }

        /// <summary>
        /// Reads only header data, not values. Every failure, including missing elements
        /// dereferenced in the legacy header path, is rethrown as XmlException("Load error")
        /// wrapping the cause. fileVersionNewer is an out parameter written directly, so a caller
        /// that catches the exception can still see whether a newer format version caused it.
        /// </summary>
        public static ProjectSetup LoadProjectSetup(XDocument document, out bool fileVersionNewer)
        {
            fileVersionNewer = false;

            try
            {
                if (document == null || document.Root == null)
                    throw new Exception("The given Project-XML could not be loaded.");

                // The root name, compared case-insensitively, decides the layout: "project" is the
                // legacy layout, with metadata under a header element, and "setup" is the current
                // one. Any other root is rejected.
                var legacyFormat = string.Compare(document.Root.Name.ToString(), "project", StringComparison.OrdinalIgnoreCase) == 0;
                if (!legacyFormat && string.Compare(document.Root.Name.ToString(), "setup", StringComparison.OrdinalIgnoreCase) != 0)
                        throw new XmlException("XML document is not a valid Ixnemex Project or Ixnemex Setup (invalid root element).");

                // In the legacy layout a missing header makes the chained Element call throw a
                // NullReferenceException, which the outer catch wraps.
                var dataVersionElement = legacyFormat ? document.Root.Element("header").Element("version") : document.Root.Element("version");
                if (dataVersionElement == null)
                    throw new XmlException("Load error: unable to retrieve database version from XML document.");

                var dataVersion = dataVersionElement.Value;

                // Only the current layout carries projectversion, so legacy files skip the version
                // range check entirely.
                if (!legacyFormat)
                {
                    var projectVersionElement = document.Root.Element("projectversion");
                    if (projectVersionElement == null)
                        throw new XmlException("XML Document is missing Project Version.");

                    if (!int.TryParse(projectVersionElement.Value, out int fileProjectversion))
                        throw new XmlException("Unable to read file Project Version from XML document. Element values are wrong!");

                    // With LeastSupportedVersion 4 and Version 9, a file stating 3 is rejected, 4
                    // through 9 pass, and 10 sets fileVersionNewer and is rejected.
                    if (fileProjectversion < LeastSupportedVersion)
                        throw new XmlException("The document version is not supported.");

                    if (fileProjectversion > Version)
                    {
                        fileVersionNewer = true;
                        throw new XmlException("The document version is not supported.");
                    }
                }

                // The app version is only checked for presence and is not used further.
                var appVersionElement = legacyFormat ? document.Root.Element("header").Element("appversion") : document.Root.Element("appversion");
                if (appVersionElement == null)
                    throw new XmlException("Unable to read file version from XML document.");

                List<string> securityAndSignatureData = new List<string>();
                string projectProductSelection = string.Empty;
                // The legacy list always ends up with four strings: "success", a signature status,
                // the raw security value, then the header appname id.
                if (legacyFormat)
                {
                    securityAndSignatureData.Add("success");
                    #region Security and Signature Data Validation
                    var headerElement = document.Root.Element("header");
                    string hash = headerElement.Element("signature").Attribute("id").Value;
                    string security = headerElement.Element("security").Attribute("id").Value;

                    // Signature "success" with security "y" gives status "signed", and with
                    // security "no" gives "fail". Signature "n" gives "unsigned", and an
                    // unrecognised signature value aborts the load.
                    if (hash == "success")
                    {
                        if (security == "yes" || security == "y")
                            securityAndSignatureData.Add("signed");
                        else
                            securityAndSignatureData.Add("fail");
                    }
                    else if (hash == "fail")
                        securityAndSignatureData.Add("fail");
                    else if (hash == "no" || hash == "n")
                        securityAndSignatureData.Add("unsigned");
                    else
                        throw new XmlException("Load error: unknown signature information.");

                    securityAndSignatureData.Add(security);
                    securityAndSignatureData.Add(headerElement.Element("appname").Attribute("id").Value);
                    #endregion
                }
                else
                {
                    // A non-empty product element becomes the product selection and leaves the
                    // item list empty. Only when it is absent or empty are header items read, and
                    // those become SetupItemIds.
                    var productElement = document.Root.Element("product");
                    projectProductSelection = (productElement == null) ? string.Empty : productElement.Value;
                    if (projectProductSelection == string.Empty)
                    {
                        var headerElement = document.Root.Element("header");
                        if (headerElement == null)
                            throw new XmlException("Unable to read file product selection.");

                        foreach (var e in headerElement.Elements("item"))
                        {
                            string value = e.Attribute("id").Value;
                            // Older spellings are normalised to the words the legacy branch
                            // produces, so callers can test for "fail" and "unsigned" in both
                            // layouts.
                            if (value == "failed")
                                value = "fail";
                            if (value == "nosignature")
                                value = "unsigned";
                            securityAndSignatureData.Add(value);
                        }
                    }
                }
                #region Time Zone, Date Time Offset
                var timezoneidElement = document.Root.Element("timezoneid");
                var utcDateTimeElement = document.Root.Element("utcdatetime");

                Instant? dateTimeOffbetOffset;

                // A missing utcdatetime yields a null instant rather than an error. A present but
                // unparsable value throws through GetValueOrThrow and fails the load.
                if (utcDateTimeElement == null)
                {
                    dateTimeOffbetOffset = null;
                }
                else
                {
                    dateTimeOffbetOffset = utcDateTimeElement.Apply(e => InstantPattern.General.Parse(e.Value).GetValueOrThrow());
                }

                var ctzid = (timezoneidElement == null) ? null : timezoneidElement.Value;
                #endregion

                // A missing timezoneid defaults to "UTC". Legacy files always get an empty product
                // selection, which ProjectSetup turns into Guid.Empty.
                return new ProjectSetup(projectProductSelection, securityAndSignatureData.ToArray(), legacyFormat, ctzid ?? "UTC", dateTimeOffbetOffset, dataVersion);
            }
            catch (Exception ex)
            {
                throw new XmlException("Load error", ex);
            }
        }

        /// <summary>
        /// Result of LoadProjectData. Ok and Warn both count as success, while Failure carries the
        /// exception instead of throwing it. A default(ProjectData) has Success false and a null
        /// Error.
        /// </summary>
        public struct ProjectData
        {
            private readonly bool success;
            private readonly string warningMessage;
            private readonly Exception error;

            private ProjectData(bool success, string warningMessage, Exception error)
            {
                this.success = success;
                this.warningMessage = warningMessage;
                this.error = error;
            }

            /// <summary>
            /// A single cached instance; being a struct, it is still copied on each read of Ok.
            /// </summary>
            private static readonly ProjectData ok = new ProjectData(success: true, warningMessage: null, error: null);
            public static ProjectData Ok => ok;

            public static ProjectData Warn(string warningMsg)
            {
                return new ProjectData(success: true, warningMessage: warningMsg, error: null);
            }

            public static ProjectData Failure(Exception error)
            {
                return new ProjectData(success: false, warningMessage: null, error: error);
            }

            public bool Success => success;
            public string WarningMessage => warningMessage;
            public Exception Error => error;

            /// <summary>
            /// Lets callers test a result directly in a condition. The conversion ignores warnings,
            /// so WarningMessage must be read separately.
            /// </summary>
            public static implicit operator bool (ProjectData pd) => pd.Success;
        }

        /// <summary>
        /// Applies stored values to the passed objects in place, parameters first and then
        /// registers. A setter that throws on a single value produces a warning. A wrong root or a
        /// missing parameters or registers element returns a Failure, but values assigned before
        /// that point stay in the objects. legacyFormat must match the document, normally by using
        /// the flag from LoadProjectSetup.
        /// </summary>
        public static ProjectData LoadProjectData(XDocument document, IEnumerable<Parameter> parameters,
            IEnumerable<Register> registers, bool legacyFormat)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
            if (parameters == null) throw new ArgumentNullException(nameof(parameters));

            var warningMessages = new List<string>();

            try
            {
                // Element and attribute names for both layouts. The register container is named
                // "registers" in both, and registers reuse the parameter value element names.
                var rootElement = legacyFormat ? "project" : "setup";
                var parametersElementName = legacyFormat ? "parameter" : "parameters";
                var parameterElement = legacyFormat ? "param" : "parameter";
                var paramUserValueElement = legacyFormat ? "user" : "uservalue";
                var paramValueElement = legacyFormat ? "value" : "actualvalue";
                var registerElement = legacyFormat ? "reg" : "register";
                var registerIdAttribute = legacyFormat ? "name" : "id";

                if ((document.Root == null) || (string.Compare(document.Root.Name.ToString(), rootElement, StringComparison.OrdinalIgnoreCase) != 0))
                    throw new XmlException($"IxnemexIO Load Project Data Error: The root element is expected to be {rootElement}.");

                var parametersElement = document.Root.Element(parametersElementName);
                if (parametersElement == null)
                    throw new XmlException($"IxnemexIO Load Project Data Error: Project-XML is missing {parametersElementName}.");

                var lParameterElements = parametersElement.Elements(parameterElement).ToList();

                // If any legacy parameter with one of these two ids is found among the caller's
                // parameters, the actual and user element names are swapped for the rest of the
                // load, registers included, not just for that parameter. This pre-pass looks ids
                // up before the renaming below is applied.
                if (legacyFormat)
                    foreach (var x in lParameterElements)
                    {
                        var id = x.Attribute("id").Value;
                        var p = FindById(id, parameters, item => item.Id);
                        if (p != null)
                        {
                            if (id == "zero_scale_offset" || id == "dalton_scaling_protocol")
                            {
                                paramValueElement = "user";
                                paramUserValueElement = "value";
                            }
                        }
                    }

                foreach (var pElement in lParameterElements)
                {
                    var id = pElement.Attribute("id").Value;

                    // Legacy ids are renamed before lookup. The else-if keeps the mapping to one
                    // step, so "legacy_zero_offset" becomes "zero_offset" and is not renamed again
                    // to "zero_offset_v2".
                    if (legacyFormat)
                    {
                        if (id == "zero_offset")
                            id = "zero_offset_v2";
                        else if (id == "legacy_zero_offset")
                            id = "zero_offset";
                    }

                    // An unknown id is not an error: it is only logged at debug level, and its
                    // values are dropped.
                    var parameter = FindById(id, parameters, item => item.Id);
                    if (parameter != null)
                    {                       
                        XElement valueElement = pElement.Element(paramValueElement);
                        if (valueElement != null)
                        {
                            // A null result means a legacy value could not be converted, and it is
                            // skipped without a warning.
                            var v = _tmLoadProjectData_ExtractParameterValueFromElement(legacyFormat, id, valueElement);
                            if (v != null)
                            {
                                // The setter may reject the text. That failure becomes a warning,
                                // so the remaining values still load.
                                try
                                {
                                    parameter.ActualValueFileString = v;
                                }
                                catch (Exception)
                                {
                                    warningMessages.Add(string.Format("Load project data warning: unable to Load parameter with id {0} with value {1}", parameter.Id, v));
                                }
                            }
                        }

                        var userValueElement = pElement.Element(paramUserValueElement);
                        if (userValueElement != null)
                        {                                               
                            var v = _tmLoadProjectData_ExtractParameterValueFromElement(legacyFormat, id, userValueElement);
                            if (v != null)
                            {
                                try
                                {
                                    parameter.UserValueFileString = v;
                                }
                                catch (Exception)
                                {
                                    warningMessages.Add(string.Format("Load project data warning: unable to Load parameter user value with id {0} with value {1}", parameter.Id, v));
                                }
                            }
                        }
                    }
                    else
                    {
                        if (log.IsEnabled(LogLevel.Debug))
                            log.LogDebug($"IxnemexIO Load Project Data Warning: Invalid parameter id \"{pElement.Attribute("id").Value}\" - removed from project automatically");
                    }
                }

                var registersElement = document.Root.Element("registers");
                // Unlike unknown ids, a missing registers element fails the whole load, after the
                // parameter values have already been written.
                if (registersElement == null)
                    throw new XmlException("Project-XML is missing registers");

                IEnumerable<XElement> registerElements = registersElement.Elements(registerElement).ToList();

                foreach (var rElement in registerElements)
                {
                    // A register element without the id attribute gives a null id, which FindById
                    // can match only exactly. If no register has a null id, the suffix search
                    // throws, and the load returns Failure.
                    var lid = rElement.Attribute(registerIdAttribute)?.Value;

                    if (legacyFormat)
                    {
                        if (lid == "zero_offset")
                            lid = "zero_offset_v2";
                        else if (lid == "legacy_zero_offset")
                            lid = "zero_offset";
                    }

                    var register = FindById(lid, registers, item => item.Id);
                    if (register != null)
                    {
                        XElement valueElement = rElement.Element(paramValueElement);
                        if (valueElement != null)
                        {
                            var v = _tmLoadProjectData_ExtractRegisterValueFromElement(legacyFormat, lid, valueElement);
                            if (v != null)
                            {
                                try
                                {
                                    register.ActualValueFileString = v;
                                }
                                catch (Exception)
                                {
                                    warningMessages.Add(string.Format("Load project data warning: unable to Load register with id {0} with value {1}", register.Id, v));
                                }
                            }
                        }

                        var userValueElement = rElement.Element(paramUserValueElement);
                        if (userValueElement != null)
                        {
                            var v = _tmLoadProjectData_ExtractRegisterValueFromElement(legacyFormat, lid, userValueElement);
                            if (v != null)
                            {
                                try
                                {
                                    register.UserValueFileString = v;
                                }
                                catch (Exception)
                                {
                                    warningMessages.Add(string.Format("Load project data warning: unable to Load register user value with id {0} with value {1}", register.Id, v));
                                }
                            }
                        }
                    }
                    else
                    {
                        if (log.IsEnabled(LogLevel.Debug))
                            log.LogDebug($"IxnemexIO Load Project Data Warning: Invalid register id \"{rElement.Attribute(registerIdAttribute)?.Value}\" - removed from project automatically");
                    }
                }
            }
            catch (Exception ex)
            {
                return ProjectData.Failure(new System.Xml.XmlException("Load Error", ex));
            }

            // Two failed setters give one warning text with both messages joined by a newline.
            // With none, the shared Ok result is returned, so Aggregate only ever runs on a
            // non-empty list.
            if (!warningMessages.Any())
                return ProjectData.Ok;


            return ProjectData.Warn(warningMessages.Aggregate((a, b) => a + Environment.NewLine + b));
        }

        /// <summary>
        /// Converts the raw text of a register value. For legacy files some ids are rescaled, and
        /// for those ids a value that does not parse as a float gives null, which the caller skips.
        /// </summary>
        private static string _tmLoadProjectData_ExtractRegisterValueFromElement(bool legacyFormat, string registerId, XElement valueElement)
        {
            string rv = null;

            if (legacyFormat && registerId == "dalton_scale_factor")
            {
                // Parsing uses the invariant culture with thousands separators allowed, so "1,250"
                // parses as 1250 and becomes "12.5", and "250" becomes "2.5".
                if (float.TryParse(valueElement.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float ft))
                {
                    ft = ft / 100.0f;
                    rv = Convert.ToString(ft, CultureInfo.InvariantCulture);
                }
            }
            else if (legacyFormat && (registerId == "dalton_applied_scaling_protocol" || registerId == "dalton_setpoint_applied_scaling_protocol"))
            {
                if (float.TryParse(valueElement.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float ft))
                {
                    // Get percentage
                    ft = ft / 16843.0f;
                    // A stored 8421.5 gives 0.5 after the division and "50" after the
                    // multiplication.
                    ft = ft * 100.0f;
                    rv = Convert.ToString(ft, CultureInfo.InvariantCulture);
                }
            }
            else
            {
                // Current-layout values and all other ids pass through unchanged, including an
                // empty string.
                rv = valueElement.Value;
            }

            return rv;
        }

        /// <summary>
        /// Same scheme for parameters, dividing by 100 for two legacy ids. All other values pass
        /// through unchanged, and an unparsable scaled value gives null.
        /// </summary>
        private static string _tmLoadProjectData_ExtractParameterValueFromElement(bool legacyFormat, string parameterId, XElement valueElement)
        {        
            string rv = null;

            if (legacyFormat && (parameterId == "dalton_scale_factor" || parameterId == "dalton_setpoint_scale_factor"))
            {
                if (float.TryParse(valueElement.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float ft))
                {
                    ft = ft / 100.0f;
                    rv = Convert.ToString(ft, CultureInfo.InvariantCulture);
                }
            }
            else
            {
                rv = valueElement.Value;
            }

            return rv;
        }

        /// <summary>
        /// An exact id match wins. Otherwise an item matches when the searched id ends with "_"
        /// plus the item's id, and the longest such item id wins. Searching "pre_x_gain" among
        /// "gain" and "x_gain" returns "x_gain", while searching "gain" finds nothing by suffix.
        /// The items sequence is enumerated up to twice.
        /// </summary>
        private static T FindById<T>(string id, IEnumerable<T> items, Func<T, string> idFunc) where T : class
        {
            var item = items.FirstOrDefault(x => id == idFunc(x));
            if (item == null)
                item = items.Where(x => id.EndsWith("_" + idFunc(x))).OrderByDescending(x => idFunc(x).Length).FirstOrDefault();
            return item;
        }
    }
}
