using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.SmartHome
{
    /// <summary>
    /// Describes one device for voice-assistant control as a device type name plus its traits.
    /// Protobuf field numbers 1 and 2 are the wire identity, so renumbering them breaks data
    /// already stored.
    /// </summary>
    [ProtoContract]
    public class SmartHomeDevice
    {
        private string typeName;
        private SmartHomeTrait[] traits;

        public SmartHomeDevice()
        {

        }
        /// <summary>
        /// The type name of the Device Type should be one of the following:
        /// action.devices.types.LIGHT - Lights And Outlets
        /// action.devices.types.OUTLET - Power Outlets
        /// action.devices.types.SCENE - Scenes
        /// action.devices.types.SWITCH - Switches and buttons
        /// action.devices.types.BLINDS - Blinds
        /// action.devices.types.DOOR - Doors
        /// action.devices.types.GARAGE - Garage doors
        /// action.devices.types.CAMERA - Security systems
        /// action.devices.types.THERMOSTAT - HVAC 
        /// action.devices.types.FAN - Fans
        /// https://developers.google.com/actions/smarthome/guides/thermostat
        /// https://developers.google.com/actions/smarthome/guides/blinds
        /// https://developers.google.com/actions/smarthome/guides/change-color
        /// https://developers.google.com/actions/smarthome/guides/light
        /// https://developers.google.com/actions/smarthome/guides/lock-unlock
        /// https://developers.google.com/actions/smarthome/guides/network
        /// https://developers.google.com/actions/smarthome/guides/onoff
        /// https://developers.google.com/actions/smarthome/guides/scene
        /// https://developers.google.com/actions/smarthome/guides/sensorstate
        /// https://developers.google.com/actions/smarthome/guides/startstop
        /// https://developers.google.com/actions/smarthome/guides/temperaturecontrol
        /// https://developers.google.com/actions/smarthome/guides/temperaturesetting
        /// https://developers.google.com/actions/smarthome/guides/toggles
        /// https://developers.google.com/actions/smarthome/guides/openclose
        /// https://developers.google.com/actions/smarthome/guides/modes
        /// </summary>
        [ProtoMember(1)]
        public string TypeName { get => typeName; set => typeName = value; }
        /// <summary>
        /// Stays null until it is assigned; an empty array and null may both come back as null
        /// after a protobuf round trip.
        /// </summary>
        [ProtoMember(2)]
        public SmartHomeTrait[] Traits { get => traits; set => traits = value; }
    }
    /// <summary>
    /// One capability of a device: the states it reports, the commands it accepts and the
    /// attributes that describe it.
    /// </summary>
    [ProtoContract]
    public class SmartHomeTrait
    {
        private string typeName;
        private SmartHomeState[] states;
        private SmartHomeCommand[] commands;
        private SmartHomeAttribute[] attributes;

        public SmartHomeTrait()
        {

        }
        /// <summary>
        /// Field numbers 1 to 4 must stay fixed, because stored messages are read back by number.
        /// </summary>
        [ProtoMember(1)]
        public string TypeName { get => typeName; set => typeName = value; }
        /// <summary>
        /// States, commands and attributes start as null, so code reading them must check for null
        /// before iterating.
        /// </summary>
        [ProtoMember(2)]
        public SmartHomeState[] States { get => states; set => states = value; }
        [ProtoMember(3)]
        public SmartHomeCommand[] Commands { get => commands; set => commands = value; }
        [ProtoMember(4)]
        public SmartHomeAttribute[] Attributes { get => attributes; set => attributes = value; }
    }
    /// <summary>
    /// Links a reported state name to the device parameter its value is read from.
    /// </summary>
    [ProtoContract]
    public class SmartHomeState
    {
        private string name;
        private string readParameter;

        public SmartHomeState()
        {

        }
        [ProtoMember(1)]
        public string Name { get => name; set => name = value; }
        [ProtoMember(2)]
        public string ReadParameter { get => readParameter; set => readParameter = value; }
    }
    /// <summary>
    /// Links a command name to the device parameter written when the command runs.
    /// </summary>
    [ProtoContract]
    public class SmartHomeCommand
    {
        private string name;
        private string writeParameter;

        public SmartHomeCommand()
        {

        }
        /// <summary>
        /// The command name according to Google Actions style guide
        /// </summary>
        [ProtoMember(1)]
        public string Name { get => name; set => name = value; }
        /// <summary>
        /// Name of the parameter to use when executing the command
        /// </summary>
        [ProtoMember(2)]
        public string WriteParameter { get => writeParameter; set => writeParameter = value; }
    }
    /// <summary>
    /// Offers three ways to describe an attribute: a plain list of option names, numeric values
    /// that match those options by position, or a dictionary. Readers must expect any of them to be
    /// null.
    /// </summary>
    [ProtoContract]
    public class SmartHomeAttribute
    {
        private string name;
        private string[] definitions;
        /// <summary>
        /// Each entry is read as the value for the Definitions entry at the same index, so both
        /// arrays must keep the same order and length.
        /// </summary>
        private double[] values;
        /// <summary>
        /// Serialized as protobuf map entries; a key that appears twice is not allowed, because a
        /// Dictionary holds only one entry per key.
        /// </summary>
        private Dictionary<string, string[]> definitionsDict;

        public SmartHomeAttribute()
        {

        }
        /// <summary>
        /// The attribute name 
        /// </summary>
        [ProtoMember(1)]
        public string Name { get => name; set => name = value; }
        /// <summary>
        /// A list of strings that define the attribute.
        /// 
        /// For example for a thermostatMode attribute the options are:
        /// off, heat, cool, on, auto, eco, dry, fan-only, purifier
        /// </summary>
        [ProtoMember(2)]
        public string[] Definitions { get => definitions; set => definitions = value; }
        /// <summary>
        /// Can be ommited for most attributes.
        /// 
        /// For one or more attributes the options correspond to a defined value.
        /// One example of this is the thermostat temperature range where 
        /// defined values for each option is as follows:
        /// heat: 40F
        /// cool: 77F
        /// 
        /// You should ommit this for most attributes on deviceObjects
        /// Should be used in place of Definitions when Definitions can't be used.
        /// </summary>
        [ProtoMember(3)]
        public double[] Values { get => values; set => values = value; }
        /// <summary>
        /// Key is the attribute value and Value contains all definitions and names
        /// Should be used in place of Values or Definitions when Definitions can't be used.
        /// </summary>
        [ProtoMember(4)]
        public Dictionary<string, string[]> DefinitionsDict { get => definitionsDict; set => definitionsDict = value; }

    }
}
