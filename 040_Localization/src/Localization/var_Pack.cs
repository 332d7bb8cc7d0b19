/*
 * Holds the identifiers, MEF exports and string accessors for one device extension. String
 * constants supply the extension GUID, which both MEF exports carry as ExtensionGuid metadata,
 * along with window ids, parameter ids and a firmware version format. LocalizedStrings has
 * parameterless methods that either return a decoded string directly or use a decoded string as a
 * key into CompSelResource's ResourceManager. DeviceRegisterAccessExtensionPoint answers register
 * read and write permission queries from two private fields and a boolean in the project's context
 * registry, which it captures once when constructed. EmbeddedDataFoundationResource wraps a zipped
 * data resource loaded from the assembly of the type that NestedDialogTypeHandle yields.
 */
using System;
using System.ComponentModel.Composition;
using Localization;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.VariPack.Resources;
using Ixnemex.Core.Models;
using Ixnemex.DataFoundation;
using Ixnemex.VARIPACK.Device;

namespace Localization
{
    /// <summary>
    /// Compile-time string constants shared across the extension; since they are const, other
    /// assemblies that reference public ones get the value baked in at their build time, so
    /// changing a public value needs those callers rebuilt as well.
    /// </summary>
    internal class VariPackConstants
    {
        /// <summary>
        /// Used as the ExtensionGuid export metadata on both DeviceDateTimeHandler and
        /// DeviceRegisterAccessExtensionPoint, so any importer filtering on this metadata sees the
        /// two parts as belonging to the same extension; changing it here changes both at once.
        /// </summary>
        public const string ExtensionGuid = "64D123C1-4034-4AEA-8BC7-6D8DE553F93B";

        /// <summary>
        /// Window id given as a plain name, unlike TransferWindowId below, which is GUID-shaped;
        /// whatever looks windows up by id must use the exact same string.
        /// </summary>
        public const string FirmwareUpdateWindowId = "VariPackFirmwareUpdate";

        public const string VariPackDiscoverWindowId = "VariPackDiscoverDialog";

        /// <summary>
        /// A GUID-formatted string kept as text rather than a Guid value, so comparisons against it
        /// are ordinary string comparisons and depend on case and hyphen layout.
        /// </summary>
        public const string TransferWindowId = "D083F0E7-66A5-4B06-8661-AC8A9C19B108";

        /// <summary>
        /// These ids all start with the "VariPack." prefix followed by a suffix; they are matched
        /// as whole strings, so the prefix is part of each key.
        /// </summary>
        internal const string ClwPressureMinId = "VariPack.VFsClwprssmin";

        internal const string ChgPressureMaxId = "VariPack.VFsChghprssmax";

        internal const string FreqMaxId = "VariPack.VFsCfrqmax";

        internal const string FreqMinId = "VariPack.VFsCfrqmin";

        internal const string VscSettleDelayMinId = "VariPack.VFsCvscssdlymin";

        /// <summary>
        /// Numeric-suffix ids follow the same "VariPack." prefix pattern; the number is only part
        /// of the key text and the code here does not parse it.
        /// </summary>
        internal const string Param1981Id = "VariPack.1981";

        internal const string Param1983Id = "VariPack.1983";

        internal const string Param1990Id = "VariPack.1990";

        internal const string Param2020Id = "VariPack.2020";

        internal const string Param2021Id = "VariPack.2021";

        internal const string Param1186Id = "VariPack.1186";

        internal const string Param1000Id = "VariPack.1000";

        internal const string ExtendedCodeTableId = "VariPack.0123456789ABCDEFGHIJK";

        internal const string RefrigerantNameId = "VariPack.Rfrgrnt.Name";

        internal const string MotorCodeId = "VariPack.MotorCode";

        /// <summary>
        /// Composite format string with one placeholder; for example
        /// string.Format(FirmwareVersionFormat, 5) yields "Firmware_v5.30x", with the text after
        /// the placeholder kept as is.
        /// </summary>
        internal const string FirmwareVersionFormat = "Firmware_v{0}.30x";

        internal const string Param1061Id = "VariPack.1061";
    }
}
namespace Localization
{
    /// <summary>
    /// Registers the inherited DateTimeHandling behaviour as an IDeviceDateTimeHandling export
    /// tagged with this extension's GUID; the class adds no members, so all behaviour comes from
    /// the base class.
    /// </summary>
    [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
    [Export(typeof(Ixnemex.Device.DateTime.IDeviceDateTimeHandling))]
    internal class DeviceDateTimeHandler : DateTimeHandling
    {
    }
}
namespace Localization
{
    internal partial class StringTables
    {
        private sealed partial class LocalizedStrings
        {
            /// <summary>
            /// ResourceText methods decode a key and ask CompSelResource.ResourceManager for that
            /// entry, so the result follows the current UI culture and is null when no entry
            /// matches; several methods share key 11761 and therefore return the same text.
            /// </summary>
            internal string ResourceText01()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            /// <summary>
            /// ConstantText methods return the decoded string itself without a resource lookup, so
            /// the text does not change with culture; each one uses its own key.
            /// </summary>
            internal string ConstantText022()
            {
                return EmbeddedStringTable.DecodeString(33394);
            }

            internal string ResourceText033()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText04()
            {
                return EmbeddedStringTable.DecodeString(33415);
            }

            internal string ResourceText053()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText06()
            {
                return EmbeddedStringTable.DecodeString(33436);
            }

            internal string ResourceText072()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText082()
            {
                return EmbeddedStringTable.DecodeString(33457);
            }

            internal string ResourceText092()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText10()
            {
                return EmbeddedStringTable.DecodeString(33478);
            }

            internal string ResourceText11()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText122()
            {
                return EmbeddedStringTable.DecodeString(33499);
            }

            internal string ResourceText134()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText14()
            {
                return EmbeddedStringTable.DecodeString(33520);
            }

            internal string ResourceText155()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText162()
            {
                return EmbeddedStringTable.DecodeString(33541);
            }

            internal string ResourceText174()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText18()
            {
                return EmbeddedStringTable.DecodeString(33562);
            }

            internal string ResourceText19()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            internal string ConstantText202()
            {
                return EmbeddedStringTable.DecodeString(33583);
            }

            internal string ResourceText21()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11761));
            }

            /// <summary>
            /// From here ResourceText methods switch to other keys (11792, 10933, 11049, 10846,
            /// 11872, 11078, 11835), and methods sharing a key return identical resource text.
            /// </summary>
            internal string ResourceText224()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11792));
            }

            internal string ResourceText235()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10933));
            }

            internal string ConstantText242()
            {
                return EmbeddedStringTable.DecodeString(33604);
            }

            internal string ResourceText25()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11792));
            }

            internal string ConstantText262()
            {
                return EmbeddedStringTable.DecodeString(33625);
            }

            internal string ResourceText272()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11792));
            }

            internal string ConstantText28()
            {
                return EmbeddedStringTable.DecodeString(33646);
            }

            internal string ResourceText293()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11792));
            }

            internal string ConstantText302()
            {
                return EmbeddedStringTable.DecodeString(33667);
            }

            internal string ResourceText315()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11792));
            }

            internal string ConstantText32()
            {
                return EmbeddedStringTable.DecodeString(33688);
            }

            internal string ResourceText335()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11792));
            }

            internal string ResourceText342()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11049));
            }

            internal string ResourceText355()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10846));
            }

            internal string ResourceText363()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ResourceText374()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11049));
            }

            internal string ConstantText382()
            {
                return EmbeddedStringTable.DecodeString(33709);
            }

            internal string ResourceText393()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText40()
            {
                return EmbeddedStringTable.DecodeString(33730);
            }

            internal string ResourceText414()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText42()
            {
                return EmbeddedStringTable.DecodeString(33751);
            }

            internal string ResourceText432()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText44()
            {
                return EmbeddedStringTable.DecodeString(33772);
            }

            internal string ResourceText45()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText462()
            {
                return EmbeddedStringTable.DecodeString(33793);
            }

            internal string ResourceText476()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText48()
            {
                return EmbeddedStringTable.DecodeString(33814);
            }

            internal string ResourceText496()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText502()
            {
                return EmbeddedStringTable.DecodeString(33835);
            }

            internal string ResourceText514()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText522()
            {
                return EmbeddedStringTable.DecodeString(33856);
            }

            internal string ResourceText532()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ConstantText54()
            {
                return EmbeddedStringTable.DecodeString(33877);
            }

            internal string ResourceText552()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11872));
            }

            internal string ResourceText565()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11078));
            }

            internal string ResourceText572()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10846));
            }

            internal string ResourceText585()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ResourceText593()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11078));
            }

            internal string ConstantText60()
            {
                return EmbeddedStringTable.DecodeString(33898);
            }

            internal string ResourceText614()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText62()
            {
                return EmbeddedStringTable.DecodeString(33919);
            }

            internal string ResourceText634()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText64()
            {
                return EmbeddedStringTable.DecodeString(33940);
            }

            internal string ResourceText654()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText662()
            {
                return EmbeddedStringTable.DecodeString(33961);
            }

            internal string ResourceText67()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText68()
            {
                return EmbeddedStringTable.DecodeString(33982);
            }

            internal string ResourceText692()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText70()
            {
                return EmbeddedStringTable.DecodeString(34003);
            }

            internal string ResourceText713()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText72()
            {
                return EmbeddedStringTable.DecodeString(34024);
            }

            internal string ResourceText732()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText74()
            {
                return EmbeddedStringTable.DecodeString(34045);
            }

            internal string ResourceText752()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText762()
            {
                return EmbeddedStringTable.DecodeString(34066);
            }

            internal string ResourceText77()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText78()
            {
                return EmbeddedStringTable.DecodeString(34087);
            }

            internal string ResourceText79()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText80()
            {
                return EmbeddedStringTable.DecodeString(34108);
            }

            internal string ResourceText81()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText822()
            {
                return EmbeddedStringTable.DecodeString(34129);
            }

            internal string ResourceText83()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText842()
            {
                return EmbeddedStringTable.DecodeString(34150);
            }

            internal string ResourceText852()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText862()
            {
                return EmbeddedStringTable.DecodeString(34171);
            }

            internal string ResourceText872()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText88()
            {
                return EmbeddedStringTable.DecodeString(34192);
            }

            internal string ResourceText892()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText90()
            {
                return EmbeddedStringTable.DecodeString(34213);
            }

            internal string ResourceText912()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText92()
            {
                return EmbeddedStringTable.DecodeString(34234);
            }

            internal string ResourceText93()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }

            internal string ConstantText94()
            {
                return EmbeddedStringTable.DecodeString(34255);
            }

            internal string ResourceText952()
            {
                return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11835));
            }
        }
    }
}
namespace Ixnemex.Best.VariPack
{
    /// <summary>
    /// MEF part exported as IDeviceRegisterAccessExtensionPoint under this extension's GUID; it
    /// decides per register whether reads and writes are allowed, though the register argument
    /// itself is not consulted by either check.
    /// </summary>
    [Export(typeof(IDeviceRegisterAccessExtensionPoint))]
    [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
    public class DeviceRegisterAccessExtensionPoint : IDeviceRegisterAccessExtensionPoint
    {
        /// <summary>
        /// Access levels compared against _tcpParamAccess; the read check accepts level 1 or 2 and
        /// refuses 0.
        /// </summary>
        public const uint TcpParamAccessNone = 0U;

        public const uint TcpParamAccessRead = 1U;

        public const uint TcpParamAccessReadWrite = 2U;

        /// <summary>
        /// Captured once from the project context at construction; if ProjectContext later exposes
        /// a different registry object, this instance keeps reading the old one.
        /// </summary>
        private readonly IContextRegistry _contextRegistry;

        /// <summary>
        /// Starts false, and while it stays false both access checks return true regardless of the
        /// other settings.
        /// </summary>
        private bool _variPackAccess;

        /// <summary>
        /// Defaults to TcpParamAccessReadWrite, so reads are allowed even when _variPackAccess is
        /// true until this value is changed to 0.
        /// </summary>
        private uint _tcpParamAccess = 2U;

        /// <summary>
        /// Called by MEF with an imported IProjectContextProvider; a null provider or null
        /// ProjectContext throws here, so the part cannot be created without a project context.
        /// </summary>
        [ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            this._contextRegistry = projectContextProvider.ProjectContext.ContextRegistry;
        }

        /// <summary>
        /// Subscribers are held in the compiler-generated backing field, which
        /// ClearDeviceRegisterAccessChangedSubscriptions overwrites wholesale.
        /// </summary>
        public event EventHandler<EventArgs> DeviceRegisterAccessChanged;

        /// <summary>
        /// Write-only; the value is stored as an untyped object and no getter exposes it.
        /// </summary>
        public object TransportConfig { set => _transportConfig = value; }

        private object _transportConfig;

        /// <summary>
        /// Replaces the entire invocation list with whatever EventArgsHandlerHolder.CurrentHandler
        /// holds, so every earlier subscriber is dropped rather than removed one by one; a null
        /// CurrentHandler leaves the event with no subscribers.
        /// </summary>
        public void ClearDeviceRegisterAccessChangedSubscriptions()
        {
            this.DeviceRegisterAccessChanged = EventArgsHandlerHolder.CurrentHandler;
        }

        /// <summary>
        /// Grants reads when _variPackAccess is false; otherwise only levels 1 or 2 allow them.
        /// Example: _variPackAccess true with _tcpParamAccess 0 gives false, with 2 gives true.
        /// </summary>
        public bool HasDeviceRegisterReadAccess(Register register)
        {
            return !this._variPackAccess ||
                   this._tcpParamAccess == TcpParamAccessRead ||
                   this._tcpParamAccess == TcpParamAccessReadWrite;
        }

        /// <summary>
        /// Unlike the read check, the outcome depends on a boolean kept in the context registry
        /// rather than on _tcpParamAccess.
        /// </summary>
        public bool HasDeviceRegisterWriteAccess(Register register)
        {
            // The null-conditional indexer yields null when the registry is missing, and
            // GetValueOrDefault turns null into false; a stored value that is not a bool makes the
            // (bool?) cast throw InvalidCastException.
            bool writeAccess = ((bool?)this._contextRegistry?[EmbeddedStringTable.DecodeString(9122)]).GetValueOrDefault();
            // Non-short-circuit OR, but both operands are already plain bools so the result equals
            // ||: writes are allowed when _variPackAccess is false or the registry flag is true.
            return !this._variPackAccess | writeAccess;
        }

        public void NotifyRegisterActualValueUpdated(Register register)
        {
        }
    }
}
namespace Localization
{
    /// <summary>
    /// Decorator over another IDataFoundationResource; it adds no members, so every call goes to
    /// the wrapped client through DataFoundationResourceDecoratorBase.
    /// </summary>
    internal class EmbeddedDataFoundationResource : DataFoundationResourceDecoratorBase
    {
        public EmbeddedDataFoundationResource(IDataFoundationResource client) : base(client)
        {
        }

        /// <summary>
        /// Factory that builds the wrapped resource from data packed into an assembly, rather than
        /// accepting an external client.
        /// </summary>
        public static EmbeddedDataFoundationResource CreateFromInternalResource()
        {
            // Resolves a runtime type from NestedDialogTypeHandle's handle only to pick its
            // Assembly, then loads the zipped resource named by the decoded string, passing the
            // package info current at this call.
            return new EmbeddedDataFoundationResource(new DataFoundationZippedResource(Type.GetTypeFromHandle(NestedDialogTypeHandle.GetTypeHandle()).Assembly, EmbeddedStringTable.DecodeString(9161), PackageInfoHolder.CurrentPackageInfo));
        }
    }
}
