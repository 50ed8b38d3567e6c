// Stand-in for the host: a wire from one terminal to its sinks.
using System.Collections.Generic;

namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// A wire from one source terminal to its sink terminals.
	/// </summary>
	public sealed record Wire(Terminal Source, IReadOnlyList<Terminal> Sinks);
}
