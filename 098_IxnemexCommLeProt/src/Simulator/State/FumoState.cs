/*
 * Answers fumogram telegrams addressed to the simulated slave. DecodeTelegram unwraps the LaBuss
 * call telegram, decodes the fumogram header and dispatches on its command byte to set a
 * parameter, read raw parameter values or list Upload2 entries, each sending its reply through the
 * context. Parameters are looked up by group and item index against the device's ParameterInfos.
 * After the reply, DataReceived collects the master's acknowledge and hands control back to
 * BreakState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.LeProt.DeviceAbstraction;

namespace Ixnemex.Comm.LeProt.Simulator.State
{
    internal class FumoState : BaseState
    {
        public FumoState(LaBussProtocol laBuss) : base(laBuss) { }

        public override void DecodeTelegram(IStateContext context, List<byte> response)
        {
            var abstraction = context.DeviceAbstraction;
            var laBussTelegram = _laBuss.DecodeAnswer(response.ToArray(), LaBussTelegramType.Call);
            var fumo = laBussTelegram.Data;
            var data = context.Fumo.DecodeFumoGram(fumo, out var header);
            // Commands other than 0x12, 0x21 and 0x22 get no reply, and DataReceived still moves
            // to BreakState after the next complete telegram.
            switch (header.Command)
            {
                case 0x12:
                    SetParCommand(context, abstraction, data, header);
                    break;
                case 0x21:
                    GetRawCommand(context, abstraction, data, header);
                    break;
                case 0x22:
                    // Upload2 reads its arguments straight from the raw fumogram bytes rather than
                    // from the decoded data.
                    Upload2Command(context, abstraction, fumo);
                    break;
            }
        }

        private void Upload2Command(IStateContext context, ILeProtDeviceAbstraction abstraction, byte[] fumo)
        {
            var upload2S = abstraction.Upload2s.Value;

            // With no Upload2 entries no reply is sent at all.
            if (upload2S.Any())
            {
                var count = fumo[3];
                // Little-endian start index: bytes 0x05 and 0x01 give 0x0105 = 261, so entries
                // from 261 on are returned, at most count of them.
                var serialIndex = (ushort)(fumo[4] | (fumo[5] << 8));
                // Echoed back unchanged in the response.
                var serialIndexByte = fumo[6];
                // Skip and Take stop at the end of the list, so a request reaching past it yields
                // fewer or zero entries.
                var upload2 = upload2S.Skip(serialIndex).Take(count).ToArray();
                var response = context.Fumo.EncodeUpload2Response(serialIndexByte, upload2);
                var slaveResponse = _laBuss.EncodeFumogram(0x01, response, false);
                context.Send(slaveResponse);
            }
        }

        private void SetParCommand(IStateContext context, ILeProtDeviceAbstraction abstraction, byte[] data,
            FumoHeader header)
        {
            // The acknowledge goes out before the value is stored and echoes the header's item
            // count.
            var ack = context.Fumo.EncodeSetParResponse(header.Count);
            var slaveResponse = _laBuss.EncodeFumogram(0x01, ack, false);
            context.Send(slaveResponse);
            var parameterInfo = abstraction.ParameterInfos.Values.FirstOrDefault(p =>
                p.Index.Group == header.Group && p.Index.Parameter == header.Item);
            // The first byte of the decoded data is dropped; the rest is the value handed to the
            // device.
            var parameterData = data.Skip(1).ToArray();

            abstraction.SetParameterValue(parameterInfo, parameterData);
        }

        private void GetRawCommand(IStateContext context, ILeProtDeviceAbstraction abstraction, byte[] data,
            FumoHeader header)
        {
            // Any exception, including a size mismatch or an unknown type in ValueSize, ends the
            // command with no reply sent.
            try
            {
                var itemData = new List<byte>();

                // The request data holds header.Count pairs of group and parameter index bytes, so
                // pair i sits at 2i and 2i+1.
                for (var i = 0; i < header.Count; i++)
                {
                    var groupIdx = data[i * 2];
                    var paramIdx = data[i * 2 + 1];

                    var parameterInfo =
                        abstraction.ParameterInfos.Values.FirstOrDefault(p => p.Index.Group == groupIdx && p.Index.Parameter == paramIdx);
                    // Pairs that match no parameter add no bytes to the reply.
                    if (parameterInfo != null)
                    {
                        var paramValue = abstraction.GetParameterValue(parameterInfo);
                        switch (parameterInfo.DataType)
                        {
                            case ParameterType.String:
                                {
                                    // Strings are sent at their defined size: a 5-byte value with
                                    // Size 8 becomes those 5 bytes plus 3 zero bytes, and a longer
                                    // value is cut to Size.
                                    var strBuffer = new byte[parameterInfo.Size];
                                    var strSize = Math.Min(paramValue.Length, parameterInfo.Size);
                                    Array.Copy(paramValue, strBuffer, strSize);
                                    itemData.AddRange(strBuffer);
                                    break;
                                }
                            case ParameterType.None:
                                break;
                            default:
                                // Fixed-size values must match ValueSize exactly, for example 2
                                // bytes for UShort; otherwise the whole reply is dropped.
                                if (FumoStateHelper.ValueSize(parameterInfo.DataType, parameterInfo.Size) != paramValue.Length) throw new InvalidOperationException("Wrong size");
                                itemData.AddRange(paramValue);
                                break;
                        }
                    }
                }

                // The count sent back is the requested count, including pairs that matched
                // nothing.
                var response = context.Fumo.EncodeGetRawResponse(itemData.ToArray(), header.Count);
                var encodedResponse = _laBuss.EncodeFumogram(context.Fumo.SlaveAddress, response, false);
                context.Send(encodedResponse);
            }
            catch (Exception)
            {
            }
        }

        public override bool DataReceived(IStateContext context, byte data)
        {
            if (base.DataReceived(context, data))
            {
                // The next complete telegram is taken as the master's acknowledge of the reply.
                _laBuss.DecodeAck(_response.ToArray());
                context.State = new BreakState(_laBuss);
            }

            // Returns true in every case.
            return true;
        }
    }
}
