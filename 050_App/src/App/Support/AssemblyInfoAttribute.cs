/*
 * Attribute with a constructor that accepts one string and keeps nothing.
 */
using System;

namespace App.Support
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }

}
