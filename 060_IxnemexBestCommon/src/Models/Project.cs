/*
 * Holds a loaded product project: its registers, parameters, views, setup variants, communication
 * options and time zone, all given at construction. The constructor rejects null inputs and
 * creates a new live log. If the context registry supplies a factory, that log is wrapped in an
 * alarm-detection decorator. The constructor also indexes parameters by id and picks the preferred
 * communication settings. Parameter lookups use that index, while register lookups scan the
 * register sequence. Afterwards, the session password and the preferred settings can be replaced,
 * and device update folders can be appended.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Common.Collections;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Best.Common.Models
{
    public class Project :
        ModelBase,
        IProject
    {
        /// <summary>
        /// Id-keyed index of the parameters also kept in _projectParameters, so GetParameter is a
        /// hash lookup instead of a scan.
        /// </summary>
        private readonly IDictionary<string, Parameter> _parameters;

        private readonly Guid _productSelection;
        private readonly string _productName;
        private readonly int _setupId;
        private string _lastEnteredPw;
        private readonly ILivelog _livelog;
        private readonly IEnumerable<Register> _registers;
        private readonly IDictionary<int, Core.SetupVariants.SetupVariant> _setupVariants;
        private readonly IEnumerable<Parameter> _projectParameters;
        private readonly IEnumerable<View> _views;
        private CommunicationInfo _preferredCommunicationSettings;
        private readonly IEnumerable<CommunicationInfo> _communicationSettings;
        private readonly IDeviceHelper _deviceHelper;
        private readonly string _timeZoneId;
        private readonly Core.Models.OverviewConfiguration _overviewConfig;
        private readonly List<string> _deviceUpdateDataFolders = new List<string>();

        public Project(Guid productSelection, int setupId, string productName, IEnumerable<Register> registers, IDictionary<int, Core.SetupVariants.SetupVariant> setupVariants, Parameter[] parameters, View[] views, CommunicationInfo[] communicationInfos, string timeZoneId, IContextRegistry contextRegistry, Core.Models.OverviewConfiguration overviewConfiguration = null)
        {
            if (registers == null)
                throw new ArgumentNullException(nameof(registers));
            if (setupVariants == null)
                throw new ArgumentNullException(nameof(setupVariants));
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));
            if (views == null)
                throw new ArgumentNullException(nameof(views));
            if (timeZoneId == null)
                throw new ArgumentNullException(nameof(timeZoneId));

            var livelogAlarmDecorator = contextRegistry.GetValue<ILivelogAlarmDetectionDecoratorFactory>();
            var livelog = new Livelog();
            // If there is no factory, or CreateDecorator yields null, the expression is null and
            // the undecorated live log is used.
            _livelog = (ILivelog)livelogAlarmDecorator?.CreateDecorator(livelog) ?? livelog;
            try
            {
                // ToDictionary throws on a repeated or null id, so parameter ids must be unique
                // and non-null.
                _parameters = parameters.ToDictionary(p => p.Id);
            }
            catch (Exception e)
            {
                // Diagnoses the failure: ids A, B, A form one group with two entries, so A is
                // reported; with no repeated id the original exception is rethrown unchanged.
                var brokenParameters = parameters
                    .GroupBy(p => p.Id)
                    .Where(cc => cc.Count() > 1)
                    .Select(cc => cc.First())
                    .ToList();
                if (brokenParameters.Any())
                    throw new Exception($"Error populating project parameters !\nExample: parameter '{brokenParameters.First().Id}' exists {brokenParameters.Count()} times!");
                throw;
            }

            _productSelection = productSelection;
            _productName = productName;
            _setupId = setupId;
            _registers = registers;
            _setupVariants = setupVariants;
            _projectParameters = parameters;
            _views = views;
            _communicationSettings = communicationInfos;

            // Preferred settings default to the first entry with a transport configuration; if
            // none has one, CommunicationSettings stays null until set.
            foreach (var communicationInfo in communicationInfos)
            {
                if (communicationInfo.TransportConfig != null)
                {
                    CommunicationSettings = communicationInfo;
                    break;
                }
            }

            _timeZoneId = timeZoneId;
            _overviewConfig = overviewConfiguration ?? new Core.Models.OverviewConfiguration();
        }

        public Guid ProductSelection => _productSelection;

        public string ProductName => _productName;

        public int SetupId => _setupId;

        /// <summary>
        /// Storage of last entered password in current session.
        /// </summary>
        public string LastEnteredPw
        {
            get => _lastEnteredPw;
            set => _lastEnteredPw = value;
        }

        public ILivelog LiveLog => _livelog;

        public IEnumerable<Register> Registers => _registers;

        /// <summary>
        /// Re-evaluated on every enumeration, keeping registers that are neither read-only nor have
        /// error bits attached.
        /// </summary>
        public IEnumerable<Register> WritableRegisters =>
            Registers
                .Where(r => !r.ReadOnly)
                .Where(r => !r.HasErrorBitsAttached);

        public IDictionary<int, Core.SetupVariants.SetupVariant> SetupVariants => _setupVariants;

        public IEnumerable<Parameter> Parameters => _projectParameters;

        public IEnumerable<View> Views => _views;

        public CommunicationInfo CommunicationSettings
        {
            get => _preferredCommunicationSettings;
            set => _preferredCommunicationSettings = value;
        }

        public IEnumerable<CommunicationInfo> AllCommunicationSettings => _communicationSettings;

        public IDeviceHelper DeviceHelper => _deviceHelper;

        public string TimeZoneId => _timeZoneId;

        public Core.Models.OverviewConfiguration OverviewConfiguration => _overviewConfig;

        public List<string> DeviceUpdateDataFolders => _deviceUpdateDataFolders;
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an unknown id, and a parameter of
        /// another type throws InvalidCastException.
        /// </summary>
        public T GetParameter<T>(string id) where T : Parameter => (T)_parameters[id];

        /// <summary>
        /// Scans all registers; Single throws when no register, or more than one, has the id.
        /// </summary>
        public T GetRegister<T>(string id) where T : Register => (T)Registers.Single(r => r.Id == id);

        public T SafeGetParameter<T>(string id) where T : Parameter => (T)_parameters.GetValue(id);

        /// <summary>
        /// Returns null when no register has the id, but still throws when several share it.
        /// </summary>
        public T SafeGetRegister<T>(string id) where T : Register => (T)Registers.SingleOrDefault(r => r.Id == id);

        /// <summary>
        /// Views are matched by the enum's numeric value as a string, so a ViewId of 3 matches view
        /// "3"; only the first matching view's groups are searched.
        /// </summary>
        public bool ParameterExistsInView(Parameter parameter, ViewId viewId)
        {
            foreach (var view in Views)
            {
                if (view.Id != ((int)viewId).ToString())
                    continue;
                foreach (var group in view.Groups)
                {
                    foreach (var parameterId in group.ParameterIds)
                    {
                        if (parameterId == parameter.Id)
                            return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Appends without checking for duplicates; the same list is exposed directly through
        /// DeviceUpdateDataFolders.
        /// </summary>
        public void AddDeviceUpdateData(string dataFolder)
        {
            _deviceUpdateDataFolders.Add(dataFolder);
        }
    }
}
