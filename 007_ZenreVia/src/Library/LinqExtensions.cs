/*
 * Searches a tree level by level for the first item matching a condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreVia.Library
{
    public static class LinqExtensions
    {
        public static T FirstOrDefaultFromMany<T>(this IEnumerable<T> source,
                    Func<T, IEnumerable<T>> childrenSelector, Predicate<T> condition)
        {
            if (source == null || !source.Any())
            {
                return default(T);
            }
            // A match equal to default(T) counts as none, so the search flattens all children of
            // this level and repeats.
            var result = source.FirstOrDefault(t => condition(t));
            if (!Equals(result, default(T)))
            {
                return result;
            }

            return source.SelectMany(childrenSelector)
                            .FirstOrDefaultFromMany(childrenSelector, condition);
        }
    }
}
