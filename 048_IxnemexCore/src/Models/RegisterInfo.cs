/*
 * Describes one register with settings fixed in the constructor: its id, flags, data type, Modbus
 * items, array index, scaling factor, data format and write condition. Only the name can change
 * afterwards, and changing it raises PropertyChanged so listeners are told.
 */
using Ixnemex.Common.Extensions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ixnemex.Core.Models
{
    public abstract class RegisterInfo : INotifyPropertyChanged
    {
        private readonly string _id;
        private readonly RegisterFlags _flags;
        private readonly DataType _dataType;
        /// <summary>
        /// Holds the list passed to the constructor, not a copy, so changes made through the
        /// caller's reference show up in ModbusItems.
        /// </summary>
        private readonly List<ModbusInfo> _modbusItems;
        private readonly int? _arrayIndex;
        private readonly double _scalingFactor;
        private readonly string _dataFormat;
        private readonly WriteConditionType _writeCondition;
        private string _name = string.Empty;

        public string Id => _id;

        public string Name
        {
            get => _name;
            set
            {
                // Setting the same name again raises no event.
                if (value != _name)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        public RegisterFlags Flags => _flags;

        public DataType DataType => _dataType;
        public List<ModbusInfo> ModbusItems => _modbusItems;
        public int? ArrayIndex => _arrayIndex;
        public double ScalingFactor => _scalingFactor;
        public string DataFormat => _dataFormat;
        public WriteConditionType WriteCondition => _writeCondition;

        public event PropertyChangedEventHandler PropertyChanged;

        public RegisterInfo(string id, string name, RegisterFlags flags, DataType dataType, List<ModbusInfo> modbusItems,
            int? arrayIndex, double scalingFactor, string dataFormat, WriteConditionType writeCondition)
        {
            _id = id;
            // Assigned through the property rather than the field; no handler can be attached yet,
            // so no event is raised here.
            Name = name;
            _flags = flags;
            _dataType = dataType;
            _modbusItems = modbusItems;
            _arrayIndex = arrayIndex;
            _scalingFactor = scalingFactor;
            _dataFormat = dataFormat;
            _writeCondition = writeCondition;
        }

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // The null-conditional skips the call when nobody has subscribed.
            PropertyChanged?.Raise(this, property);
        }
    }
}
