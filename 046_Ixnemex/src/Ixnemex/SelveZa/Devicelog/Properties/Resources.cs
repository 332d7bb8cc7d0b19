namespace Ixnemex.SelveZa.Devicelog.Properties
{
    /// <summary>
    /// Texts of <see cref="Ixnemex.SelveZa.Devicelog.FentazaFunctions"/>: the names under which the
    /// device log definition calls its value functions (each name must be unique), and the
    /// formats the functions show their values in.
    /// </summary>
    internal static class Resources
    {
        internal static string Int64ToBcdAscii => "bcdascii";
        internal static string Int64ToOldEventCurrentFormat => "ContId";
        internal static string Int64ToSwappedWords => "SwappedWords";
        internal static string Int64ToFcSerial => "FCSerial";
        internal static string Int64ToModuleSerial => "Serial";
        internal static string Int64ToFentazaSerial => "FentazaSerial";
        internal static string Int64ToFCFirmwareVersion => "FcFwVer";
        internal static string Int64ToDosDate => "DosDate";
        internal static string Int64ToDosTime => "DosTime";
        internal static string Int64ToOldEvent40Format => "OldEvent40Format";

        internal static string Int64ToOldEventCurrentFormatBytes => "{0}{1}{2}{3}";
        internal static string Int64ToOldEventCurrentFormatMessage => "{0:X4}{1:X3}";
        internal static string Int64ToOldEvent40FormatOldFault => "0";
        internal static string Int64ToOldEvent40FormatNewFault => "1";
        internal static string Int64ToSwappedWordsPart => "{0:X4} ";
        internal static string Int64ToSwappedWordsLastPart => "{0:X4}";
        internal static string Int64ToModuleSerialUnavailable => "--";
        internal static string Int64ToModuleSerialAPosition => "{0}{1:D4}ID{2:D3}W{3:D4}";
        internal static string Int64ToModuleSerialBPosition => "S{0}{1:D4}ID{2:D3}W{3:D4}";
        internal static string Int64ToFentazaSerialString => "{0}{1}{2:D4}ID{3:D3}W{4:D4}";
        internal static string Int64ToFCFirmwareVersionAIProtocol => "{0}.{1}.{2}";
        internal static string Int64ToFCFirmwareVersionMBlueprotocol => "{0}.{1}.{2}.{3}";
    }
}
