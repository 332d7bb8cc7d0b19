/*
 * Lists the code-generation times a mapping library can report, with BuildTime and RunTime first
 * and further named times after them.
 */
namespace Ixnemex.Mapping.Mapping;

public enum CodeGenTime
{
    /// <summary>
    /// No member has an explicit value, so BuildTime is 0 and each later member is one higher;
    /// inserting or reordering members changes the numbers of every member after it.
    /// </summary>
    BuildTime,
    RunTime,
    // Further times named by the generated libraries.
    AppBooting, AtBuildTime, AtCompileTime, AtDangerousAccess, AtDesignTime, AtThirdPartySourceCodeChange, Aug252021_1427, Automatic, Automatically, BEST, BT1100, Build, BuildBegin, C, Current, Custom, Date, Debug, Default, Delayed, Design, DesignTime, Development, DevelopmentTime, EveryBuild, Execution, Fixed, FromDeviceMappingFile, FudexCore20_19_4_46918, GEN_20251103, Generated, InWorkingDirectory, LOCAL, LeLoc, LeLoc23082017_095840, Linking, Manual, Mapping, Never, Nightly, None, NotCodeGenerated, NotSupported, ON_COMPILE, Offline, PostBuild, PreBuild, PreCompilation, ReleaseBuild, Runtime, SINGLE_CELL, Staging, TIME_2018_12_12__10_30, Test, Tool, Tue_19_Mar_2024__15_35_39, Tue_Nov_05_15_55_08_CET_2024, Undefined, Unknown, Unspecified, UserChanged, Version, _Undefined,
}
