/*
 * Attribute taking one string argument, which its constructor discards.
 */
using System;

namespace DorvatiaAlarmSupport {
    internal class AssemblyInfoAttribute : Attribute {
        public AssemblyInfoAttribute(string str) {}
    }
}
