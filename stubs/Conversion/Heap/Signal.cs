// Stand-in for the host: a wire on the diagram being converted.
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.Conversion.Classic.Heap
{
	/// <summary>
	/// A wire on the diagram being converted, from its source terminal to its sinks.
	/// </summary>
	public sealed class Signal
	{
		/// <summary>
		/// Wires the source terminal to the sinks.
		/// </summary>
		public Signal(HeapTerminal source, params HeapTerminal[] sinks)
		{
			Terminals = sinks.Prepend(source).ToList();
			foreach (var terminal in Terminals)
				terminal.OwnerSignal = this;
		}

		/// <summary>
		/// The source terminal, then the sinks.
		/// </summary>
		public IReadOnlyList<HeapTerminal> Terminals { get; }
	}
}
