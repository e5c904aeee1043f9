// Stand-in for Flaggs.Extensions.Heam (in-house framework): EnumerableExtensions.ToArrayWithOptimization, an array of a
// sequence (copied in one go from a collection), or of the selected values of (the items that pass a filter), in one pass.
using System;
using System.Collections.Generic;

namespace Flaggs.Extensions.Heam
{
	public static class EnumerableExtensions
	{
		public static T[] ToArrayWithOptimization<T>(this IEnumerable<T> source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			ICollection<T> collection = source as ICollection<T>;
			if (collection != null)
			{
				T[] array = new T[collection.Count];
				collection.CopyTo(array, 0);
				return array;
			}
			return new List<T>(source).ToArray();
		}

		public static TResult[] ToArrayWithOptimization<T, TResult>(this IEnumerable<T> source, Func<T, TResult> selector)
		{
			return ToArrayWithOptimization(source, item => true, selector);
		}

		public static TResult[] ToArrayWithOptimization<T, TResult>(this IEnumerable<T> source, Func<T, bool> predicate, Func<T, TResult> selector)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			List<TResult> results = new List<TResult>();
			foreach (T item in source)
			{
				if (predicate(item))
				{
					results.Add(selector(item));
				}
			}
			return results.ToArray();
		}
	}
}
