// Stand-in for the host: a terminal of an object on the diagram being converted.
using System.Linq;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic.Heap
{
	/// <summary>
	/// A terminal of an object on the diagram being converted.
	/// </summary>
	public sealed class HeapTerminal
	{
		/// <summary>
		/// Creates a terminal of the controller, facing as the controller sees it.
		/// </summary>
		public HeapTerminal(object controller, string terminalName, Direction direction)
		{
			Controller = controller;
			TerminalName = terminalName;
			Direction = direction;
		}

		/// <summary>
		/// The object the terminal belongs to.
		/// </summary>
		public object Controller { get; }

		/// <summary>
		/// The terminal's name.
		/// </summary>
		public string TerminalName { get; }

		/// <summary>
		/// Which way the terminal faces, as its own object sees it.
		/// </summary>
		public Direction Direction { get; }

		/// <summary>
		/// The signal wired to the terminal, or null.
		/// </summary>
		public Signal OwnerSignal { get; internal set; }

		/// <summary>
		/// Whether the terminal's signal has a source.
		/// </summary>
		public bool HasAnyImmediateSourceTerminal()
		{
			return OwnerSignal != null && OwnerSignal.Terminals.Any(t => t.Direction == Direction.Output);
		}
	}
}
