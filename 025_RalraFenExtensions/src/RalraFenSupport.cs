#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common.DataProvider;
using Ixnemex.DataFoundation;

// The small helpers the extension points of BEST.RalraFen.cs call (written from their calls).
namespace RalraFenExtensions
{
    /// <summary>
    /// The protected string pool of this assembly. The hidden pool itself is not part of the
    /// source, and no reader for it is written here: every read fails.
    /// </summary>
    static class StringPool
    {
        internal static string ReadString(int offset)
        {
            throw new InvalidOperationException("The hidden string pool of this assembly is not available (offset " + offset + ").");
        }
    }

    static class ValueInfoArrayFactory
    {
        internal static global::Ixnemex.Core.Data.ValueInfo[] Create(int count) => new global::Ixnemex.Core.Data.ValueInfo[count];
    }

    /// <summary>
    /// The exception handed on with device check results; none is recorded by this extension.
    /// </summary>
    static class ExceptionHolder
    {
        internal static Exception LastException { get; set; }
    }

    static class StringTypeCheck
    {
        internal static string AsString(object value) => value as string;
    }

    static class StringCaster
    {
        internal static string CastString(object value) => (string)value;
    }

    static class StringEqualityCheck
    {
        internal static bool AreEqual(string a, string b) => string.Equals(a, b);
    }

    static class LeProtDeviceCaster
    {
        internal static global::Ixnemex.Communication.LeProt.LeProtDevice AsDevice(global::Ixnemex.Communication.IDevice device) => (global::Ixnemex.Communication.LeProt.LeProtDevice)device;
    }

    static class DataFoundationCaster
    {
        internal static DataFoundationExtensionPoint AsExtensionPoint(IDataFoundationExtensionPoint extensionPoint) => (DataFoundationExtensionPoint)extensionPoint;
    }

    /// <summary>
    /// The data foundation of this product: the located package, else the one embedded in the
    /// product library.
    /// </summary>
    [Export(typeof(IDataFoundationExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    class DataFoundationExtensionPoint : DataFoundationExtensionPointBase<global::Ixnemex.RalraFen.DataFoundationResource>
    {
        [ImportingConstructor]
        public DataFoundationExtensionPoint(IDataFoundationLocator dataFoundationLocator)
            : base(dataFoundationLocator, new Guid(global::Ixnemex.RalraFen.Constants.PRODUCT_GUID),
                  resource => new global::Ixnemex.RalraFen.DataFoundationResource(resource),
                  global::Ixnemex.RalraFen.DataFoundationResource.CreateFromInternalResource)
        {
        }
    }

    /// <summary>
    /// The device picture of the product choice when its own image cannot be loaded: none.
    /// </summary>
    static class BitmapImageHolder
    {
        internal static global::System.Windows.Media.Imaging.BitmapImage Image => null;
    }

    /// <summary>
    /// The label of the product choice: none.
    /// </summary>
    static class StringHolder
    {
        internal static string Label => null;
    }

    static class ProductConfigTypeHolder
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(global::Ixnemex.RalraFen.ProductConfig).TypeHandle;
    }

    static class ProductExtensionVersionExtensionPointTypeHolder
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(global::Ixnemex.Best.RalraFen.ProductExtensionVersionExtensionPoint).TypeHandle;
    }

    static class DatalogRawSearchCriteriaDialogViewModelTypeHolder
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(global::Ixnemex.Best.Common.UI.ViewModels.Dialogs.DatalogRawSearchCriteriaDialogViewModel).TypeHandle;
    }

    static class DatalogSearchCriteriaDialogTypeHolder
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(global::Ixnemex.Best.Common.UI.Dialogs.DatalogSearchCriteriaDialog).TypeHandle;
    }

    /// <summary>
    /// The applications the product file is read for: null, all of them.
    /// </summary>
    static class NameSequenceHolder
    {
        internal static IEnumerable<string> Names => null;
    }

    /// <summary>
    /// The parameters a file name is made from before a project exists: none.
    /// </summary>
    static class ParameterSequenceHolder
    {
        internal static IEnumerable<Parameter> Parameters => Enumerable.Empty<Parameter>();
    }

    static class DateTimeConverter
    {
        internal static DateTimeOffset ToDateTimeOffset(DateTime dateTime) => new DateTimeOffset(dateTime);
    }

    static class VersionHolder
    {
        internal static Version Value => new Version();
    }
}

namespace Ixnemex.RalraFen.Devicelog
{
    /// <summary>
    /// Connects the device log description stream of the product to the common device log decoding.
    /// </summary>
    public class DevicelogBase : Ixnemex.Datalog.DeviceLogExtensionPointBase
    {
        public DevicelogBase(Func<Stream> deviceLogStreamProvider) : base(deviceLogStreamProvider) { }
    }
}

namespace Ixnemex.RalraFen.Alarms
{
    /// <summary>
    /// Alarm manager of the controller: one indexed alarm for each alarm status parameter
    /// ("AlarmStatus.Alarm1", ..., with or without a prefix), in one group titled from the
    /// product's resources.
    /// </summary>
    public sealed class AlarmManager : AlarmManagerBase
    {
        private static readonly Regex AlarmStatusParameterId = new Regex(@"(^|\.)AlarmStatus\.Alarm(?<index>\d+)$", RegexOptions.Compiled);

        public AlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, System.Resources.ResourceManager resourceManager)
            : base(parameters, CreateAlarmGroups(parameters, alarmTypes, resourceManager), alarmTypes)
        {
            AllowResetInactiveAlarms = true;

            foreach (var alarmType in AlarmTypes)
            {
                alarmType.Id = IxnemexAlarmIndexed.GetIdForAlarmType(alarmType);
            }
        }

        private static List<AlarmGroup> CreateAlarmGroups(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, System.Resources.ResourceManager resourceManager)
        {
            // One type per device error code; a later duplicate is ignored.
            var alarmTypeDictionary = new Dictionary<int, AlarmType>();
            foreach (var alarmType in alarmTypes)
            {
                if (!alarmTypeDictionary.ContainsKey(alarmType.DeviceErrorCode))
                    alarmTypeDictionary.Add(alarmType.DeviceErrorCode, alarmType);
            }

            // The unprefixed parameter wins when both forms of one index exist.
            var alarms = parameters
                .Select(p => (parameter: p, match: AlarmStatusParameterId.Match(p.Id)))
                .Where(x => x.match.Success)
                .GroupBy(x => int.Parse(x.match.Groups["index"].Value))
                .OrderBy(g => g.Key)
                .Select(g => g.OrderBy(x => x.parameter.Id.Length).First().parameter)
                .Select(p => (Alarm)new IxnemexAlarmIndexed(p, alarmTypeDictionary))
                .ToArray();

            return new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.Active, () => resourceManager.GetString("AlarmGroup.Active") ?? "AlarmGroup.Active", alarms)
            };
        }
    }
}
