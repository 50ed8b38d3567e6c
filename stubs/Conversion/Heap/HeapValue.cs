// Stand-in for the host: a value held on the diagram being converted.
namespace NationalInstruments.Conversion.Classic.Heap
{
	/// <summary>
	/// A value held on the diagram being converted, which may be missing.
	/// </summary>
	public sealed class HeapValue
	{
		private readonly object _value;

		/// <summary>
		/// Holds the value, or none for null.
		/// </summary>
		public HeapValue(object value)
		{
			_value = value;
		}

		/// <summary>
		/// Gives the value, and whether there is one.
		/// </summary>
		public bool TryGetValue(out object value)
		{
			value = _value;
			return value != null;
		}
	}
}
