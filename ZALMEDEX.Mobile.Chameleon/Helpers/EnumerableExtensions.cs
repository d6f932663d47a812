using System.Collections.Generic;
using System.Collections.ObjectModel;

// ReSharper disable once CheckNamespace
namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    ///     Extension methods for <see cref="IEnumerable{T}" />.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        ///     Creates an <see cref="ObservableCollection{T}" /> from an <see cref="IEnumerable{T}" />.
        /// </summary>
        /// <typeparam name="T">The type of items in the collection.</typeparam>
        /// <param name="items">The collection of items to copy.</param>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            // Enumerates items once; a null sequence throws when enumerated.
            var newCollection = new ObservableCollection<T>();
            foreach (var item in items)
            {
                newCollection.Add(item);
            }
            return newCollection;
        }

        /// <summary>
        ///     Overwrites the contents of an existing <see cref="ObservableCollection{T}" /> with the contents of an
        ///     <see cref="IEnumerable{T}" />.
        /// </summary>
        /// <typeparam name="T">The type of items in the collection.</typeparam>
        /// <param name="destination">
        ///     The existing <see cref="ObservableCollection{T}" /> to overwrite with the the contents of
        ///     <paramref name="source" />.
        /// </param>
        /// <param name="source">The collection of items to copy to the <paramref name="destination" /> collection.</param>
        public static void CopyFrom<T>(this ObservableCollection<T> destination, IEnumerable<T> source)
        {
            // The old count is captured before adding so that exactly the original items are
            // removed afterwards.
            var count = destination.Count;

            // New items are appended before the old ones are removed, so the collection never
            // becomes empty midway; with 3 old and 2 new items it holds 5 and then 2.
            foreach (var item in source)
            {
                destination.Add(item);
            }

            // Removing at index 0 count times strips only the original leading items, leaving the
            // appended ones in source order.
            for (var i = 0; i < count; i++)
            {
                destination.RemoveAt(0);
            }
        }
    }
}
