/*
 * Attribute carrying no data, usable once per property, field, parameter or return value.
 */
using System;

namespace App.Support
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    sealed class MarkerAttribute : Attribute
    {
        public MarkerAttribute()
        { }
    }

}
