/*
 * Turns the defxml document into register objects for one sensor setup. Registers gathers the
 * setup's variant bundles into RegisterSetup entries keyed by register id. It keeps each DefType
 * element whose Parameter RegNr has an entry and passes it to BuildRegister, along with six
 * callbacks the host assigns through the properties below. BuildRegister makes a text or a numeric
 * register from the data type and Encoding, with setup Min and Max winning over the element's own
 * attributes. BuildParameter builds parameters the same way, and the static helpers read address
 * type and scaling attributes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using Ixnemex.Common.Collections;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;

namespace Ixnemex.Leloc.DataProvider
{
    /// <summary>
    ///     Metadata data provider which uses project specific device definition files (*.defxml).
    ///     Can convert the metadata into registers and parameter data.
    /// </summary>
    public partial class LelocDataProvider
    {
        /// <summary>
        ///     Returns a list of all registers of the current device.
        /// </summary>
        /// <param name="units">The dictionary of unit objects.</param>
        public IEnumerable<Register> Registers(int? setupId, IDictionary<string, Unit> units)
        {
            // Find default setup
            var defaultSetupElement = setupId != null ? FindSetupNode((int)setupId) : null;

            // Get sensor setup
            var setup = defaultSetupElement != null && setupId != null
                ? GetRegisterSetupsByName((int)setupId)
                : ImmutableDictionary<string, List<RegisterSetup>>.Empty;

            // Add all setup variants
            IEnumerable<SetupVariantBundleRef>? variants = defaultSetupElement != null
                ? GetSetupVariantBundleRefs(defaultSetupElement, setup)
                : null;

            // Get a list of all sensor specific registers
            var setupRegisters = variants != null
                ? variants
                      .SelectMany(x => x.RegisterSetups)
                      .Distinct()
                      .ToDictionary(x => x.RegisterId)
                : null;

            // The query is lazy, so the callbacks and the document are read only when ToList runs
            // below. Without a setup id, or when no setup node is found, setupRegisters is null
            // and the result is an empty list.
            var registers =
                document.Select("//DefType").OfType<XPathNavigator>()
                    .Where(
                        b =>
                        {
                            // Each DefType is expected to have a Parameter child; its RegNr
                            // attribute, or an empty string when missing, is the key matched
                            // against the setup's RegisterIds.
                            var id = b.SelectSingleNode("Parameter").GetAttribute("RegNr", string.Empty);
                            // The comparison with true turns a null dictionary into false, so
                            // every element is filtered out rather than failing.
                            return setupRegisters?.ContainsKey(id) == true;
                        })
                    .Select(
                        b =>
                        {
                            // The lookup reads the RegNr of the Parameter child, as the filter
                            // above does.
                            var setupRegister = setupRegisters![b.SelectSingleNode("Parameter").GetAttribute("RegNr", string.Empty)];
                            // The indexer cannot miss because the filter already proved the key
                            // exists; the assertion checks only that the stored entry is not null,
                            // and only in debug builds.
                            System.Diagnostics.Debug.Assert(
                                setupRegister != null,
                                "Setup register found only after check it's not null");
                            // isSetupRegister is false here, so the register's Default comes from
                            // the defxml attribute while Min and Max may still come from the
                            // setup. Any callback left null passes the null-forgiving operator but
                            // makes BuildRegister throw ArgumentNullException, and only once an
                            // element passes the filter.
                            return BuildRegister(
                                b,
                                false,
                                setupRegister,
                                cachedNavigatorPredicate!,
                                artificialFunc!,
                                cachedNavigatorFilter!,
                                activeFunc!,
                                cachedIdPredicate!,
                                cachedKeyPredicate!,
                                units);
                        })
                    .Where(b => b != null);

            // Registers whose DefType is unsupported come back null from BuildRegister and are
            // already removed by the Where above, so the list may be shorter than the setup's
            // entries.
            return registers.ToList();
        }

        /// <summary>
        ///     Call back function which determines, based on the current register XPathNavigator,
        ///     if the register is marked read-only.
        /// </summary>
        /// <returns>True if register it marked read-only, false otherwise.</returns>
        public Func<XPathNavigator, bool>? IsReadOnlyFunc
        {
            // The backing field is passed to BuildRegister as the read-only callback and receives
            // the DefType element itself, not the name.
            get => cachedNavigatorPredicate;
            set => cachedNavigatorPredicate = value;
        }

        /// <summary>
        ///     Call back function which determines, based on the current register name,
        ///     if the register is marked as IsArtificial.
        /// </summary>
        /// <returns>True if the register IsArtificial, false otherwise.</returns>
        public Func<string?, bool>? IsArtificialFunc
        {
            // Passed to BuildRegister as the artificial callback; it receives the resolved
            // register name, which is the Parameter Name or else the DefType Name.
            get => artificialFunc;
            set => artificialFunc = value;
        }

        /// <summary>
        ///     Call back function which determines, based on the current register XPathNavigator,
        ///     if the register is marked Not Used.
        /// </summary>
        /// <returns>True if Not Used, false otherwise.</returns>
        public Func<XPathNavigator, bool>? IsNotUsedFunc
        {
            // Passed to BuildRegister as the not-used callback and, like the read-only callback,
            // receives the DefType element.
            get => cachedNavigatorFilter;
            set => cachedNavigatorFilter = value;
        }

        /// <summary>
        ///     Call back function which determines, based on the current register name,
        ///     if the register is marked as IsActive.
        /// </summary>
        /// <returns>True if the register IsActive, false otherwise.</returns>
        public Func<string?, bool>? IsActiveFunc
        {
            // Passed to BuildRegister as the active callback with the resolved register name.
            get => activeFunc;
            set => activeFunc = value;
        }

        /// <summary>
        ///     Call back function which determines, based on the current register name,
        ///     if the register is marked as IsCommissioning.
        /// </summary>
        /// <returns>True if the register IsCommissioning, false otherwise.</returns>
        public Func<string?, bool>? IsCommissioningFunc
        {
            // Passed to BuildRegister as the commissioning callback with the resolved register
            // name.
            get => cachedIdPredicate;
            set => cachedIdPredicate = value;
        }

        /// <summary>
        ///     Call back function which determines, based on the current register name,
        ///     if the register is marked as IsResetAtVariantChange.
        /// </summary>
        /// <returns>True if the register IsResetAtVariantChange, false otherwise.</returns>
        public Func<string?, bool>? IsResetAtVariantChangeFunc
        {
            // Passed to BuildRegister as the reset-at-variant-change callback with the resolved
            // register name.
            get => cachedKeyPredicate;
            set => cachedKeyPredicate = value;
        }

        /// <summary>
        /// Reads one parameter element through the supplied accessor callbacks and returns a
        /// ParameterText for the four named text encodings, or a ParameterNumeric otherwise. The
        /// enum type comes from the element's EnumId via the enumTypeNodes field and its Usage
        /// attribute.
        /// </summary>
        private Parameter BuildParameter(
            XPathNavigator parameterElement,
            IDictionary<int, EnumType> parameterEnums,
            IDictionary<string, Unit> units,
            Func<XPathNavigator, string?> nameFunc,
            Func<XPathNavigator, string?> nameLangFunc,
            Func<XPathNavigator, string?> menuDisplayFunc,
            Func<XPathNavigator, string?> maxIdFunc,
            Func<XPathNavigator, string?> minIdFunc,
            Func<XPathNavigator, string?> commentFunc,
            Func<XPathNavigator, int> accessFunc,
            Func<XPathNavigator, int> flagsFunc,
            Func<XPathNavigator, string?> iconFunc,
            Func<bool> isMappedFunc)
        {
            if (parameterElement == null) throw new ArgumentNullException(nameof(parameterElement));
            if (parameterEnums == null) throw new ArgumentNullException(nameof(parameterEnums));
            if (units == null) throw new ArgumentNullException(nameof(units));
            if (nameFunc == null) throw new ArgumentNullException(nameof(nameFunc));
            if (nameLangFunc == null) throw new ArgumentNullException(nameof(nameLangFunc));
            if (maxIdFunc == null) throw new ArgumentNullException(nameof(maxIdFunc));
            if (minIdFunc == null) throw new ArgumentNullException(nameof(minIdFunc));
            if (accessFunc == null) throw new ArgumentNullException(nameof(accessFunc));
            if (flagsFunc == null) throw new ArgumentNullException(nameof(flagsFunc));
            if (iconFunc == null) throw new ArgumentNullException(nameof(iconFunc));
            if (isMappedFunc == null) throw new ArgumentNullException(nameof(isMappedFunc));

            // The names fall back in a chain: a null display name becomes unitName, and a null
            // unitName becomes name.
            string name = nameFunc(parameterElement);
            string unitName = nameLangFunc(parameterElement) ?? name;
            string miguiUnitName = menuDisplayFunc(parameterElement) ?? unitName;
            string? maxId = maxIdFunc(parameterElement);
            string? minId = minIdFunc(parameterElement);
            string? description = commentFunc(parameterElement);
            // GetAttribute returns an empty string rather than null for a missing attribute, so a
            // missing Unit leaves unit at Unit.Undefined.
            string? unitRef = parameterElement.GetAttribute("Unit", string.Empty);
            int dec = accessFunc(parameterElement);
            int flags = flagsFunc(parameterElement);
            Unit? unit = Unit.Undefined;
            if (!string.IsNullOrWhiteSpace(unitRef))
            {
                bool found = units.TryGetValue(unitRef, out unit);
            }

            string? enumId = parameterElement.GetAttribute("EnumId", string.Empty);
            string usage;
            if (enumId == null)
            {
                usage = "";
            }
            else
            {
                // A non-null navigator here is the enum type node for this EnumId; its Usage
                // attribute holds the index into parameterEnums.
                XPathNavigator? xPathNavigator = DicitionaryEx.GetValue(enumTypeNodes, enumId);
                if (xPathNavigator == null)
                {
                    usage = "";
                }
                else
                {
                    usage = xPathNavigator.GetAttribute("Usage", string.Empty);
                }
            }

            string? enumIdText = usage;
            var enumIndex = -1;
            if (enumIdText != null)
            {
                // TryParse writes 0 on failure, so an empty or non-numeric Usage selects index 0,
                // not -1. Only a Usage that parses to exactly -1 throws. For example, Usage "3"
                // selects parameterEnums[3], and an index with no entry gives EnumType.Undefined.
                if (int.TryParse(enumIdText, out enumIndex) == true && enumIndex == -1)
                {
                    throw new InvalidOperationException("Bad LeLoc data found: expected integer here!");
                }
            }

            EnumType enumType = parameterEnums.ContainsKey(enumIndex) ? parameterEnums[enumIndex] : EnumType.Undefined;
            string symbol = iconFunc(parameterElement);
            // ZeroAsOff counts only when ToBoolean returns true; a missing or false attribute
            // gives false. It is used only by the numeric branch.
            bool zeroAsOff = parameterElement.ToBoolean("ZeroAsOff") == true;

            if (parameterElement.GetAttribute("Encoding", string.Empty) == "ASCII"
                || parameterElement.GetAttribute("Encoding", string.Empty) == "UTF-8"
                || parameterElement.GetAttribute("Encoding", string.Empty) == "UTF-16"
                || parameterElement.GetAttribute("Encoding", string.Empty) == "UTF-32")
            {
                var ptext = new ParameterText(
                    name,
                    unitName,
                    miguiUnitName,
                    description,
                    unit!,
                    dec,
                    flags,
                    false,
                    enumType)
                {
                    Icon = symbol,
                    Encoding = parameterElement.GetAttribute("Encoding", string.Empty) == "ASCII"
                        ? Encoding.ASCII
                        : Encoding.UTF8,
                    IsMapped = isMappedFunc()
                };
                return ptext;
            }
            else
            {
                var pnum = new ParameterNumeric(
                    name,
                    unitName,
                    miguiUnitName,
                    enumType,
                    minId,
                    maxId,
                    description,
                    unit!,
                    dec,
                    flags,
                    false)
                {
                    Icon = symbol,
                    ZeroAsOff = zeroAsOff,
                    IsMapped = isMappedFunc()
                };
                return pnum;
            }
        }

        /// <summary>
        /// Static, so it depends only on its arguments and the static helpers it calls. It returns
        /// null instead of throwing when the DefType is unsupported, and the caller filters those
        /// nulls out.
        /// </summary>
        private static Register? BuildRegister(
            XPathNavigator registerElement,
            bool isSetupRegister,
            RegisterSetup? setup,
            Func<XPathNavigator, bool> isReadOnlyFunc,
            Func<string?, bool> isArtificialFunc,
            Func<XPathNavigator, bool> isNotUsedFunc,
            Func<string?, bool> isActiveFunc,
            Func<string?, bool> isCommissioningFunc,
            Func<string?, bool> isResetAtVariantChangeFunc,
            IDictionary<string, Unit> units)
        {
            if (registerElement == null)
            {
                throw new ArgumentNullException(nameof(registerElement));
            }

            if (isReadOnlyFunc == null)
            {
                throw new ArgumentNullException(nameof(isReadOnlyFunc));
            }

            if (isArtificialFunc == null)
            {
                throw new ArgumentNullException(nameof(isArtificialFunc));
            }

            if (isNotUsedFunc == null)
            {
                throw new ArgumentNullException(nameof(isNotUsedFunc));
            }

            if (isActiveFunc == null)
            {
                throw new ArgumentNullException(nameof(isActiveFunc));
            }

            if (isCommissioningFunc == null)
            {
                throw new ArgumentNullException(nameof(isCommissioningFunc));
            }

            if (isResetAtVariantChangeFunc == null)
            {
                throw new ArgumentNullException(nameof(isResetAtVariantChangeFunc));
            }

            try
            {
                // An UnsupportedDefTypeException from this or any later step in the try block is
                // caught below and turns into a null result.
                DataType dataType = DefTypeToDataType(registerElement);
                _ = DefTypeToNumRegisters(registerElement);
                // The Name of the Parameter child takes precedence over the Name of the register
                // element; a missing attribute reads as an empty string.
                var name = registerElement.SelectSingleNode("Parameter")
                               .GetAttribute("Name", string.Empty) is { Length: > 0 } parameterName ? parameterName :
                           registerElement.GetAttribute("Name", string.Empty);
                List<ModbusInfo> modbusInfoList = ParseModbusInfos(registerElement);
                string? encoding = registerElement.GetAttribute("Encoding", string.Empty);
                WriteConditionType writeCondition = ParseWriteCondition(registerElement);

                // A register is text when its data type is Utf8 or its Encoding names ASCII,
                // UTF-16 or UTF-32; the encoding string is passed on unchanged.
                if (dataType == DataType.Utf8 || encoding == "ASCII" || encoding == "UTF-16" ||
                    encoding == "UTF-32")
                {
                    // The resolved name fills both name arguments, and the name-based callbacks
                    // all receive it, so they see the Parameter Name whenever that is non-empty.
                    return new RegisterText(
                        name,
                        name,
                        dataType,
                        null,
                        1,
                        isReadOnlyFunc(registerElement),
                        isArtificialFunc(name),
                        isNotUsedFunc(registerElement),
                        isActiveFunc(name),
                        isCommissioningFunc(name),
                        isResetAtVariantChangeFunc(name),
                        encoding,
                        modbusInfoList,
                        writeCondition);
                }
                else
                {
                    double? min = null;
                    double? max = null;
                    double? dbl = null;

                    Unit unit = Unit.Undefined;
                    string adjUnit = registerElement.GetAttribute("AdjUnit", string.Empty);
                    // AdjUnit is looked up only when present and non-blank; otherwise the register
                    // keeps Unit.Undefined.
                    if (!string.IsNullOrWhiteSpace(adjUnit))
                    {
                        bool found = units.TryGetValue(adjUnit, out unit);
                    }

                    // Use generator value if Setup is not null and Min is not null,
                    // otherwise set to max or min set in the defxml file
                    if (setup == null || !setup.TryGetMin(out min))
                    {
                        min = registerElement.ToDouble("Min");
                    }

                    // Use generator value if Setup is not null and Max is not null,
                    // otherwise set to max or min set in the defxml file
                    if (setup == null || !setup.TryGetMax(out max))
                    {
                        max = registerElement.ToDouble("Max");
                    }

                    // Use generator value if setup is not null and Default is not null,
                    // otherwise set to default or min or max in that order set in the defxml file
                    if (isSetupRegister)
                    {
                        if (setup == null || !setup.TryGetDefault(out dbl))
                        {
                            dbl = null;
                        }
                    }
                    else
                    {
                        dbl = registerElement.ToDouble("Default");
                    }

                    return new RegisterNumeric(
                        name,
                        name,
                        dataType,
                        null,
                        Scaling(registerElement),
                        isReadOnlyFunc(registerElement),
                        isArtificialFunc(name),
                        isNotUsedFunc(registerElement),
                        isActiveFunc(name),
                        isCommissioningFunc(name),
                        isResetAtVariantChangeFunc(name),
                        min,
                        max,
                        dbl,
                        unit,
                        encoding,
                        modbusInfoList,
                        writeCondition);
                }
            }
            catch (UnsupportedDefTypeException)
            {
                return null;
            }
        }

        /// <summary>
        /// An address type is produced only when SecurityClass or Security holds an integer. An RW
        /// or ReadWrite value of "ReadWrite" or "ReadOnly", compared case-sensitively, decides it,
        /// and any other non-empty value gives null.
        /// </summary>
        private static AddressType? GetAddressType(XPathNavigator registerElement)
        {
            int? securityClass = GetAddressNumber(registerElement);
            if (securityClass != null)
            {
                string? rw = registerElement.GetAttribute("RW", string.Empty);
                if (string.IsNullOrEmpty(rw))
                {
                    rw = registerElement.GetAttribute("ReadWrite", string.Empty);
                }

                if (!string.IsNullOrEmpty(rw))
                {
                    if (rw.Equals("ReadWrite"))
                    {
                        return AddressType.ReadWrite;
                    }
                    else if (rw.Equals("ReadOnly"))
                    {
                        return AddressType.Read;
                    }
                }
                else
                {
                    // With no RW text at all, the numeric ReadOnly attribute decides: 1 or 2 mean
                    // read-only, and any other value or a missing attribute means read-write.
                    int? intRw = registerElement.ToInt("ReadOnly");
                    if (intRw is 1 or 2)
                    {
                        return AddressType.Read;
                    }

                    return AddressType.ReadWrite;
                }
            }

            return null;
        }

        private static int? GetAddressNumber(XPathNavigator registerElement)
        {
            // SecurityClass wins; Security is consulted only when SecurityClass does not yield an
            // integer.
            int? securityClass = registerElement.ToInt("SecurityClass");
            if (securityClass == null)
            {
                securityClass = registerElement.ToInt("Security");
            }

            return securityClass ?? null;
        }

        private static double ReadDoubleOrDefault(XPathNavigator registerElement, double defaultScaling)
        {
            // The Scaling attribute is read as an integer and widened to double, so Scaling="10"
            // gives 10.0; when it does not yield an integer, defaultScaling is returned.
            int? scaling = registerElement.ToInt("Scaling");

            if (scaling != null)
            {
                try
                {
                    return Convert.ToDouble(scaling);
                }
                catch
                {
                }
            }

            return defaultScaling;
        }
    }
}
