namespace Ixnemex.Core.Models
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines a numeric register information class
    /// </summary>
    public class RegisterInfoNumeric : RegisterInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The unique id for this register</param>
        /// <param name="name">The register name</param>
        /// <param name="flags">Device read only, shall not be handled in the configuration</param>
        /// <param name="dataType">The data type</param>
        /// <param name="modbusItems">The modbus items</param>
        /// <param name="arrayIndex">The first value of the array. It is wanted to go from 0 to 65 values. The array value in modbus is used as offset when using that
        /// value as input value for text. This spans over 40001-40127 for frame text 1. If we start at 0 then that is the address to use (as real modbus),
        /// start value < 0, then add (value + 0x8000) for register start and </param>
        /// <param name="scalingFactor">The floating value to divide configuration values with</param>
        /// <param name="dataFormat">The register precision when used from a text box</param>
        /// <param name="writeCondition">The write condition</param>
        public RegisterInfoNumeric(
            string id,
            string name,
            RegisterFlags flags,
            DataType dataType,
            List<ModbusInfo>? modbusItems,
            int? arrayIndex,
            double scalingFactor,
            string dataFormat,
            WriteConditionType writeCondition,
            Unit unit)
            : base(id, name, flags, dataType, modbusItems, arrayIndex, scalingFactor, dataFormat, writeCondition)
        {
            Unit = unit;
        }

        /// <summary>
        /// A minimum value deduced from the data type when used in the device
        /// </summary>
        public double? DeviceMinValue
        {
            set
            {
                // Clamped to the range of the data type after scaling, using the limits in effect
                // at the time of assignment. For example, int16 with ScalingFactor 10 allows
                // -3276.8 to 3276.7, so setting 5000 stores 3276.7.
                _deviceMinValue = CalcNewMinMax(value, DataTypeMinValue, DataTypeMaxValue);
            }

            get
            {
                return _deviceMinValue;
            }
        }

        /// <summary>
        /// A maximum value deduced from the data type when used in the device
        /// </summary>
        public double? DeviceMaxValue
        {
            set
            {
                // Clamped independently of DeviceMinValue, so nothing here ensures min <= max.
                _deviceMaxValue = CalcNewMinMax(value, DataTypeMinValue, DataTypeMaxValue);
            }

            get
            {
                return _deviceMaxValue;
            }
        }

        /// <summary>
        /// A default value used when this register is used in the device
        /// </summary>
        public double? DeviceDefaultValue
        {
            set
            {
                // Unlike the min and max values, the default value is stored without clamping.
                _deviceDefaultValue = value;
            }

            get
            {
                return _deviceDefaultValue;
            }
        }

        /// <summary>
        /// The minimum value possible for the data type to be used by the device, includes scaling factor
        /// </summary>
        public double? DataTypeMinValue
        {
            get
            {
                // A zero factor would divide to infinity, so the limits are reported as unknown.
                // CalcNewMinMax then leaves the values unclamped.
                if (ScalingFactor == 0)
                {
                    return null;
                }

                switch (DataType)
                {
                    case DataType.int8:
                        // The raw type limit is divided by the scaling factor. For example, int8
                        // with factor 2 gives -64.
                        return System.SByte.MinValue / ScalingFactor;

                    case DataType.uint8:
                        return System.Byte.MinValue / ScalingFactor;

                    case DataType.int16:
                        return System.Int16.MinValue / ScalingFactor;

                    case DataType.uint16:
                        return System.UInt16.MinValue / ScalingFactor;

                    case DataType.int32:
                        return System.Int32.MinValue / ScalingFactor;

                    case DataType.uint32:
                        return System.UInt32.MinValue / ScalingFactor;

                    case DataType.float32:
                        // Single.MinValue is widened to double before the division, so no float
                        // overflow occurs here.
                        return System.Single.MinValue / ScalingFactor;

                    // Data types not listed, such as text types, have no numeric limit, and values
                    // are not clamped.
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// The maximum value possible for the data type to be used by the device, includes scaling factor
        /// </summary>
        public double? DataTypeMaxValue
        {
            get
            {
                if (ScalingFactor == 0)
                {
                    return null;
                }

                // This mirrors DataTypeMinValue. The two switches must list the same data types,
                // or only one side gets a limit.
                switch (DataType)
                {
                    case DataType.int8:
                        return System.SByte.MaxValue / ScalingFactor;

                    case DataType.uint8:
                        return System.Byte.MaxValue / ScalingFactor;

                    case DataType.int16:
                        return System.Int16.MaxValue / ScalingFactor;

                    case DataType.uint16:
                        return System.UInt16.MaxValue / ScalingFactor;

                    case DataType.int32:
                        return System.Int32.MaxValue / ScalingFactor;

                    case DataType.uint32:
                        return System.UInt32.MaxValue / ScalingFactor;

                    case DataType.float32:
                        return System.Single.MaxValue / ScalingFactor;

                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Unit of value
        /// </summary>
        public Unit Unit
        {
            get
            {
                return _unit;
            }

            set
            {
                _unit = value;
            }
        }

        /// <summary>
        /// Limit a new value to the data type min & max
        /// </summary>
        /// <param name="value">Value that is the new value</param>
        /// <param name="dataTypeMin">Min value depending on data type</param>
        /// <param name="dataTypeMax">Max value depending on data type</param>
        /// <returns>The value limited to the data type range</returns>
        private static double? CalcNewMinMax(double? value, double? dataTypeMin, double? dataTypeMax)
        {
            // If value is not assigned just return same
            if (value == null)
            {
                // Null means "not set" and is kept, not replaced by a limit.
                return null;
            }

            if (dataTypeMin != null)
            {
                if (value < dataTypeMin)
                {
                    // Each bound is applied only when it is known. A null bound leaves that side
                    // open.
                    return dataTypeMin;
                }
            }

            if (dataTypeMax != null)
            {
                if (value > dataTypeMax)
                {
                    return dataTypeMax;
                }
            }

            return value;
        }

        private double? _deviceMinValue;
        private double? _deviceMaxValue;
        private double? _deviceDefaultValue;
        private Unit _unit;
    }
}
