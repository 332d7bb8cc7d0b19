using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace teldetor.Services
{
    public static class ServiceExtensions
    {
        public static void Each<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>
        /// name@domain.tld, no spaces.
        /// </summary>
        public static bool IsValidEmail(this string email)
            => !string.IsNullOrWhiteSpace(email) && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    }
}
