// Stand-in for UniLinq (Unity's LINQ to Objects): the Enumerable extension methods the game calls, handed on to System.Linq.Enumerable.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UniLinq
{
	public static class Enumerable
	{
		public static double Average<TSource>(this IEnumerable<TSource> source, Func<TSource, int> selector) { return System.Linq.Enumerable.Average(source, selector); }

		public static bool Any<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) { return System.Linq.Enumerable.Any(source, predicate); }

		public static IEnumerable<TSource> Concat<TSource>(this IEnumerable<TSource> first, IEnumerable<TSource> second) { return System.Linq.Enumerable.Concat(first, second); }

		public static int Count<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.Count(source); }

		public static IEnumerable<TSource> Distinct<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.Distinct(source); }

		public static TSource ElementAt<TSource>(this IEnumerable<TSource> source, int index) { return System.Linq.Enumerable.ElementAt(source, index); }

		public static TSource First<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.First(source); }

		public static TSource FirstOrDefault<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.FirstOrDefault(source); }

		public static TSource Last<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.Last(source); }

		public static IOrderedEnumerable<TSource> OrderBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) { return System.Linq.Enumerable.OrderBy(source, keySelector); }

		public static IOrderedEnumerable<TSource> OrderByDescending<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) { return System.Linq.Enumerable.OrderByDescending(source, keySelector); }

		public static IEnumerable<TResult> Select<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector) { return System.Linq.Enumerable.Select(source, selector); }

		public static IEnumerable<TResult> Select<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, int, TResult> selector) { return System.Linq.Enumerable.Select(source, selector); }

		public static IEnumerable<TResult> SelectMany<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TResult>> selector) { return System.Linq.Enumerable.SelectMany(source, selector); }

		public static TSource[] ToArray<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.ToArray(source); }

		public static Dictionary<TKey, TSource> ToDictionary<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) { return System.Linq.Enumerable.ToDictionary(source, keySelector); }

		public static Dictionary<TKey, TElement> ToDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector) { return System.Linq.Enumerable.ToDictionary(source, keySelector, elementSelector); }

		public static List<TSource> ToList<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.ToList(source); }

		public static ILookup<TKey, TSource> ToLookup<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) { return System.Linq.Enumerable.ToLookup(source, keySelector); }

		public static IEnumerable<TSource> Where<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) { return System.Linq.Enumerable.Where(source, predicate); }
	}
}
