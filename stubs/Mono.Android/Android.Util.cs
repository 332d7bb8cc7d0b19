// A stand-in for Android.Util of Mono.Android, not the real library.
using System;

namespace Android.Util
{
    public interface IAttributeSet
    {
    }

    /// <summary>The Android log, written to the console.</summary>
    public static class Log
    {
        public static int Error(string tag, string msg) => Write("E", tag, msg);

        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        private static int Write(string level, string tag, string msg)
        {
            Console.Error.WriteLine(level + "/" + tag + ": " + msg);
            return 0;
        }
    }
}
