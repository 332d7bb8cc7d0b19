/*
 * Unlocks Bluetooth write access on a device by writing a guessed PIN to a device parameter and
 * comparing it with the PIN value the device reports. Every device read and write goes through a
 * parameters feature fetched from the factory delegate on each call. UnlockOperation writes the
 * guess, remembers it, waits 100 ms and then reads the check parameter. Access is ReadWrite only
 * when the value read back equals the remembered PIN. TryCreate returns the feature only when the
 * device lists every required parameter id.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Common.Functional;
using System;
using System.Linq;

namespace Ixnemex.ProductSupport.Zalmefen
{
    public class ZalmefenBluetoothUnlockFeature : IBluetoothUnlockFeature, IDeviceFeature
    {
        private const int MinValidPinCode = 1;

        private const int MaxValidPinCode = 999;

        /// <summary>
        /// Instance state shared by UnlockOperation and PinCodeToParamAccess. It stays null until
        /// an unlock has run, so reading access before any unlock yields None.
        /// </summary>
        private int? enteredPinCode = null;

        private readonly Func<IDeviceParametersFeature<ValueInfo>> _getParametersFeatureFunc;

        private const string BluetoothPasswordGuessId = "User.CodeGues";
        /// <summary>
        /// The check and set ids are the same parameter, so a value written by Set is what
        /// ReadParamAccessOperation reads back.
        /// </summary>
        private const string BluetoothPasswordCheckId = "User.Code_S";
        private const string BluetoothPasswordSetId = "User.Code_S";

        public ZalmefenBluetoothUnlockFeature(Func<IDeviceParametersFeature<ValueInfo>> getParametersFeatureFunc)
        {
            _getParametersFeatureFunc = getParametersFeatureFunc ?? throw new ArgumentNullException(nameof(getParametersFeatureFunc));
        }

        public OperationDelegate<BluetoothParamAccess> ReadParamAccessOperation()
        {
            return OperationDelegate.FromLog("Check Bluetooth access.")
                .ThenRight(_getParametersFeatureFunc()
                    .ReadParameter(BluetoothPasswordCheckId))
                .Map(PinCodeToParamAccess);
        }

        public OperationDelegate<bool> Set(BluetoothPinCode pinCode)
        {
            // Values outside 1..999 return false without writing anything; for example 0 or 1000
            // both give false. Valid PINs are written as a double.
            return OperationDelegate.FromLog("Set Bluetooth pin code.")
                .Bind(_ => IsValidPinCode((int)pinCode)
                    ? _getParametersFeatureFunc()
                        .WriteParameter((BluetoothPasswordSetId, (object)(double)(int)pinCode))
                        .Map(written => true)
                    : OperationDelegate.FromResult(false));
        }

        public OperationDelegate<BluetoothParamAccess> UnlockOperation(BluetoothPinCode pinCode)
        {
            // The PIN is stored only after the guess write step, and the 100 ms delay comes before
            // the read-back that decides access.
            return OperationDelegate.FromLog("Unlock Bluetooth write operations.")
                .Bind(_ => _getParametersFeatureFunc().WriteParameter((BluetoothPasswordGuessId, (object)(double)(int)pinCode)))
                .Bind(_ => OperationDelegate.FromResult(this.enteredPinCode = (int)pinCode))
                .Bind(_ => OperationDelegate.Delay(100))
                .Bind(_ => ReadParamAccessOperation());
        }

        /// <summary>
        /// Applies the same 1..999 range as IsValidPinCode, but wraps the answer in an operation.
        /// </summary>
        public OperationDelegate<bool> IsPinCodeFormatValid(BluetoothPinCode pinCode)
        {
            return OperationDelegate.FromResult((int)pinCode >= MinValidPinCode && (int)pinCode <= MaxValidPinCode);
        }

        public static Option<ZalmefenBluetoothUnlockFeature> TryCreate(Func<IDeviceParametersFeature<LeProtParameterInfo>> getParametersFeatureFunc)
        {
            if (getParametersFeatureFunc == null)
            {
                throw new ArgumentNullException(nameof(getParametersFeatureFunc));
            }
            var infos = getParametersFeatureFunc().GetParameterInfos();

            bool Exists(string id) => infos.FirstOrDefault(info => info.Id == id) != null;

            if (Exists(BluetoothPasswordGuessId) &&
                Exists(BluetoothPasswordCheckId) &&
                Exists(BluetoothPasswordSetId))
            {
                return F.Some(new ZalmefenBluetoothUnlockFeature(getParametersFeatureFunc));
            }
            return F.None;
        }

        private BluetoothParamAccess PinCodeToParamAccess(Value devicePinCode)
        {
            // Content that is not a double gives None. Convert.ToInt32 rounds the double, so a
            // device value of 123.0 matches an entered 123.
            if (this.enteredPinCode != null && devicePinCode.Content is double d && this.enteredPinCode.Value == Convert.ToInt32(d))
            {
                return BluetoothParamAccess.ReadWrite;
            }

            return BluetoothParamAccess.None;
        }

        private static bool IsValidPinCode(int value)
        {
            return value >= MinValidPinCode && value <= MaxValidPinCode;
        }
    }
}
