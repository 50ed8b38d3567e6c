// Stand-in for the host: a front panel control on the diagram being converted.
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic.Heap
{
	/// <summary>
	/// A front panel control on the diagram being converted, with its one output.
	/// </summary>
	public sealed class FrontPanelController
	{
		/// <summary>
		/// Creates the control with its default value.
		/// </summary>
		public FrontPanelController(object defaultValue)
		{
			DefaultValue = new HeapValue(defaultValue);
			OutputTerminal = new HeapTerminal(this, "value", Direction.Output);
		}

		/// <summary>
		/// The control's default value.
		/// </summary>
		public HeapValue DefaultValue { get; }

		/// <summary>
		/// The terminal the value flows out of.
		/// </summary>
		public HeapTerminal OutputTerminal { get; }
	}
}
