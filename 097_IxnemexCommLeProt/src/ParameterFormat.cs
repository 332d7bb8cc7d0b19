namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// Quoted patterns are printf-style, e.g. Form000 with 7 gives "007" and FormHex4 with 255
    /// gives "0x00ff".
    /// </summary>
    public enum ParameterFormat : byte
    {
        FormNone = 0,
        FormBoolean = 1,
        FormText = 2,
        FormText2 = 3,
        FormBinary = 4,
        FormHex = 5,            //'0x%02x'
        FormHex2 = 6,           //'0x%02x'
        FormHex4 = 7,           //'0x%04x'
        FormHex6 = 8,           //'0x%05x'
        FormHex8 = 9,           //'0x%08x'
        FormHex10 = 10,         //'0x%010x'
        FormHex12 = 11,         //'0x%012x'
        FormBin16 = 12,         //'b%08b%08b'
        FormBin32 = 13,         //'b%08b%08b%08b%08b'
        /// <summary>
        /// Form00 and Form10 share one pattern, as do Form000 and Form100.
        /// </summary>
        Form00 = 14,            //'%02d'
        Form000 = 15,           //'%03d'
        Form0000 = 16,          //'%04d'
        Form1 = 17,             //'%d'
        Form10 = 18,            //'%02d'
        Form100 = 19,           //'%03d'
        Form1000 = 20,          //'%04d'
        Form10000 = 21,         //'%05d'
        Form100000 = 22,        //'%06d'
        Form1000000 = 23,       //'%07d'
        Form24 = 24,            //'%02dh'
        Form60 = 25,            //'%02dm'
        Form1440 = 26,          //'%02dh%02dm'
        Form3600 = 27,          //'%02dh%02dm'
        Form86400 = 28,         //'%02dd %02d:%02d'
        FormMS = 29,            //'%d:%02d'
        FormA7 = 30,            //'%A'
        FormA8 = 31,            //'%A'
        FormA9 = 32,            //'%A'
        FormA10 = 33,           //'%A'
        FormA11 = 34,           //'%A %0L'
        FormTimeDos = 35,       //'%X,''hh:nn,'%x'
        FormDateDos = 36,       //'%X,''yyyy-mm-dd'',%x'
        FormIp = 37,            //'%A'
        FormAlarm = 38,         //'%A'
        FormTimeHHMM = 39,      //'%A','hh:nn'
        FormTimeHHMMSS = 40,    //'%A','hh:nn:ss.zzz'
        FormDateDDMMYY = 41,    //'%A','yyyy-mm-dd'
        FormDateDDMMYYYY = 42,  //'%A','yyyy-mm-dd'
        FormUTF8 = 43,          //'%A'
        /// <summary>
        /// Not a real format: its value equals the number of formats before it, so new formats go
        /// above it and raise it.
        /// </summary>
        FormCount = 44          //Dummy parameter, must be last in list
    }
}
