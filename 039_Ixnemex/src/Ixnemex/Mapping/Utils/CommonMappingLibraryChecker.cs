/*
 * Runs three checks on a mapping library type in fixed order: dependency attributes, then state
 * members, then async members.
 */
using System;
using System.Reflection;

namespace Ixnemex.Mapping.Utils
{
    public static class CommonMappingLibraryChecker
    {
        public static void CheckCommonMapping(Type mappingLibraryType, Func<MemberInfo, bool> customStateMemberAllowanceCheck, Action<string> outputErrorText)
        {
            MappingLibraryDependencyChecker.CheckMappingDependencyAttributes(mappingLibraryType, outputErrorText);
            // Only the dependency check receives outputErrorText, so how the other two checks
            // report problems is up to them.
            MappingLibraryMemberChecker.CheckNoState(mappingLibraryType, customStateMemberAllowanceCheck);
            MappingLibraryMemberChecker.CheckNoAsync(mappingLibraryType);
        }
    }
}
