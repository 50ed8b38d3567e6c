// Stand-in for the host: a constant on the diagram being converted.
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic.Heap
{
	/// <summary>
	/// A constant on the diagram being converted, with its one output.
	/// </summary>
	public sealed class BlockDiagramConstant
	{
		/// <summary>
		/// Creates the constant of the value.
		/// </summary>
		public BlockDiagramConstant(object value)
		{
			ConstantValue = new HeapValue(value);
			OutputTerminal = new HeapTerminal(this, "value", Direction.Output);
		}

		/// <summary>
		/// The constant's value.
		/// </summary>
		public HeapValue ConstantValue { get; }

		/// <summary>
		/// The terminal the value flows out of.
		/// </summary>
		public HeapTerminal OutputTerminal { get; }
	}
}
