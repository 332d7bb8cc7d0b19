/*
 * Compares, for each mapping method and helper method of a mapping library type, the dependency
 * attributes declared on the method with the dependencies CompiledMappingDependencyAnalyzer finds
 * in its compiled code, and reports each mismatch as text. The public entry point validates the
 * type, collects the helper names once, then runs the private per-method check on every mapping
 * method and then on every helper method. The per-method check splits both dependency sets by
 * attribute kind and turns the first mismatch into an exception. It catches that exception so
 * OutputError can send a report through the callback, and one method's failure does not stop the
 * checks of the others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using App.Helpers;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.Utils
{
  public static class MappingLibraryDependencyChecker
  {
    /// <summary>
    /// Argument errors are thrown straight to the caller before any method is checked; dependency
    /// mismatches are never thrown and only reach outputErrorText.
    /// </summary>
    public static void CheckMappingDependencyAttributes(Type mappingLibraryType, Action<string> outputErrorText)
    {
      if (mappingLibraryType == null)
      {
        throw new ArgumentNullException(nameof(mappingLibraryType));
      }

      if (!mappingLibraryType.IsSubclassOf(typeof(MappingLibraryCore)))
      {
        throw new ArgumentException("Should be a Sub Class of MappingLibraryCore", nameof(mappingLibraryType));
      }

      var mms = CompiledMappingDependencyAnalyzer.GetMappingMethods(mappingLibraryType);
      var mhms = CompiledMappingDependencyAnalyzer.GetMappingHelperMethods(mappingLibraryType);
      // The same helper names go to every per-method check, both so the analyzer can spot helper
      // calls in code and to decide whether an unused declared helper counts as an error.
      var helpers = mhms.Select(mh => mh.Name).ToArray();

      foreach (var mm in mms)
      {
        CheckMappingDependencyAttributes(mappingLibraryType, mm, helpers, outputErrorText);
      }

      foreach (var mhm in mhms)
      {
        CheckMappingDependencyAttributes(mappingLibraryType, mhm, helpers, outputErrorText);
      }
    }

    private static void CheckMappingDependencyAttributes(Type mappingLibraryType, MethodInfo mappingMethod, string[] helpers, Action<string> outputErrorText)
    {
      var mappingMethodName = mappingMethod.Name;

      var declaredMappingDependencies = CompiledMappingDependencyAnalyzer.GetDeclaredMappingDependencies(mappingMethod);
      var codedMappingDependencies = CompiledMappingDependencyAnalyzer.GetCodedMappingDependencies(mappingLibraryType, mappingMethod, helpers);

      // Each dependency kind is filtered, passed through OrderAndGroup and cast. The loops below
      // pair declared and coded entries by index, so they rely on this step putting matching
      // entries at the same positions in both arrays.
      var declaredMappingParameterDependencies = declaredMappingDependencies.Where(d => d is MappingParameterDependencyAttribute).ToArray().OrderAndGroup().Cast<MappingParameterDependencyAttribute>().ToArray();
      var codedMappingParameterDependencies = codedMappingDependencies.Where(d => d is MappingParameterDependencyAttribute).ToArray().OrderAndGroup().Cast<MappingParameterDependencyAttribute>().ToArray();

      var declaredMappingRegisterDependencies = declaredMappingDependencies.Where(d => d is MappingRegisterDependencyAttribute).ToArray().OrderAndGroup().Cast<MappingRegisterDependencyAttribute>().ToArray();
      var codedMappingRegisterDependencies = codedMappingDependencies.Where(d => d is MappingRegisterDependencyAttribute).ToArray().OrderAndGroup().Cast<MappingRegisterDependencyAttribute>().ToArray();

      var declaredMappingHelperMethodDependencies = declaredMappingDependencies.Where(d => d is MappingHelperMethodDependencyAttribute).ToArray().OrderAndGroup().Cast<MappingHelperMethodDependencyAttribute>().ToArray();
      var codedMappingHelperMethodDependencies = codedMappingDependencies.Where(d => d is MappingHelperMethodDependencyAttribute).ToArray().OrderAndGroup().Cast<MappingHelperMethodDependencyAttribute>().ToArray();

      // Base method dependencies are compared only by how many there are, never by content.
      var declaredMappingBaseMethodDependenciesCount = declaredMappingDependencies.Count(d => d is MappingBaseMethodDependencyAttribute);
      var codedMappingBaseMethodDependenciesCount = codedMappingDependencies.Count(d => d is MappingBaseMethodDependencyAttribute);

      // Each check throws on its first mismatch and the catch turns any exception from this block
      // into a single report. A method therefore gets at most one report, and the report does not
      // say which rule failed.
      try
      {
        if (declaredMappingParameterDependencies.Count() != codedMappingParameterDependencies.Count())
        {
          throw new InvalidDataException();
        }

        if (declaredMappingRegisterDependencies.Count() != codedMappingRegisterDependencies.Count())
        {
          throw new InvalidDataException();
        }

        if (declaredMappingBaseMethodDependenciesCount != codedMappingBaseMethodDependenciesCount)
        {
          throw new InvalidDataException();
        }

        for (var i = 0; i < declaredMappingParameterDependencies.Count(); i++)
        {
          if (declaredMappingParameterDependencies[i].SourceParameterId != codedMappingParameterDependencies[i].SourceParameterId)
          {
            throw new InvalidDataException();
          }

          // Sorting the properties makes their listed order irrelevant while duplicates still
          // count. For example, declared {B, A} and coded {A, B} match, but {A, A} against {A}
          // fails on the count.
          var declared = declaredMappingParameterDependencies[i].SourceParameterProperties.OrderBy(o=>o).ToArray();
          var coded = codedMappingParameterDependencies[i].SourceParameterProperties.OrderBy(o=>o).ToArray();
          
          if (declared.Count() != coded.Count())
          {
            throw new InvalidDataException();
          }

          for (var j = 0; j < declared.Count(); j++)
          {
            if (declared[j] != coded[j])
            {
              throw new InvalidDataException();
            }
          }
        }

        for (var i = 0; i < declaredMappingRegisterDependencies.Count(); i++)
        {
          if (declaredMappingRegisterDependencies[i].SourceRegisterId != codedMappingRegisterDependencies[i].SourceRegisterId)
          {
            throw new InvalidDataException();
          }
          
          var declared = declaredMappingRegisterDependencies[i].SourceRegisterProperties.OrderBy(o=>o).ToArray();
          var coded = codedMappingRegisterDependencies[i].SourceRegisterProperties.OrderBy(o=>o).ToArray();
          
          if (declared.Count() != coded.Count())
          {
            throw new InvalidDataException();
          }

          for (var j = 0; j < declared.Count(); j++)
          {
            if (declared[j] != coded[j])
            {
              throw new InvalidDataException();
            }
          }
        }
        // Every helper the code calls must appear among the declared helper names; how often it is
        // called or declared does not matter.
        for (var i = 0; i < codedMappingHelperMethodDependencies.Count(); i++)
        {
          if(!declaredMappingHelperMethodDependencies.Select(f=>f.MappingHelperMethodName).Contains(codedMappingHelperMethodDependencies[i].MappingHelperMethodName))
          {
            throw new InvalidDataException();
          }
        }

        // A declared helper that the code never calls is an error only when its name is one of
        // this library's helpers. For example, a declared "Foo" that is unused and not in helpers
        // passes.
        for (var i = 0; i < declaredMappingHelperMethodDependencies.Count(); i++)
        {
          if (!codedMappingHelperMethodDependencies.Select(f => f.MappingHelperMethodName).Contains(declaredMappingHelperMethodDependencies[i].MappingHelperMethodName))
          {
            if (helpers.Contains(declaredMappingHelperMethodDependencies[i].MappingHelperMethodName))
            {
              throw new InvalidDataException();
            }
          }
        }

      }
      catch
      {
        OutputError(mappingMethod, declaredMappingDependencies, codedMappingDependencies, outputErrorText);
      }
    }



    /// <summary>
    /// The report lists every declared and every coded dependency of the method, using each
    /// attribute's ToString, not only the ones that differ.
    /// </summary>
    private static void OutputError(MethodInfo mappingMethod, IEnumerable<MappingDependencyAttributeBase> declaredMappingDependencies, IEnumerable<MappingDependencyAttributeBase> codedMappingDependencies, Action<string> outputErrorText)
    {
      var header = string.Format("Mapping Library Dependency error on mapping method {0}.{1}", mappingMethod.DeclaringType.FullName, mappingMethod.Name);

      var sb = new System.Text.StringBuilder();

      sb.AppendLine(header);
      sb.AppendLine();
      sb.AppendLine("Declared:");
      foreach (var declaredMappingDependency in declaredMappingDependencies)
      {
        sb.AppendLine(string.Format("   {0}", declaredMappingDependency));
      }
      sb.AppendLine();
      sb.AppendLine("Coded:");
      foreach (var codedMappingDependency in codedMappingDependencies)
      {
        sb.AppendLine(string.Format("   {0}", codedMappingDependency));
      }

      // With a null callback the report is built and then dropped.
      outputErrorText?.Invoke(sb.ToString());
    }

  }
}
