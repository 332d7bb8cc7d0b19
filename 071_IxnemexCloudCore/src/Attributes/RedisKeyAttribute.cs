/*
 * Attribute marker with a settable Key string, usable on any target.
 */
using System;

namespace Ixnemex.Cloud.Core.Attributes
{
    public class RedisKeyAttribute : Attribute
    {
        public RedisKeyAttribute()
        {
        }

        /// <summary>
        /// Stays null unless set as a named argument.
        /// </summary>
        public string Key { get; set; }
    }
}
