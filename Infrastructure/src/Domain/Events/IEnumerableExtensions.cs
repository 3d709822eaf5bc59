/*
 * Adds a ForEach extension that runs an action on each item in enumeration order; a null source
 * throws.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Domain.Events
{
    public static class IEnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }
    }
}
