/*
 * Runs a callback on each element of a sequence in order, so callers can apply an action without
 * writing a foreach loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace App.RecordDecoding
{
  internal static class EnumerableExtensions
  {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [DebuggerStepThrough]
    public static void Iterate<T>(this IEnumerable<T> source, Action<T> action)
    {
      foreach (var item in source)
      {
        action(item);
      }
    }
  }
}
