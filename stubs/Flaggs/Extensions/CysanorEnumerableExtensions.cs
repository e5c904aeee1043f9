// Stand-in for Cysanor.Extensions.Heam (in-house framework): EnumerableExtensions.ToArrayWithOptimization, the same as
// Flaggs.Extensions.Heam's.
using System.Collections.Generic;

namespace Cysanor.Extensions.Heam
{
	public static class EnumerableExtensions
	{
		public static T[] ToArrayWithOptimization<T>(this IEnumerable<T> source)
		{
			return Flaggs.Extensions.Heam.EnumerableExtensions.ToArrayWithOptimization(source);
		}
	}
}
