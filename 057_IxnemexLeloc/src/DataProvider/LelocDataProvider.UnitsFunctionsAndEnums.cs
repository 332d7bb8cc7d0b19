/*
 * Reads a parsed XML description held in the shared `document` navigator and turns parts of it
 * into model objects: units, device functions with their enablers, enum types and firmware data.
 * Display texts are looked up in `enumTypeNodes` by using a built XPath string as the dictionary
 * key; the string is never evaluated. Each method that takes `keepTextIds` returns raw text ids
 * instead of those looked-up texts when it is true. `ParseDocument` builds a navigator from XML
 * text, and `GetAttributeOrDefault` serves `EnumTypes`.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Models.Firmware;
// using Ixnemex.Core.Models.PeriodicDataSet; (namespace exists in no part; nothing of it is used)

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        /// <summary>
        /// Builds one Unit per distinct `descrUnitId` found on Unit, PeriodDataSet and Channel
        /// elements under Root. Distinct runs before ToDictionary, so several elements that share a
        /// unit id produce one entry and never a duplicate-key error.
        /// </summary>
        public IDictionary<string, Unit> Units(string languageId, bool keepTextIds = false)
        {
            var descriptionElements = document.Select("/Root/Unit")
                .OfType<XPathNavigator>()
                .Concat(document.Select("/Root/PeriodDataSet")
                    .OfType<XPathNavigator>())
                .Concat(document.Select("/Root/Channel")
                    .OfType<XPathNavigator>())
                .Where(el => el.Name == "Unit" || el.Name == "PeriodDataSet" || el.Name == "Channel");

            return descriptionElements.Select(el => el.GetAttribute("descrUnitId", string.Empty))
                .Distinct()
                .ToDictionary(unitId => unitId, 
                              unitId =>
                              {
                                  // For unitId "U1" and languageId "en" the key is
                                  // Mediaface/LELOC/TEXT[@id='U1' and @code='en']. When no text is
                                  // stored under that key, the Text falls back to the unit id
                                  // itself.
                                  var xpath = $"Mediaface/LELOC/TEXT[@id='{unitId}' and @code='{languageId}']";
                                  if (keepTextIds)
                                  {
                                      // With `keepTextIds` set, the id moves out of the
                                      // constructor argument and into TextId, and the constructor
                                      // gets an empty string.
                                      return new Core.Models.Unit(string.Empty, null)
                                      {
                                          TextId = unitId,
                                          Text = enumTypeNodes.ContainsKey(xpath) ? enumTypeNodes[xpath].Value : unitId
                                      };
                                  }

                                  return new Core.Models.Unit(unitId, null)
                                  {
                                      TextId = null,
                                      Text = enumTypeNodes.ContainsKey(xpath) ? enumTypeNodes[xpath].Value : unitId
                                  };
                              });
        }
        
        /// <summary>
        /// XPathDocument loads the whole input while it is being built. The returned navigator
        /// therefore stays usable after both readers are disposed at the end of the using blocks.
        /// </summary>
        private static XPathNavigator ParseDocument(string xmlDoc)
        {
            if (xmlDoc is null)
            {
                throw new ArgumentNullException(nameof(xmlDoc));
            }

            using (var reader = new StringReader(xmlDoc))
            {
                // DTDs inside the text are processed. Because XmlResolver is null, no external
                // resource is fetched to resolve them.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };

                using (var xmlReader = XmlReader.Create(reader, settings))
                {
                    var xPathDoc = new XPathDocument(xmlReader);

                    return xPathDoc.CreateNavigator();
                }
            }
        }

        /// <summary>
        /// `EnumTypes` uses this with an empty-string default for every attribute it reads.
        /// </summary>
        private static string GetAttributeOrDefault(XPathNavigator node, string attribute, string defaultValue)
        {
            var attr = node.GetAttribute(attribute, string.Empty);

            return attr ?? defaultValue;
        }
        
        /// <summary>
        /// Gathers device functions keyed by function ref id across every Pd9500 register. Each
        /// entry carries lists of register ids and enablers that are filled while the registers are
        /// scanned. The lists are only attached to the DeviceFunction objects once all registers
        /// are done.
        /// </summary>
        public IEnumerable<DeviceFunction> GetDeviceFunctions()
        {
            var ret = new Dictionary<string, (DeviceFunction DeviceFunction, List<string> RegisterIds, List<DeviceFunctionEnabler> Enablers)>();
            
            foreach (var regNode in document.Select("/Root/Pd9500").OfType<XPathNavigator>())
            {
                // Holds the function refs that this register's own value sets point at. Each
                // enabler of the register reuses this set further down.
                var used = new HashSet<string>();

                // pick up refs
                foreach (var sinkNode in regNode.Select("values/valueSets/valueSet/CID/functionRef").OfType<XPathNavigator>().Select(x => x.LastChild.Value).Distinct())
                {
                    if (string.IsNullOrWhiteSpace(sinkNode))
                    {
                        throw new InvalidDataException($"Found Pd9500/values/valueSets/valueSet/CID/functionRef without a refId on register {regNode.GetAttribute("id", string.Empty)}");
                    }

                    used.Add(sinkNode);

                    // The tuple is a copy, but its lists are references shared with the dictionary
                    // entry. Adding to `func.RegisterIds` or `func.Enablers` later therefore
                    // updates the stored entry.
                    if (!ret.TryGetValue(sinkNode, out var func))
                    {
                        ret.Add(sinkNode, func = (new DeviceFunction(sinkNode), new List<string>(), new List<DeviceFunctionEnabler>()));
                    }
                }

                // pick up functionEnablers
                foreach (var feNode in regNode.Select("*/functionEnablers/functionEnabler").OfType<XPathNavigator>().Where(PassesExpertParameterFlag))
                {
                    // The enabler key joins the id of its functionFlagId child with its own id, so
                    // flag "F7" and enabler "2" give "F7.2".
                    string regId = feNode.SelectSingleNode("functionFlagId").GetAttribute("id", string.Empty) + "." + feNode.GetAttribute("id", string.Empty);

                    if (regId != null)
                    {
                        // Each functionRef under the enabler becomes a function that this enabler
                        // gates. Its enabledValue and descrFunctionId are kept, and identical
                        // tuples are merged. ToList fixes the set so the loops below see the same
                        // items.
                        var sinks = feNode.Select("*/functionRef")
                                          .OfType<XPathNavigator>()
                                          .Select(fcNode => (
                                              refId: fcNode.LastChild.Value, 
                                              regId: regId,
                                              value: fcNode.GetAttribute("enabledValue", string.Empty),
                                              name: fcNode.GetAttribute("descrFunctionId", string.Empty)))
                                          .Distinct()
                                          .ToList();

                        // Every gated ref is checked for a ref id and an enabledValue before any
                        // entry is changed for this enabler. One bad ref aborts the whole call
                        // with InvalidDataException.
                        foreach (var (refId1, _, value, _) in sinks)
                        {
                            if (string.IsNullOrWhiteSpace(refId1))
                            {
                                throw new InvalidDataException($"Found an enabler that did not have a refId on register {regId}");
                            }

                            if (string.IsNullOrWhiteSpace(value))
                            {
                                throw new InvalidDataException($"Found an enabler that did not have an enabledValue on register {regId}");
                            }
                        }

                        // The functions that depend on this register are the enabler's own
                        // value-set refs plus the register's refs. Any function that the enabler
                        // itself gates is excluded, so it is not listed as depending on it.
                        var referenceIds = feNode.Select("values/valueSets/valueSet/CID/functionRef").OfType<XPathNavigator>().Select(x => x.LastChild.Value).Union(used).Where(id => sinks.All(sink => sink.refId != id)).Distinct();
                        foreach (var referenceId in referenceIds)
                        {
                            if (!ret.TryGetValue(referenceId, out var func))
                            {
                                ret.Add(referenceId, func = (new DeviceFunction(referenceId), new List<string>(), new List<DeviceFunctionEnabler>()));
                            }

                            func.RegisterIds.Add(regId);
                        }
                        
                        foreach (var (refId1, enablerId, value, name) in sinks)
                        {
                            if (!ret.TryGetValue(refId1, out var func))
                            {
                                ret.Add(refId1, func = (new DeviceFunction(refId1), new List<string>(), new List<DeviceFunctionEnabler>()));
                            }

                            // descrFunctionId is read as a decimal unsigned mask, so "12" gives
                            // 12. A blank value means no mask, and text that is not a number makes
                            // Convert throw.
                            ulong? mask = string.IsNullOrWhiteSpace(name) ? (ulong?)null : Convert.ToUInt64(name);
                            func.Enablers.Add(new DeviceFunctionEnabler(enablerId, value, mask));
                        }
                    }
                }
            }
            
            // The lists are copied onto the models here because each DeviceFunction is created
            // before its lists are filled. Assigning passes the same list instances on.
            foreach (var func in ret.Values)
            {
                func.DeviceFunction.RegisterIds = func.RegisterIds;
                func.DeviceFunction.Enablers = func.Enablers;
            }
            
            return ret.Select(x => x.Value.DeviceFunction).ToList();
        }

        /// <summary>
        /// Reads and writes the `cachedNavigatorOrderKeySelector` field directly, so a value set
        /// here is whatever that field holds for the other members of the class.
        /// </summary>
        public Func<XPathNavigator, int> UserLevelWriteFunc
        {
            get { return cachedNavigatorOrderKeySelector; }
            set { cachedNavigatorOrderKeySelector = value; }
        }

        /// <summary>
        /// Builds one EnumType per node in `enumTypeNodes`, keyed by the number in its id
        /// attribute.
        /// </summary>
        public IDictionary<int, Core.Models.EnumType> EnumTypes(string languageId, bool keepTextIds = false)
        {
            if (languageId is null)
            {
                throw new ArgumentNullException(nameof(languageId));
            }

            // With `keepTextIds` set, the raw descrItemId is returned. Otherwise the text stored
            // for that id and language is returned, or the descrItemId when none is stored.
            string ResolveName(XPathNavigator node)
            {
                var xpath = $"Mediaface/LELOC/TEXT[@id='{GetAttributeOrDefault(node, "descrItemId", string.Empty)}' and @code='{languageId}']";

                if (keepTextIds)
                {
                    return GetAttributeOrDefault(node, "descrItemId", string.Empty);
                }

                return enumTypeNodes.ContainsKey(xpath) ?
                           enumTypeNodes[xpath].Value :
                           GetAttributeOrDefault(node, "descrItemId", string.Empty);

            }

            // A blank or missing generationFilter counts as generation 0. Any other value must be
            // a decimal integer, or Convert throws.
            int FromGenerationFunc(XPathNavigator node)
            {
                var gen = GetAttributeOrDefault(node, "generationFilter", string.Empty);

                return string.IsNullOrWhiteSpace(gen) ? 0 : Convert.ToInt32(gen);
            }

            // number(@id) yields a double that is cast to int, so id "12" becomes key 12. Two
            // nodes whose ids give the same number make ToDictionary throw.
            return enumTypeNodes.Values.Select(node => new KeyValuePair<int, Core.Models.EnumType>((int)(double)node.Evaluate("number(@id)"),
                                                                         new Core.Models.EnumType
                                                                         {
                                                                             Id = GetAttributeOrDefault(node, "id", string.Empty),
                                                                             Class = GetAttributeOrDefault(node, "type", string.Empty),
                                                                             Name = ResolveName(node),
                                                                             RawName = GetAttributeOrDefault(node, "name", string.Empty),
                                                                             Description = GetAttributeOrDefault(node, "descr", string.Empty),
                                                                             FromGeneration = FromGenerationFunc(node)
                                                                         })).ToDictionary(pair => pair.Key, pair => pair.Value);
        }

        public Firmware GetFirmware(string languageId, bool keepTextIds = false)
        {
            // Select is lazy, so FirstOrDefault parses only the first Firmware element. If there
            // is none, null is returned and the rest is skipped. magic and softCheckSum are read
            // as hexadecimal, softId and userId as decimal. prepayment must read true or false, in
            // any letter case.
            var firmware = document.Select("/Root/Firmware").OfType<XPathNavigator>().Select(x =>
                                                                  new Firmware
                                                                  {
                                                                      Version = x.GetAttribute("name", string.Empty),
                                                                      Magic = Convert.ToUInt32(x.GetAttribute("magic", string.Empty), 16),
                                                                      SoftId = Convert.ToUInt32(x.GetAttribute("softId", string.Empty)),
                                                                      UserId = Convert.ToUInt32(x.GetAttribute("userId", string.Empty)),
                                                                      SoftCheckSum = Convert.ToUInt16(x.GetAttribute("softCheckSum", string.Empty), 16),
                                                                      PrePayment = Convert.ToBoolean(x.GetAttribute("prepayment", string.Empty))
                                                                  }).FirstOrDefault();

            if (firmware is {})
            {
                // Hardware and VersionReset entries are taken from under every /Root/Firmware
                // element, not only from the one whose attributes were parsed above. Hardware
                // entries are keyed by their decimal id.
                foreach (var hardware in document.Select("/Root/Firmware/Hardware").OfType<XPathNavigator>().Select(x => new Hardware
                {
                    Id = Convert.ToInt32(x.GetAttribute("id", string.Empty)),
                    HardwareId = Convert.ToUInt32(x.GetAttribute("hardId", string.Empty)),
                    Assembly = Convert.ToUInt32(x.GetAttribute("hardHWMUid", string.Empty))
                }))
                {
                    firmware.Hardwares.Add(hardware.Id, hardware);
                }

                // Each VersionReset is keyed by its name parsed as a Version, such as "1.2.3". A
                // malformed name makes Version.Parse throw.
                foreach (var versionReset in document.Select("/Root/Firmware/VersionReset").OfType<XPathNavigator>().Select(x => new VersionReset
                {
                    Version = Version.Parse(x.GetAttribute("name", string.Empty)),
                    Design = x.GetAttribute("design", string.Empty),
                    From = Convert.ToUInt64(x.GetAttribute("fromEnergy", string.Empty)),
                    To = Convert.ToUInt64(x.GetAttribute("toEnergy", string.Empty)),
                    ResetMask = Convert.ToInt64(x.GetAttribute("resetMask", string.Empty))
                }))
                {
                    firmware.VersionResets.Add(versionReset.Version, versionReset);
                }

                var firmwareFeatures = document.Select("/Root/MediaFace/LELOC/DATATYPE/FIRMWARE_FEATURE").OfType<XPathNavigator>().Select(
                    x =>
                    {
                        // A feature's Id is the text stored for its text attribute in this
                        // language. When `keepTextIds` is set or no such text exists, the when
                        // attribute is used instead.
                        var xpath = $"Mediaface/LELOC/TEXT[@id='{x.GetAttribute("text", string.Empty)}' and @code='{languageId}']";
                        return new FirmwareFeature
                        {
                            Variants = x.Value.Split('|').Distinct(),
                            Id = keepTextIds
                                     ? x.GetAttribute("when", string.Empty)
                                     : enumTypeNodes.ContainsKey(xpath)
                                         ? enumTypeNodes[xpath].Value
                                         : x.GetAttribute("when", string.Empty)
                        };
                    });

                // AddRange enumerates the lazy query, so the feature elements are read at this
                // point.
                firmware.FirmwareFeatures.AddRange(firmwareFeatures);
            }

            return firmware;
        }
    }
}
