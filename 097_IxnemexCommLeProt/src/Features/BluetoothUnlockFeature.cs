/*
 * Handles the Bluetooth pin through three named device parameters. Set writes a new pin.
 * UnlockOperation writes the pin as the password, waits, then reads the access parameter.
 * ReadParamAccessOperation converts that reading into a BluetoothParamAccess. Each operation is
 * built from OperationDelegate combinators and begins with a log step. TryCreate builds an
 * instance only when the device exposes all three parameters; the public constructor does not
 * check this.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt.Features
{
    public class BluetoothUnlockFeature : IBluetoothUnlockFeature
    {
        /// <summary>
        /// Narrower than BluetoothPinCode's own 1..9999 range, and only IsPinCodeFormatValid
        /// applies it.
        /// </summary>
        private const int MinValidPinCode = 1000;
        private const int MaxValidPinCode = 9999;

        private readonly IDeviceParametersFeature<LeProtParameterInfo> _parametersFeature;

        private const string BluetoothParamAccessId = "Bluetooth.ParamAccess";
        private const string BluetoothPasswordSetId = "Bluetooth.PasswordSet";
        private const string BluetoothPasswordId = "Bluetooth.Password";

        public BluetoothUnlockFeature(IDeviceParametersFeature<LeProtParameterInfo> parametersFeature)
        {
            _parametersFeature = parametersFeature ?? throw new System.ArgumentNullException(nameof(parametersFeature));
        }

        public OperationDelegate<BluetoothParamAccess> ReadParamAccessOperation()
        {
            // The read result is mapped through ToParamAccess, so a reading that is not recognised
            // becomes None rather than an error.
            return OperationDelegate.Map(
                OperationDelegate.ThenRight(
                    OperationDelegate.FromLog("Read Bluetooth access parameter"),
                    _parametersFeature.ReadParameter(BluetoothParamAccessId)),
                ToParamAccess);
        }

        public OperationDelegate<bool> Set(BluetoothPinCode pinCode)
        {
            // LeProt devices operation return value is number value double precision
            return OperationDelegate.Map(
                OperationDelegate.ThenRight(
                    OperationDelegate.FromLog("Set Bluetooth pin code."),
                    _parametersFeature.WriteParameter((BluetoothPasswordSetId, (object)(double)(int)pinCode))),
                _ => true);
        }

        public OperationDelegate<BluetoothParamAccess> UnlockOperation(BluetoothPinCode pinCode)
        {
            // Bind chains the steps in order: write the password, delay, then read the access
            // parameter. The returned access level therefore reflects the state after the unlock
            // write.
            return OperationDelegate.Bind(
                OperationDelegate.Bind(
                    OperationDelegate.Bind(
                        OperationDelegate.FromLog("Unlock Bluetooth write operations."),
                        _ => _parametersFeature.WriteParameter((BluetoothPasswordId, (object)(double)(int)pinCode))),
                    _ => OperationDelegate.Delay(100)),
                _ => ReadParamAccessOperation());
        }

        public OperationDelegate<bool> IsPinCodeFormatValid(BluetoothPinCode pinCode)
        {
            // Uses the implicit int conversion. For example, a pin of 999 is a valid
            // BluetoothPinCode but yields false here, while 1234 yields true.
            return OperationDelegate.FromResult(pinCode >= MinValidPinCode && pinCode <= MaxValidPinCode);
        }

        public static Option<BluetoothUnlockFeature> TryCreate(IDeviceParametersFeature<LeProtParameterInfo> parametersFeature)
        {
            if (parametersFeature == null)
                throw new System.ArgumentNullException(nameof(parametersFeature));
            // The parameter infos are read once, and all three existence checks use that same
            // snapshot.
            IEnumerable<LeProtParameterInfo> infos = parametersFeature.GetParameterInfos();
            bool Exists(string id) => infos.FirstOrDefault(info => info.Id == id) != null;
            if (!Exists(BluetoothParamAccessId) ||
                !Exists(BluetoothPasswordSetId) ||
                !Exists(BluetoothPasswordId))
                return F.None;
            return F.Some(new BluetoothUnlockFeature(parametersFeature));
        }

        /// <summary>
        /// Parses the value's text as a BluetoothParamAccess. Any text that does not parse yields
        /// BluetoothParamAccess.None instead of failing the operation.
        /// </summary>
        private BluetoothParamAccess ToParamAccess(Core.Data.Value value) =>
            System.Enum.TryParse(value.ToString(), out BluetoothParamAccess access)
                ? access
                : BluetoothParamAccess.None;
    }
}
