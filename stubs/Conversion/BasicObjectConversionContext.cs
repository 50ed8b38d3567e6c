// Stand-in for the host: what one conversion writes to.
using System.Collections.Generic;
using NationalInstruments.Conversion.Classic.Reporting;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic
{
	/// <summary>
	/// What one conversion writes to.
	/// </summary>
	public sealed class BasicObjectConversionContext
	{
		/// <summary>
		/// The virtual instrument being made.
		/// </summary>
		public VirtualInstrument VirtualInstrument { get; } = new VirtualInstrument();

		/// <summary>
		/// Which node terminal takes the place of each heap terminal.
		/// </summary>
		public TerminalMapping TerminalMapping { get; } = new TerminalMapping();

		/// <summary>
		/// The messages logged by the conversion.
		/// </summary>
		public ErrorLog ErrorLog { get; } = new ErrorLog();

		/// <summary>
		/// The placeholders the conversion added.
		/// </summary>
		public List<TemporaryConversionNode> TemporaryConversionNodes { get; } = new List<TemporaryConversionNode>();
	}
}
