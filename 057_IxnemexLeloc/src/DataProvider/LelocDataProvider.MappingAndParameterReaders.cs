/*
 * Turns RDB XML read through XPath navigators into model objects: parameter mappings, register
 * mappings and the list of Parameter objects. The three static readers each take one node plus a
 * lookup dictionary and return a new list. ReadRegisterMappings also takes mappings that were
 * already built and drops any register whose memory overlaps one of them, so those mappings must
 * be read first. Parameters reads the parameters without a qualified-limit once. Then, for each id
 * in ApplicationIds, it adds the parameters limited to that id through two readers that both end
 * in CreateRdbParameter with different user levels.
 */
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
// using Ixnemex.Core.RefTo; (namespace exists in no part; nothing of it is used)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.XPath;

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocDataProvider
    {
        /// <summary>
        /// Gets the "Parameter mapping" from the parameters.rdb.xml
        /// </summary>
        private static IEnumerable<LeLocParameterMapping> ReadParameterMappings(XPathNavigator parameterNav, IDictionary<string, Parameter> parameters)
        {
            // Every mapping built here shares the one Parameter found by the node's ref-id. A
            // single bad item stops the whole read with an exception instead of being skipped.
            if (parameterNav == null)
                throw new ArgumentNullException(nameof(parameterNav));

            var mapping = new List<LeLocParameterMapping>();

            var refId = GetAttributeOrDefault(parameterNav, "ref-id", "");
            Parameter param;
            // A null entry in the dictionary fails the same way as a missing key.
            if (!parameters.TryGetValue(refId, out param) || param == null)
                throw new LelocDataProviderException($"No parameter with id {refId} found in parameters.");

            // matchSelf is true, so the parameter node itself is included if it is named item, and
            // nested items at any depth are visited too.
            var descendants = parameterNav
                .SelectDescendants("item", string.Empty, true)
                .OfType<XPathNavigator>();

            foreach (var p in descendants)
            {
                var properties = GetAttributeOrDefault(p, "property", string.Empty);
                var tmpHint = GetAttributeOrDefault(p, "hint", ContentMapper.HintUndefined);

                //Remove leading and trailing spaces
                var expr = GetAttributeOrDefault(p, "expression", string.Empty).Trim();

                var code = string.Empty;
                var codeNode = p.SelectDescendants("code", string.Empty, true)?.OfType<XPathNavigator>();
                if (codeNode != null)
                {
                    // A code block is allowed only when there is no expression, and then only one.
                    // With an expression, a single code child throws. With no expression, one code
                    // child is accepted and two throw.
                    if (codeNode.Count() > (string.IsNullOrEmpty(expr) ? 1 : 0))
                        throw new LelocDataProviderException($"Parameter ID {properties}, {refId} invalid because of more than one code block.");
                    else
                    {
                        if (codeNode.Count() > 0)
                            code = codeNode.First().Value.Trim();
                    }
                }

                // A blank hint, expression or code is replaced by ContentMapper.HintUndefined, so
                // later code sees that marker instead of an empty string.
                if (string.IsNullOrEmpty(tmpHint))
                {
                    tmpHint = ContentMapper.HintUndefined;
                }

                if (string.IsNullOrEmpty(expr))
                {
                    expr = ContentMapper.HintUndefined;
                }

                if (string.IsNullOrEmpty(code))
                {
                    code = ContentMapper.HintUndefined;
                }

                if (string.IsNullOrEmpty(expr))
                {
                    if (string.IsNullOrEmpty(code)) 
                        throw new LelocDataProviderException($"Parameter ID {properties}, {refId} invalid because only code and no expression present.");
                }

                // The property attribute may list several names separated by commas. Each trimmed
                // name gives its own mapping with the same parameter, hint, expression and code,
                // so "A, B" adds two entries. An empty attribute splits into one empty name, which
                // does not parse and throws. Enum.TryParse also accepts numeric strings.
                foreach (var property in properties.Split(','))
                {
                    ItemProperty leLocProperty;
                    if (Enum.TryParse(property.Trim(), out leLocProperty)
                        && (!string.IsNullOrEmpty(expr) || !string.IsNullOrEmpty(code)))
                        mapping.Add(new LeLocParameterMapping
                        {
                            Parameter = param,
                            Property = leLocProperty,
                            HintTextId = tmpHint,
                            Expression = expr,
                            Code = code
                        });
                    else
                        throw new LelocDataProviderException($"Property {property} invalid in object {refId}");
                }
            }

            return mapping;
        }

        /// <summary>
        /// Gets the "Register mapping" from the infoitems.rdb.xml
        /// </summary>
        private static IEnumerable<LeLocRegisterMapping> ReadRegisterMappings(XPathNavigator infoItemDeviceRegisterNav, IDictionary<string, Register> rdbRegisters, IEnumerable<LeLocRegisterMapping> parameterMappings)
        {
            // Returns at most one mapping per info item. It returns none when the item has no
            // register ids, when the register is read-only or not used, or when the register
            // overlaps a register that is already mapped.
            if (infoItemDeviceRegisterNav == null)
                throw new ArgumentNullException(nameof(infoItemDeviceRegisterNav));

            var registerMappings = new List<LeLocRegisterMapping>();

            // A missing attribute reads as an empty string, so an item with neither id is skipped,
            // while one missing only one of them still reaches the checks below.
            var drId = GetAttributeOrDefault(infoItemDeviceRegisterNav, "dr-id", ContentMapper.HintUndefined);
            var drgId = GetAttributeOrDefault(infoItemDeviceRegisterNav, "drg-id", ContentMapper.HintUndefined);

            if (string.IsNullOrEmpty(drId) && string.IsNullOrEmpty(drgId)) return registerMappings;

            var infoItemId = GetAttributeOrDefault(infoItemDeviceRegisterNav, "ref-id", string.Empty).Trim();

            // Ids made only of whitespace fail here, even though they passed the emptiness test
            // above.
            if (string.IsNullOrWhiteSpace(drId) || string.IsNullOrWhiteSpace(drgId))
                throw new InvalidDataException($"Invalid data in the infoitems.rdb.xml for the item: {infoItemId}");

            Register rdbReg;
            // The key is dr-id, a hyphen, then drg-id, so dr-id 3 and drg-id 7 look up "3-7". A
            // register that is not found throws here instead of being skipped.
            var hasRdbReg = rdbRegisters.TryGetValue(drId + "-" + drgId, out rdbReg);
            if (!hasRdbReg)
                throw new InvalidDataException($"Register not found in DeviceRegisterDb for the infoitem: {infoItemId}");

            //Readonly registers, do not want a mapping since they have value 0 and don't hold any realiable data
            if (rdbReg.DeviceReadOnly) return registerMappings;

            //Should not map notused registers
            if (rdbReg.NotUsed) return registerMappings;

            //Skip this mapping if it has been mapped with parameters
            if (parameterMappings.Any(p => p.Register.IsMemOverlappedWith(rdbReg)))
                return registerMappings;

            // Whether the register has a memory id decides the form of the expression. A register
            // with one gets get(id).Value. One without gets the id's value written twice around an
            // underscore. Both are flagged as implicit RDB mappings.
            if (rdbReg.MemId() != null)
            {
                registerMappings.Add(new LeLocRegisterMapping
                {
                    Register = rdbReg,
                    Expression = $"get({infoItemId}).Value",
                    ImplicitRdbMapping = true
                });
            }
            else
            {
                //This if happens when the register has a IW mapping but soeme how the register isn't mapped from a parameter,
                //then we don't need it to be mapped, but we can map it.
                //EX. TIMEMET Year 2009-2010
                registerMappings.Add(new LeLocRegisterMapping
                {
                    Register = rdbReg,
                    Expression = $"({infoItemId}).Value _ ({infoItemId}).Value", //To ensure no compilation error, the ({infoItemId}).Value  is inserted twice. This is not because of copy paste
                    ImplicitRdbMapping = true
                });
            }

            return registerMappings;
        }

        /// <summary>
        /// Gets the "Register mapping" from the parameters.rdb.xml
        /// </summary>
        private static IEnumerable<LeLocRegisterMapping> ReadRegisterMappingsByKey(XPathNavigator parameterNav, IDictionary<string, Register> rdbRegisters)
        {
            // Reads the device-register-address elements under a parameter node, including the
            // node itself if it has that name. An address whose register is missing or null is
            // skipped without error, unlike in ReadRegisterMappings.
            if (parameterNav == null)
                throw new ArgumentNullException(nameof(parameterNav));

            var registerMappings = new List<LeLocRegisterMapping>();

            var refId = GetAttributeOrDefault(parameterNav, "ref-id", string.Empty).Trim();
            var descendants = parameterNav.SelectDescendants("device-register-address", string.Empty, true)
                .OfType<XPathNavigator>();

            foreach (var d in descendants)
            {
                // TryGetValue always assigns its out argument, so this starting value is replaced
                // before rdbReg is read.
                Register rdbReg = RegisterHelper.DefaultRegister;

                // The key here is drg-id, a hyphen, then dr-id, so drg-id 7 and dr-id 3 look up
                // "7-3". A missing attribute leaves one side empty, for example "7-".
                var drgDrKey = $"{GetAttributeOrDefault(d, "drg-id", "")}-{GetAttributeOrDefault(d, "dr-id", "")}";

                if (!rdbRegisters.TryGetValue(drgDrKey, out rdbReg) || rdbReg == null)
                    continue;

                //Remove leading and trailing spaces
                var expr = GetAttributeOrDefault(d, "expression", string.Empty).Trim();

                var code = string.Empty;
                var codeNode = d.SelectDescendants("code", string.Empty, true)?.OfType<XPathNavigator>();
                if (codeNode != null)
                {
                    // Only the first code child is used. Extra code blocks, or a code block next
                    // to an expression, are accepted here without error.
                    if (codeNode.Count() > 0)
                        code = codeNode.First().Value.Trim();
                }

                if (string.IsNullOrEmpty(expr))
                {
                    expr = ContentMapper.HintUndefined;
                }

                if (string.IsNullOrEmpty(code))
                {
                    code = ContentMapper.HintUndefined;
                }

                if (string.IsNullOrEmpty(expr))
                {
                    if (string.IsNullOrEmpty(code))
                        expr = $"Parameter ID {refId} invalid because only code and no expression present.";
                }

                // ImplicitRdbMapping is not set here, unlike in ReadRegisterMappings, so it keeps
                // its default.
                registerMappings.Add(new LeLocRegisterMapping
                {
                    Register = rdbReg,
                    Expression = expr,
                    Code = code
                });
            }

            return registerMappings;
        }

        /// <summary>
        /// The result comes in this order: unqualified parameters first, then for each application
        /// id its app parameters followed by its item-bearing parameters. A parameter with a
        /// matching qualified-limit and an item attribute is selected by both per-id readers. It is
        /// therefore created twice: once with levels taken from its group, and once with
        /// CreateRdbParameter's own defaults.
        /// </summary>
        public IEnumerable<Parameter> Parameters(string languageId, IDictionary<int, EnumType> enumTypes, IDictionary<string, Unit> units, bool keepTextIds = false)
        {
            // Unqualified parameters get read level 60 and write level 70.
            var result = ReadParameters(languageId, enumTypes, units, userLevelRead: 60, userLevelWrite: 70, keepTextIds: keepTextIds).ToList();
            foreach (var appId in ApplicationIds)
            {
                // The defaults of 10 and 20 here can only be raised by the parameter's group.
                var app_parameters = ReadApplicationParameters(languageId, enumTypes, units, userLevelRead: 10, userLevelWrite: 20, keepTextIds: keepTextIds, qualifiedLimit: appId);
                var rdb_parameters = ReadAppIdParameters(languageId, enumTypes, units, keepTextIds: keepTextIds, qualifiedLimit: appId);

                result.AddRange(app_parameters);
                result.AddRange(rdb_parameters);
            }
            return result;
        }
        private IEnumerable<Parameter> ReadParameters(string languageId, IDictionary<int, EnumType> enumTypes, IDictionary<string, Unit> units, int userLevelRead, int userLevelWrite, bool keepTextIds)
        {
            // ToList runs CreateRdbParameter at once, one time for each selected node, so errors
            // appear when this method runs and not on later enumeration.
            var parameters = this.document
                .Select("//RdbIndex//parameter")
                .OfType<XPathNavigator>()
                .Where(p => GetAttributeOrDefault(p, "qualified-limit", string.Empty) == string.Empty)
                .Where(ct =>
                {
                    // A non-empty item attribute must name an EnumDescParameterHistogram member.
                    // Enum.Parse throws on any other value, which ends the whole read. Parameters
                    // whose item is App_parameter or Confpar are left out. Parameters without an
                    // item are kept.
                    string parameterEnum = GetAttributeOrDefault(ct, "item", "");
                    if (parameterEnum != "")
                    {
                        int param = (int)Enum.Parse(typeof(EnumDescParameterHistogram), parameterEnum);
                        return param != (int)EnumDescParameterHistogram.App_parameter && param != (int)EnumDescParameterHistogram.Confpar;
                    }
                    return true;
                })
                .Select(e => CreateRdbParameter(e, languageId, enumTypes, units, userLevelRead, userLevelWrite, keepTextIds: keepTextIds))
                .ToList();

            return parameters;
        }
        private IEnumerable<Parameter> ReadApplicationParameters(string languageId, IDictionary<int, EnumType> enumTypes, IDictionary<string, Unit> units, int userLevelRead, int userLevelWrite, bool keepTextIds, string qualifiedLimit)
        {
            // Groups are indexed by their ref-id. ToDictionary throws if two groups share a
            // ref-id, including two that both read as the empty default.
            var rdbGroups = this.document
                .Select("/RdbIndex/parameter-group-collection/parameter-group")
                .OfType<XPathNavigator>()
                .ToDictionary(g => GetAttributeOrDefault(g, "ref-id", string.Empty));

            var parameters = this.document
                .Select($"//RdbIndex//parameter[@qualified-limit='{qualifiedLimit}']")
                .OfType<XPathNavigator>()
                .Select(e =>
                {
                    XPathNavigator rdbGroup;
                    // The parameter's item attribute names its group. When no group matches,
                    // TryGetValue leaves rdbGroup null and the default levels stay.
                    rdbGroups.TryGetValue(GetAttributeOrDefault(e, "item", string.Empty), out rdbGroup);
                    return (nav: e, rdbGroup: rdbGroup);
                })
                .Select(p =>
                {
                    // BLOCKX.AllParameters and BLOCKX.RelevantParameters (used in app-parameters.rdb.xml)
                    // currently lack read/write indication. To work around this, the read/write level is
                    // set to value retrieved from the (rdb) parameter groups. Only rdb parameter group values
                    // that are more restrictive than the given default parameters are applied.
                    int readLevel = userLevelRead;
                    // Group levels can only raise the defaults, never lower them. With the default
                    // 10, a group read level of 5 keeps 10, while 80 gives 80. A missing or
                    // non-numeric attribute keeps the default.
                    if (p.rdbGroup != null && int.TryParse(GetAttributeOrDefault(p.rdbGroup, "userlevel-read", string.Empty), out int readLevelPg))
                        if (readLevelPg > readLevel)
                            readLevel = readLevelPg;
                    int writeLevel = userLevelWrite;
                    // The same rule applies to writing. With the default 20, a group write level
                    // of 15 keeps 20, while 30 gives 30.
                    if (p.rdbGroup != null && int.TryParse(GetAttributeOrDefault(p.rdbGroup, "userlevel-write", string.Empty), out int writeLevelPg))
                        if (writeLevelPg > writeLevel)
                            writeLevel = writeLevelPg;
                    // The levels worked out from the given defaults (userLevelRead and
                    // userLevelWrite) and the group are passed on here.
                    return CreateRdbParameter(p.nav, languageId, enumTypes: enumTypes, units: units, userLevelRead: readLevel, userLevelWrite: writeLevel, keepTextIds: keepTextIds);
                })
                .ToList();

            return parameters;
        }
        private IEnumerable<Parameter> ReadAppIdParameters(string languageId, IDictionary<int, EnumType> enumTypes, IDictionary<string, Unit> units, bool keepTextIds, string qualifiedLimit)
        {
            // Only parameters that have an item attribute are taken. No user levels are passed, so
            // CreateRdbParameter's own defaults apply to them.
            var parameters = this.document
                .Select($"//RdbIndex//parameter[@qualified-limit='{qualifiedLimit}' and @item]")
                .OfType<XPathNavigator>()
                .Select(e => CreateRdbParameter(e, languageId, enumTypes: enumTypes, units: units, keepTextIds: keepTextIds))
                .ToList();

            return parameters;
        }
    }
}
