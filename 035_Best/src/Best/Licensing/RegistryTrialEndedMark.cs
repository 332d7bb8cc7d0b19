using System;
using Microsoft.Win32;

namespace Best.Licensing
{
    // The permanent flag for "this machine's evaluation has ended": a single
    // DWORD under HKLM, set and never cleared. Distinct from the encoded trial
    // copies -- those can be deleted and restored; this is the blunt, simple mark.
    public sealed class RegistryTrialEndedMark : ITrialEndedMark
    {
        public const string ValueName = "TrialEnded";
        private readonly string subKey;
        private readonly string valueName;

        public RegistryTrialEndedMark(string subKey, string valueName = ValueName)
        {
            this.subKey = subKey;
            this.valueName = valueName;
        }

        public void Set()
        {
            // Elsewhere Set does nothing, and no mark is recorded.
            if (!OperatingSystem.IsWindows())
                return;

            // The 64-bit view makes 32-bit and 64-bit processes use the same key. CreateSubKey
            // opens the key if it already exists.
            using var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            using var key = baseKey.CreateSubKey(subKey);
            key.SetValue(valueName, 1, RegistryValueKind.DWord);
        }
    }
}
