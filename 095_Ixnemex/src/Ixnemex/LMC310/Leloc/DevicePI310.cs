/*
 * Holds one device description built by the constructor: a parameter array, an alarm array, an
 * instance number, an id and a name. Parameters, GenericAlarms, Id and Name stay writable
 * afterwards, while InstanceId cannot change after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;
using Ixnemex.IoC.Core.Models;

namespace Ixnemex.LMC310.Leloc
{
    internal class DevicePI310 : IDevice
    {
        private int _InstanceId;

        Parameter[] _Parameters;
        public Parameter[] Parameters { get => _Parameters; set => _Parameters = value; }

        GenericAlarm[] _GenericAlarms;
        public GenericAlarm[] GenericAlarms { get => _GenericAlarms; set => _GenericAlarms = value; }
        public int InstanceId => _InstanceId;

        private string _id;
        public string Id
        {
            get => _id;
            set => _id = value;
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => _name = value;
        }


        public DevicePI310(IEnumerable<Parameter> parameters, int instanceId, string id, string name)
        {
            // ToArray copies the sequence once, so later changes to the caller's enumerable are
            // not seen here; a null sequence throws.
            Parameters = parameters.ToArray();
            // Alarms start as an empty array rather than null.
            GenericAlarms = Array.Empty<GenericAlarm>();
            _InstanceId = instanceId;
            Id = id;
            Name = name;
        }
    }
}
