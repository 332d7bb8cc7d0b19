/*
 * Adapts a drive with a register table to the shared device-helper model. The constructor turns
 * each register into a value descriptor with a CLR type, byte length, decimals and priority. It
 * then builds an InvertekCommunicator from a TransportConfigCom and creates device 1 from those
 * descriptors. A selected subset of values is read on connect and another on ReadConnectValues. A
 * write set that changes the refrigerant selection has its discharge-temperature coefficients
 * split into 16-bit words and written while the coefficient list is deactivated; the paired
 * post-write call reactivates it, so pre- and post-write must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixnemex.Best.VariPack2;
using Ixnemex.Best.VariPack2.Communication;
using Ixnemex.Best.VariPack2.Properties;
// using Ixnemex.Best.VariPack2.Resources; (namespace declared nowhere in the suite)
// using Ixnemex.Best.VariPack2.Services; (namespace declared nowhere in the suite)
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
// using Ixnemex.Best.Common.UI.DashboardControls; (namespace declared nowhere in the suite)
using Ixnemex.Core.Models;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Data.Refrigerant;
using Ixnemex.Core.Data;
using Ixnemex.Best.Common;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Units; (namespace declared nowhere in the suite)
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Services;
// using Ixnemex.Best.Common.Messages; (namespace declared nowhere in the suite)
using System.ComponentModel.Design;
using Ixnemex.VARIPACK2;

namespace Helpers
{
    internal class InvertekDeviceHelper : Ixnemex.Best.Common.Device.DeviceHelper
    {
        #region Properties

        /// <summary>
        /// Ids whose descriptors are raised to High priority in the constructor; ids are matched as
        /// exact strings, so "0.03" does not match "0.3".
        /// </summary>
        readonly string[] hideParameters = new string[] { "0.03", "0.11", "0.24", "2.27", "2.07", "16.01", "15.20" };
        /// <summary>
        /// Ids read once when the project context reports Connected, unless SkipInitialRead is set.
        /// </summary>
        readonly string[] readOnlyValues = new string[] { "0.2", "0.8", "0.10", "0.11", "0.13", "0.21", "0.22", "0.27", "2.0", "2.1", "2.2", "2.27", "2.3", "2.5", "2.7", "16.1", "16.2", "16.27" };

        /// <summary>
        /// Ids read by ReadConnectValues, selected through IsTypeWritable.
        /// </summary>
        readonly string[] expertModeParameters = new string[] { "0.17", "0.18", "0.27", "1.26", "2.73", "2.08", "16.2", "16.8", "16.30", "16.31", "16.43", "0.201", "0.202", "0.203", "0.204", "0.205" };

        /// <summary>
        /// Register table; the constructor builds one value descriptor for each entry in its
        /// Values.
        /// </summary>
        private readonly IDictionary<string, Register> _registers;

        private ILanguageService _langService;
        private IProjectContext _projectContext;
        private IParameterManager _parameterManager;

        #endregion

        #region Constructors

        /// <summary>
        /// Throws ArgumentNullException for a null register table before any other work;
        /// projectContext is dereferenced without a check.
        /// </summary>
        public InvertekDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, IEnumerable<string> monParameters, ILanguageService langService, IProjectContext projectContext) : base(transportConfig)
        {
            if (registers == null)
                throw new ArgumentNullException(nameof(registers));
            _registers = registers;

            _langService = langService;

            _projectContext = projectContext;


            _parameterManager = _projectContext.ContextRegistry.GetValue<IParameterManager>();
            _projectContext.ConnectionStatusChanged += ProjectContextOnConnectionStatusChanged;

            var valueInfoList = new List<InvertekValueInfo>();

            foreach (var register in _registers.Values)
            {
                Type dataTypeValueInfo;
                int lenght;

                // Throws for an unmapped DataType, which aborts construction before the
                // communicator exists.
                ConvertDataTypeToDataTypeValueInfoAndLength(register, out dataTypeValueInfo, out lenght);

                var item = new InvertekValueInfo(register.Id, dataTypeValueInfo, lenght, Ixnemex.Common.Communication.ValuePriority.Normal);

                // Decimal places come from the number of y characters in DataFormat, so "x.yy"
                // gives 2. Any other format, including null, gives 0.
                switch (register.DataFormat)
                {
                    case "x.y":
                        item.Decimals = 1;
                        break;
                    case "x.yy":
                        item.Decimals = 2;
                        break;
                    case "x.yyy":
                        item.Decimals = 3;
                        break;
                    case "x.yyyy":
                        item.Decimals = 4;
                        break;
                    default:
                        item.Decimals = 0;
                        break;

                }

                if (hideParameters.Contains(item.Id))
                {
                    item.Priority = Ixnemex.Common.Communication.ValuePriority.High;
                }

                valueInfoList.Add(item);
            }

            // The as cast gives null for any other config type, which the next check turns into an
            // ArgumentException.
            var config = transportConfig as TransportConfigCom;

            if (config is null)
            {
                throw new ArgumentException("Invalid transportconfig for Invertek device");
            }

            Communicator = new InvertekCommunicator(config);

            // Address 1 is used; the collection expression copies the descriptor list into an
            // array.
            Device = Communicator.CreateDevice(1, [.. valueInfoList]);
        }


        /// <summary>
        /// Reacts only to the Connected status and reads the descriptors whose ids appear in
        /// readOnlyValues.
        /// </summary>
        private void ProjectContextOnConnectionStatusChanged(object sender, ConnectionStatusChangedEventArgs e)
        {
            if (e.Status == ConnectionStatus.Connected)
            {
                if (!SkipInitialRead)
                {
                    var valueInfos = Device.ValueInfoList.Where(v => readOnlyValues.Contains(v.Id)).ToList();

                    var values = Device.ReadValues(valueInfos, true);
                }
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Maps a register DataType to the CLR type and byte length of its descriptor: one byte for
        /// 8-bit, two for 16-bit, four for 32-bit and float, and a fixed 20 bytes for strings.
        /// </summary>
        static void ConvertDataTypeToDataTypeValueInfoAndLength(Register register, out Type dataTypeValueInfo, out int lenght)
        {
            switch (register.DataType)
            {
                case DataType.Int8:
                    dataTypeValueInfo = typeof(sbyte);
                    lenght = 1;
                    break;
                case DataType.UInt8:
                    dataTypeValueInfo = typeof(byte);
                    lenght = 1;
                    break;
                case DataType.Int16:
                    dataTypeValueInfo = typeof(short);
                    lenght = 2;
                    break;
                case DataType.UInt16:
                    dataTypeValueInfo = typeof(ushort);
                    lenght = 2;
                    break;
                case DataType.Int32:
                    dataTypeValueInfo = typeof(int);
                    lenght = 4;
                    break;
                case DataType.UInt32:
                    dataTypeValueInfo = typeof(uint);
                    lenght = 4;
                    break;
                case DataType.Float:
                    dataTypeValueInfo = typeof(float);
                    lenght = 4;
                    break;
                case DataType.String:
                    dataTypeValueInfo = typeof(string);
                    lenght = 20;
                    break;
                default:
                    throw new Exception("Error reading registers it did not any type");
            }
        }

        /// <summary>
        /// Converts the lower 16 bits of a float value to a coefficient word
        /// </summary>
        private ushort ConvertValueToCoefficientLowerValue(float value)
        {
            // Reinterprets the float's IEEE 754 bits as an int, so 1.0f becomes 0x3F800000 and the
            // low word returned is 0x0000.
            var code = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            return (ushort)(code & 0xFFFF);
        }

        private ushort ConvertValueToCoefficientHigherValue(float value)
        {
            var code = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            // The arithmetic shift sign-extends negative codes, but the ushort cast keeps only the
            // 16 bits below; -1.0f (0xBF800000) gives 0xBF80, and 1.0f gives 0x3F80.
            return (ushort)(code >> 16);
        }

        #endregion Helpers

        #region DeviceHelper
        
        /// <summary>
        /// When the check is disabled, no read happens and the result is always valid; otherwise a
        /// listed firmware version throws instead of returning.
        /// </summary>
        public override Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceValid()
        {
            if (DoCheckDeviceValidOnConnect)
            {
                var unsupported = new[] { "3603", "3605", "3606", "5268" };

                // Content is unboxed as double and rounded, so a reading of 3603.0 becomes the
                // string "3603" and matches the blocked list.
                var readVersion = (ushort)Math.Round((double)Device.ReadValue(Registers.SoftwareVersion, true).Content);

                var versionCheck = readVersion.ToString();

                if (unsupported.Contains(versionCheck))
                {
                    throw new Ixnemex.Best.UnsupportedFirmwareException(string.Format(Resources.UnsupportedFirmware, "MC" + versionCheck + "MIS"));
                }
            }

            return new Ixnemex.Communication.Device.DeviceInformationResult(true, "", "");
        }

        /// <summary>
        /// Reads only descriptors whose ids are in expertModeParameters, passing the progress
        /// callback through.
        /// </summary>
        public override Ixnemex.Core.Data.Value[] ReadConnectValues(ProgressCallback progressCallback = null)
        {
            var values = Device.ValueInfoList.Where(v => IsTypeWritable(v)).ToList();

            var valuesToRead = Device.ReadValues(values, true, progressCallback);
            return valuesToRead;
        }

        /// <summary>
        /// Despite the name, the result depends only on membership in expertModeParameters.
        /// </summary>
        bool IsTypeWritable(ValueInfo arg)
        {
            return expertModeParameters.Contains(arg.Id);
        }

        bool _doCheckDeviceValidOnConnect = true;
        public override bool DoCheckDeviceValidOnConnect { get => _doCheckDeviceValidOnConnect; set => _doCheckDeviceValidOnConnect = value; }

        /// <summary>
        /// Set when pre-write has written a coefficient set; the next post-write call clears it and
        /// reactivates the list.
        /// </summary>
        bool _writeModel = false;
        
        /// <summary>
        /// Acts only when the write set contains the refrigerant selection, whose value's string
        /// form is the key into RefrigerantStore.NameIndex.
        /// </summary>
        public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
        {
            base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);

            if (values.ContainsKey(Registers.RefrigerantSelect))
            {
                var device = Device as InvertekDevice;
                var refrigerant = RefrigerantStore.NameIndex[values[Registers.RefrigerantSelect].ToString()];

                // The coefficient list is deactivated with 0.0 before its registers change; it
                // stays deactivated until post-write writes 1.0.
                device.WriteValue(Registers.ActivateCoefficentsList, 0.0);

                var coefficentList = new List<InvertekValue>();

                // The pair count is written first, taken from the number of discharge-temperature
                // coefficients.
                coefficentList.Add(new InvertekValue(device.Parameters[Registers.NumberOfCoefficientPairs], (double)refrigerant.Data[Temperature.DischargeTemp].Coefficients.Count(), device));

                // Pair i fills register slots 2i+4 (high word) and 2i+5 (low word), so i=0 uses 4
                // and 5 and i=1 uses 6 and 7.
                for (int i = 0; i < refrigerant.Data[Temperature.DischargeTemp].Coefficients.Count(); i++)
                {
                    string part1 = string.Format(Registers.CoefficientValueRegisters, i * 2 + 4);
                    coefficentList.Add(new InvertekValue(device.Parameters[part1], ConvertValueToCoefficientHigherValue(refrigerant.Data[Temperature.DischargeTemp].Coefficients[i]), device));

                    string part2 = string.Format(Registers.CoefficientValueRegisters, i * 2 + 5);
                    coefficentList.Add(new InvertekValue(device.Parameters[part2], ConvertValueToCoefficientLowerValue(refrigerant.Data[Temperature.DischargeTemp].Coefficients[i]), device));
                }

                // Offset
                string offset = Registers.CoefficientOffset;
                // Offset and scale are split the same way, each as a high word followed by a low
                // word in its own register.
                coefficentList.Add(new InvertekValue(device.Parameters[offset], ConvertValueToCoefficientHigherValue(refrigerant.Data[Temperature.DischargeTemp].Offset), device));
                offset = Registers.CoefficientOffsetLowerByte;
                coefficentList.Add(new InvertekValue(device.Parameters[offset], ConvertValueToCoefficientLowerValue(refrigerant.Data[Temperature.DischargeTemp].Offset), device));

                // Scale 
                string scale = Registers.CoefficientScale;
                coefficentList.Add(new InvertekValue(device.Parameters[scale], ConvertValueToCoefficientHigherValue(refrigerant.Data[Temperature.DischargeTemp].Scale), device));
                scale = Registers.CoefficientScaleLowerByte;
                coefficentList.Add(new InvertekValue(device.Parameters[scale], ConvertValueToCoefficientLowerValue(refrigerant.Data[Temperature.DischargeTemp].Scale), device));


                // The pair count, coefficients, offset and scale are sent as one batch, in the
                // order they were added.
                device.WriteValues([.. coefficentList], null);

                _writeModel = true;
            }
        }

        /// <summary>
        /// The flag is cleared before the reactivating write, so a second post-write call without a
        /// new pre-write writes nothing.
        /// </summary>
        public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
        {
            base.PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(valuesAltered, isDefaultValues);

            if (_writeModel)
            {
                _writeModel = false;

                (Device as InvertekDevice).WriteValue(Registers.ActivateCoefficentsList, 1.0);
            }
        }

        /// <summary>
        /// Alarm reset is delegated to the device's drive reset, and its result is returned
        /// unchanged.
        /// </summary>
        public override bool ResetAllAlarms()
        {
            return (Device as InvertekDevice).ResetDrive();
        }

    #endregion
}
}
