// Stand-in for the host: records which node terminal takes the place of each heap terminal.
using System.Collections.Generic;
using NationalInstruments.Conversion.Classic.Heap;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic
{
	/// <summary>
	/// Records which node terminal takes the place of each heap terminal.
	/// </summary>
	public sealed class TerminalMapping
	{
		/// <summary>
		/// The node terminal, by heap terminal.
		/// </summary>
		public Dictionary<HeapTerminal, Terminal> Mappings { get; } = new Dictionary<HeapTerminal, Terminal>();

		/// <summary>
		/// Records that the node terminal takes the place of the heap terminal.
		/// </summary>
		public void CreateTerminalMapping(HeapTerminal heapTerminal, Terminal nodeTerminal)
		{
			Mappings[heapTerminal] = nodeTerminal;
		}
	}
}
