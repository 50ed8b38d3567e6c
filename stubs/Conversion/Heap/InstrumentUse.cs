// Stand-in for the host: a use of a VI on the diagram being converted.
using System.Collections.Generic;
using NationalInstruments.Core;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic.Heap
{
	/// <summary>
	/// A use of a VI on the diagram being converted.
	/// </summary>
	public sealed class InstrumentUse
	{
		/// <summary>
		/// Creates the use of the VI at the path, placed at the bounds.
		/// </summary>
		public InstrumentUse(LVPath path, string fileName, SMRect bounds, string label)
		{
			Path = path;
			FileName = fileName;
			Bounds = bounds;
			Label = label;
		}

		/// <summary>
		/// The path of the VI used.
		/// </summary>
		public LVPath Path { get; }

		/// <summary>
		/// The file name of the VI used.
		/// </summary>
		public string FileName { get; }

		/// <summary>
		/// Where the use stands on its diagram.
		/// </summary>
		public SMRect Bounds { get; }

		/// <summary>
		/// The use's label, or null.
		/// </summary>
		public string Label { get; }

		/// <summary>
		/// The use's inputs.
		/// </summary>
		public List<HeapTerminal> InputTerminals { get; } = new List<HeapTerminal>();

		/// <summary>
		/// The use's outputs.
		/// </summary>
		public List<HeapTerminal> OutputTerminals { get; } = new List<HeapTerminal>();

		/// <summary>
		/// Adds a terminal of the name, facing as the use sees it.
		/// </summary>
		public HeapTerminal AddTerminal(string terminalName, Direction direction)
		{
			var terminal = new HeapTerminal(this, terminalName, direction);
			(direction == Direction.Input ? InputTerminals : OutputTerminals).Add(terminal);
			return terminal;
		}
	}
}
