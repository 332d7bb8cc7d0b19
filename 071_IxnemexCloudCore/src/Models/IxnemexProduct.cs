/*
 * Describes one product as a protobuf message: id, name, views, alarm types, parameters,
 * registers, communications, commands, alarm severity colors, general configurations, smart home
 * device and a timestamp. Array and collection fields start empty so readers can iterate without
 * null checks, while SmartHomeDevice starts null. RegistersDict and HighPriorityParameterIds carry
 * no ProtoMember, so they are not serialized, and a deserialized instance holds only their empty
 * initial values.
 */
using Ixnemex.Core.Models;
using ProtoBuf;
using System;
using System.Collections.Generic;
using Ixnemex.Cloud.Core.Models.SmartHome;

namespace Ixnemex.Cloud.Core.Models
{
    [ProtoContract]
    //Used to define Ixnemex products. Includes Views, Parameters and Registers.
    public class IxnemexProduct
    {
        #region Fields

        private Guid _Id;
        private string _Name;
        private int _NumberOfGenericAlarms;
        private DateTimeOffset _TimeStamp;
        private SmartHomeDevice _SmartHomeDevice;
        /// <summary>
        /// Zero-length arrays rather than null, so Length and foreach work on a new instance; the
        /// setters accept null and replace them.
        /// </summary>
        private Ixnemex.Core.Models.View[] _Views = new View[0];
        private Ixnemex.Core.Models.AlarmType[] _AlarmTypes = new AlarmType[0];

        private Parameter[] _Parameters = new Parameter[0];
        private Register[] _Registers = new Register[0];

        Communication[] _Communications = new Communication[0];

        private Dictionary<string, bool> _ValidParameterIdsForModbus = new Dictionary<string, bool>();
        /// <summary>
        /// Maps a string key to a register array and lives only in memory, since its property has
        /// no ProtoMember.
        /// </summary>
        private Dictionary<string, Register[]> _RegistersDict = new Dictionary<string, Register[]>();
        private Command[] _Commands = new Command[0];
        private AlarmSeverityColorMapProtoBuffProxy _AlarmSeverityColors = new AlarmSeverityColorMapProtoBuffProxy();

        private List<GeneralConfiguration> _GeneralConfigurations = new List<GeneralConfiguration>();

        /// <summary>
        /// Typed as IEnumerable, so callers cannot add through this reference without a cast; it is
        /// also left out of serialization.
        /// </summary>
        private IEnumerable<string> _HighPriorityParameterIds = new List<string>();

        #endregion

        #region Props

        [ProtoMember(1)]
        public Guid Id { get => _Id; set => _Id = value; }
        [ProtoMember(2)]
        public string Name { get => _Name; set => _Name = value; }
        [ProtoMember(3)]
        public Ixnemex.Core.Models.View[] Views { get => _Views; set => _Views = value; }
        [ProtoMember(4)]
        public Ixnemex.Core.Models.AlarmType[] AlarmTypes { get => _AlarmTypes; set => _AlarmTypes = value; }

        [ProtoMember(5)]
        public Parameter[] Parameters { get => _Parameters; set => _Parameters = value; }
        [ProtoMember(6)]
        public Register[] Registers { get => _Registers; set => _Registers = value; }
        /// <summary>
        /// Tags 7, 11 and 15 are used by no member here. Tag numbers fix wire identity, so existing
        /// ones must stay unchanged for stored messages to decode.
        /// </summary>
        [ProtoMember(8)]
        public Communication[] Communications { get => _Communications; set => _Communications = value; }
        [ProtoMember(9)]
        public Dictionary<string, bool> ValidParameterIdsForModbus { get => _ValidParameterIdsForModbus; set => _ValidParameterIdsForModbus = value; }
        [ProtoMember(10)]
        public int NumberOfGenericAlarms { get => _NumberOfGenericAlarms; set => _NumberOfGenericAlarms = value; }
        public Dictionary<string, Register[]> RegistersDict { get => _RegistersDict; set => _RegistersDict = value; }
        [ProtoMember(12)]
        public Command[] Commands { get => _Commands; set => _Commands = value; }
        [ProtoMember(13)]
        public AlarmSeverityColorMapProtoBuffProxy AlarmSeverityColors { get => _AlarmSeverityColors; set => _AlarmSeverityColors = value; }
        [ProtoMember(14)]
        public DateTimeOffset TimeStamp { get => _TimeStamp; set => _TimeStamp = value; }

        [ProtoMember(16)]
        public SmartHomeDevice SmartHomeDevice { get => _SmartHomeDevice; set => _SmartHomeDevice = value; }
        [ProtoMember(17)]
        public List<GeneralConfiguration> GeneralConfigurations { get => _GeneralConfigurations; set => _GeneralConfigurations = value; }
        public IEnumerable<string> HighPriorityParameterIds { get => _HighPriorityParameterIds; set => _HighPriorityParameterIds = value; }
        #endregion
    }
}
