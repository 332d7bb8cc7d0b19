/*
 * Adjusts the sets of register writes sent to the device before they are transferred. After the
 * base adjustment runs, any set that writes RefrCO2_PstcpRegister but not FuncIsCO2_Compressor
 * gets FuncIsCO2_Compressor added with the same value. Next, suppose some set writes RegShutStin,
 * the device is not running, ParaUnitAppl is 1, and HmiAutoButton is not active. Then
 * DescrHiddenTransfer is removed from every set and written as 0.0 in a final set of its own. The
 * result then passes through EndWriteSetsWithBackupAndReInitIfRelevant.
 */
using Ixnemex.Core.Models;
using Ixnemex.ICP.Device;
using Ixnemex.Device.DeviceHandling;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.CM_RC_02.Device
{
    public class DeviceHandling : IcpDeviceHandling
    {
        public DeviceHandling(IContextRegistry contextRegistry)
            : base(contextRegistry.GetValue<IDictionary<string, Parameter>>(),
                   contextRegistry.GetValue<IDictionary<string, Register>>(),
                   contextRegistry)
        {
        }

       const string FuncCO2_Compressor = "FuncIsCO2_Compressor";

        protected override IEnumerable<IEnumerable<(Register, Object, bool)>> ModifyWriteSets(IEnumerable<IEnumerable<(Register, Object, bool)>> writeSets, TransferHiddenOption transferHidden, TransferType transferType)
        {
            var additionalWrite = new List<(Register, Object, bool)>();
            // The base changes run first, so every check below sees its output.
            writeSets = base.ModifyWriteSets(writeSets, transferHidden, transferType);

            var tmpwriteSets = new List<IEnumerable<(Register, Object, bool)>>();
            foreach (var wset in writeSets)
            {
                // Materialized as a list so it can be searched several times and extended in
                // place.
                var wsetList = wset.ToList();
                if (wsetList.Any(w => w.Item1.Id == "RefrCO2_PstcpRegister"))
                {
                    if (!wsetList.Any(w => w.Item1.Id == FuncCO2_Compressor))
                    {
                        var tmp = wsetList.First(w => w.Item1.Id == "RefrCO2_PstcpRegister");

                        if (_registers.TryGetValue(FuncCO2_Compressor, out var FuncCO2Register))
                        {
                            // Copies the value, so if the set writes 5 to RefrCO2_PstcpRegister,
                            // FuncIsCO2_Compressor is also written 5 in the same set; it is
                            // skipped if that register is unknown.
                            wsetList.Add((FuncCO2Register, tmp.Item2, false));
                        }
                    }
                }
                tmpwriteSets.Add(wsetList);
            }

            writeSets = tmpwriteSets;

            // Searches all sets together, so RegShutStin in any one set triggers the rule.
            if (writeSets.SelectMany(x => x).Any(w => w.Item1.Id == "RegShutStin"))
            {
                if (!IsDeviceRunning())
                {
                    // A missing or non-numeric ParaUnitAppl gives null, which never equals 1.0, so
                    // nothing changes.
                    if ((_parameters.TryGetValue("ParaUnitAppl", out var ParaUnitAppl) ? ParaUnitAppl as ParameterNumeric : null)?.ActualValue == 1.0)
                    {
                        // A missing HmiAutoButton counts as inactive.
                        if (!(_registers.TryGetValue("HmiAutoButton", out var HmiAutoButton) ? HmiAutoButton.Active : false))
                        {
                            var tmp3 = new List<IEnumerable<(Register, Object, bool)>>();
                            foreach (var wset in writeSets)
                            {
                                var tmp2 = wset.Where(w => w.Item1.Id != "DescrHiddenTransfer").ToList();
                                // Drops sets left empty, such as one that held only
                                // DescrHiddenTransfer.
                                if (tmp2.Any())
                                {
                                    tmp3.Add(tmp2);
                                }
                            }
                            writeSets = tmp3;
                            additionalWrite.Add((_registers["DescrHiddenTransfer"], 0.0d, false));
                        }
                    }

                }
            }

            // The extra set is appended after all others, and only when it holds something.
            return EndWriteSetsWithBackupAndReInitIfRelevant(additionalWrite.Any() ? writeSets.Concat(new List<IEnumerable<(Register, Object, bool)>>() { additionalWrite }) : writeSets);
        }
    }
}
