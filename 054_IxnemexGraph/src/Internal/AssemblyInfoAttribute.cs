/*
 * Declares an internal attribute whose constructor takes one string argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Internal
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str)
        {

        }
    }
}
