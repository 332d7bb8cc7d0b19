/*
 * Reflection queries over mapping library types: the names of helper methods marked with
 * MappingHelperAttribute, and the mapping library types in an assembly filtered by base type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.Utils
{
  public static class MappingLibraryInfoProvider
  {

    /// <summary>
    /// Keeps only public or protected methods carrying MappingHelperAttribute. Passing false adds
    /// DeclaredOnly, so inherited helpers are skipped. A second helper with an already seen name,
    /// such as an overload, throws.
    /// </summary>
    public static IEnumerable<string> GetMappingHelperMethods(Type mappingLibraryType, bool includingInheritedTypes = true)
    {
      var helpers = new List<string>();
      var methods = mappingLibraryType.GetMethods(
        BindingFlags.Public 
        | BindingFlags.NonPublic 
        | BindingFlags.Instance 
        | BindingFlags.Static 
        | (!includingInheritedTypes ? BindingFlags.DeclaredOnly : 0)
      );

      for (int i = 0; i < methods.Length; i++)
      {
        var method = methods[i];
        if (method.GetCustomAttributes(typeof(MappingHelperAttribute)).Any() && (method.IsPublic || method.IsFamily))
        {
          // Duplication would lead to insanity
          if (helpers.Contains(method.Name))
          {
            throw new InvalidDataException($"There is a declared virtual redefinition of the @MappingHelper method {method.Name} inside the class {mappingLibraryType.Name}");
          }
          helpers.Add(method.Name);
        }
      }

      return helpers;
    }

    public static IEnumerable<Type> GetAllMappingLibraryTypesInAssemblyWith(Type mappingLibrary, Type baseType)
    {
      // Returns null when mappingLibrary is null. With baseType set to MappingLibraryCore it
      // returns every library subclass in the assembly; otherwise it returns only the types whose
      // direct base is baseType.
      return mappingLibrary?.Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MappingLibraryCore)) && (baseType == typeof (MappingLibraryCore) || t.BaseType == baseType)).ToArray();
    }

  }


}
