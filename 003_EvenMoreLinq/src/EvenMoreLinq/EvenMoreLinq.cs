namespace EvenMoreLinq
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class EvenMoreLinq
    {
        /// <summary>
        ///   Filters the enumerable removing the passed in element.
        /// </summary>
        /// <param name="tail">Enumerable used to filter on</param>
        /// <param name="element">Element to filter</param>
        /// <typeparam name="T">The type of the property</typeparam>
        /// <returns>Filtered collection</returns>
        public static IEnumerable<T> Except<T>(this IEnumerable<T> tail, T element)
        {
            if (tail == null)
            {
                throw new ArgumentNullException("tail");
            }
            // Static object.Equals is used so that null elements compare without throwing. Every
            // occurrence is removed, not just the first one.
            return tail.Where(el => !Equals(el, element));
        }
 
        /// <summary>
        ///   Filters the enumerable removing the items when the passed in func succeeded.
        /// </summary>
        /// <param name="tail">Enumerable used to filter on</param>
        /// <param name="func">Function that filters the items</param>
        /// <typeparam name="T">The type of the property</typeparam>
        /// <returns>Filtered collection</returns>
        public static IEnumerable<T> Except<T>(this IEnumerable<T> tail, Func<T, bool> func)
        {
            if (tail == null)
            {
                throw new ArgumentNullException("tail");
            }
            // Items for which func returns true are dropped. The filter is deferred, so func runs
            // only when the result is enumerated.
            return tail.Where(el => !func(el));
        }
 
        /// <summary>
        ///   Filters the enumerable removing the item on the passed in index position, index position count starts at 0.
        /// </summary>
        /// <param name="tail">Enumerable used to filter on</param>
        /// <param name="index">Index to match for removal, index position count starts at 0</param>
        /// <typeparam name="T">The type of the property</typeparam>
        /// <returns>Filtered collection</returns>
        public static IEnumerable<T> ExceptIndex<T>(this IEnumerable<T> tail, int index)
        {
            if (tail == null)
            {
                throw new ArgumentNullException("tail");
            }
            // An index that is negative or past the end matches nothing, so every item is yielded.
            int i = 0;
            foreach (var item in tail)
            {
                // The position is captured before incrementing so that the first item is index 0.
                // With index 1, the items a, b, c yield a and c.
                var current = i;
                i++;
                if (current != index)
                    yield return item;
            }
        }
        /// <summary>
        /// Returns the zero-based position of the first element equal to the given one, or -1 when
        /// none is found or the sequence is empty.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> enumerable, T element)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }
            var i = 0;
            foreach (var item in enumerable)
            {
                // Comparison uses object.Equals, so value types are boxed and null matches null.
                // Only the first match's position is returned.
                if (Equals(item, element))
                    return i;
                i++;
            }
            return -1;
        }
        /// <summary>
        /// Returns the zero-based position of the first item for which func returns true, or -1
        /// when no item matches.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> enumerable, Func<T, bool> func)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }
            var i = 0;
            foreach (var item in enumerable)
            {
                // Enumeration stops at the first match, so later items are never evaluated.
                if (func(item))
                    return i;
                i++;
            }
            return -1;
        }

        /// <summary>
        ///   Sums all items in the enumerable
        /// </summary>
        /// <param name="enumerable">Enumerable used to sum the property</param>
        /// <returns>Sum of the enumerable</returns>
        public static ulong Sum<T>(this IEnumerable<T> enumerable, Func<T, ulong> func)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }
            // An empty sequence sums to 0.
            ulong sum = 0;
            foreach (var item in enumerable)
            {
                sum += func(item);
            }
            return sum;
        }
        /// <summary>
        ///   Sums all items in the enumerable
        /// </summary>
        /// <param name="enumerable">Enumerable used to sum the property</param>
        /// <returns>Sum of the enumerable</returns>
        public static ulong Sum(this IEnumerable<ulong> enumerable)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }
            ulong sum = 0;
            foreach (var item in enumerable)
            {
                sum += item;
            }
            return sum;
        }

        /// <summary>
        ///   Averages all items in the enumerable
        /// </summary>
        /// <param name="enumerable">Enumerable used to average the property</param>
        /// <returns>Average of the enumerable</returns>
        public static double Average<T>(this IEnumerable<T> enumerable, Func<T, ulong> func)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }
            ulong sum = 0;
            // The count is a double so that the division below is done in floating point rather
            // than in integer arithmetic.
            double count = 0;
            foreach (var item in enumerable)
            {
                sum += func(item);
                count++;
            }
            // With an empty sequence count stays 0, so 0 divided by 0.0 returns NaN and nothing is
            // thrown.
            return sum/count;
        }
        /// <summary>
        ///   Averages all items in the enumerable
        /// </summary>
        /// <param name="enumerable">Enumerable used to average the property</param>
        /// <returns>Average of the enumerable</returns>
        public static double Average(this IEnumerable<ulong> enumerable)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException("enumerable");
            }
            ulong sum = 0;
            double count = 0;
            foreach (var item in enumerable)
            {
                sum += item;
                count++;
            }
            // Dividing the ulong sum by a double count gives a fractional result, so 1, 2 and 2
            // average to 1.666… rather than 1.
            return sum / count;
        }
    }
}
