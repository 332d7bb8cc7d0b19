/*
 * Verifies by reflection that a mapping library type holds no per-instance state and uses no async
 * methods, and throws InvalidDataException otherwise. CheckNoState looks only at members declared
 * on the given type. It allows a fixed set of property and event members plus any non-field
 * member, and passes every other member to an optional caller predicate. It then hands the base
 * type to CheckNoAsync, which scans each class from there up to MappingLibrary for async methods.
 * Both methods accept only MappingLibrary itself or a subclass of it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Ixnemex.Core.Mapping;
using Ixnemex.LibraryCheck.Core;
using Ixnemex.Mapping.Mapping;
namespace Ixnemex.Mapping.Utils
{
    public static class MappingLibraryMemberChecker
    {
        /// <summary>
        /// Example: a private int field declared on a subclass fails unless
        /// customStateMemberAllowanceCheck returns true for it, while a declared method passes
        /// without the predicate being called.
        /// </summary>
        public static void CheckNoState(Type mappingLibType, Func<MemberInfo, bool> customStateMemberAllowanceCheck)
        {
            // IsSubclassOf is false for the type itself, so MappingLibrary is let through by the
            // inner comparison; any other type throws without a message.
            if (!mappingLibType.IsSubclassOf(typeof(MappingLibrary)))
            {
                if (mappingLibType != typeof(MappingLibrary))
                {
                    throw new InvalidDataException();
                }
            }

            // DeclaredOnly limits the scan to this type's own instance members, so static and
            // inherited members are not inspected here.
            var members = mappingLibType.GetMembers(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public
                                                    | BindingFlags.NonPublic);
            for (var m = 0; m < members.Length; m++)
            {
                var memberInfo = members[m];

                // This stays false for fields and for any property or event other than the allowed
                // ones, which sends them to the custom predicate below.
                var threadSafetyVerified = false;
                var matchingProperty = memberInfo as PropertyInfo;
                if (matchingProperty != null)
                {
                    // A property passes only when both its type and its name match one of the
                    // three pairs; a matching name with a different type is still rejected.
                    if (matchingProperty.PropertyType == typeof(RuntimeMappingLibraryFactory))
                        if (matchingProperty.Name == nameof(MappingLibrary.RuntimeFactory))
                            threadSafetyVerified = true;
                    if (matchingProperty.PropertyType == typeof(MappingDependencies))
                        if (matchingProperty.Name == nameof(MappingLibrary.MappingDependencies))
                            threadSafetyVerified = true;
                    if (matchingProperty.PropertyType == typeof(IDirectMappingLibrary))
                        if (matchingProperty.Name == nameof(MappingLibrary.Direct))
                            threadSafetyVerified = true;
                }
                else
                {
                    var matchingEvent = memberInfo as EventInfo;
                    if (matchingEvent != null)
                    {
                        if (matchingEvent.EventHandlerType == typeof(OnWrapCreated))
                        {
                            if (matchingEvent.Name == nameof(MappingLibrary.OnWrapCreatedEvent))
                            {
                                threadSafetyVerified = true;
                            }
                        }
                    }
                    else if (memberInfo as FieldInfo == null)
                    {
                        // Methods, constructors and other members that are not fields, properties
                        // or events hold no storage, so they are accepted.
                        threadSafetyVerified = true;
                    }
                }

                if (!threadSafetyVerified)
                {
                    // A null predicate grants no extra allowance, so any unverified member throws
                    // with its member kind and name.
                    if (customStateMemberAllowanceCheck == null || !customStateMemberAllowanceCheck(memberInfo))
                    {
                        throw new InvalidDataException(
                            $"Class {mappingLibType.Name} may hold state ({memberInfo.MemberType}: {memberInfo.Name})");
                    }
                }
            }

            // Recursion stops at MappingLibrary; for a subclass, BaseType walks up the chain until
            // it reaches it.
            if (mappingLibType != typeof(MappingLibrary))
            {
                CheckNoAsync(mappingLibType.BaseType);
            }
        }

        public static void CheckNoAsync(Type mappingLibType)
        {
            if (!mappingLibType.IsSubclassOf(typeof(MappingLibrary)))
            {
                if (mappingLibType != typeof(MappingLibrary))
                {
                    throw new InvalidDataException();
                }
            }

            // Static is included here, so static async methods are caught as well as instance
            // ones.
            foreach (var memberInfo in mappingLibType.GetMembers(BindingFlags.DeclaredOnly | BindingFlags.Instance |
                                                                 BindingFlags.Public | BindingFlags.NonPublic |
                                                                 BindingFlags.Static))
            {
                // The C# compiler marks each async method with AsyncStateMachineAttribute, so the
                // presence of the attribute identifies an async member.
                var customAttribute = memberInfo.GetCustomAttribute<AsyncStateMachineAttribute>();
                if (customAttribute != null)
                {
                    throw new InvalidDataException(
                        $"Class {mappingLibType.Name} uses async (AsyncStateMachineAttribute) in {memberInfo.Name}.");
                }
            }

            if (mappingLibType != typeof(MappingLibrary))
            {
                CheckNoAsync(mappingLibType.BaseType);
            }
        }
    }
}
