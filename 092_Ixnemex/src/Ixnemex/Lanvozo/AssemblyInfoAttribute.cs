/*
 * Attribute taking one string argument, which its constructor ignores.
 */
using System;

namespace Ixnemex.Lanvozo {
   internal class AssemblyInfoAttribute : Attribute {
      public AssemblyInfoAttribute(String str) {}
   }
}
