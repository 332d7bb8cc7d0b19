// A stand-in for the Android API level 31 version name (not the real Mono.Android library):
// BuildVersionCodes.S, added as a C# 14 static extension member.
namespace Android.OS
{
    public static class BuildVersionCodesApi31
    {
        extension(BuildVersionCodes)
        {
            public static BuildVersionCodes S => (BuildVersionCodes)31;
        }
    }
}
