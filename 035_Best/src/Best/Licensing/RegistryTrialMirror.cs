/*
 * Keeps the trial record as an encoded string value under an HKLM subkey in the 64-bit registry
 * view, encoded and checked by TrialCodec with the machine id. Off Windows, reads return null and
 * writes do nothing.
 */
using System;
using Microsoft.Win32;

namespace Best.Licensing
{
    // The trial record as a registry value under HKLM.
    public sealed class RegistryTrialMirror : ITrialMirror
    {
        private readonly string subKey;
        private readonly string valueName;
        private readonly string machineId;

        public RegistryTrialMirror(string subKey, string valueName, string machineId)
        {
            this.subKey = subKey;
            this.valueName = valueName;
            this.machineId = machineId;
        }

        public string Name => "registry";

        public TrialRecord Read()
        {
            if (!OperatingSystem.IsWindows())
                return null;

            using var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            // An absent subkey gives a null key, and a missing or non-string value gives null
            // text; Decode turns either into a null record.
            using var key = baseKey.OpenSubKey(subKey);
            return TrialCodec.Decode(key?.GetValue(valueName) as string, machineId);
        }

        public void Write(TrialRecord record)
        {
            if (!OperatingSystem.IsWindows())
                return;

            using var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            // CreateSubKey opens the key or creates it, so the first write also works.
            using var key = baseKey.CreateSubKey(subKey);
            key.SetValue(valueName, TrialCodec.Encode(record, machineId));
        }
    }
}
