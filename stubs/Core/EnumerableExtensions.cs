// Stand-in for the host: extensions for sequences.
using System.Collections.Generic;

namespace NationalInstruments.Core
{
	/// <summary>
	/// Extensions for sequences.
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Returns the one item as a sequence.
		/// </summary>
		public static IEnumerable<T> ToEnumerable<T>(this T item)
		{
			yield return item;
		}
	}
}
