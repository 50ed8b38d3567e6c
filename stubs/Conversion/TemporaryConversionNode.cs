// Stand-in for the host: a placeholder node for what a conversion could not carry over.
using NationalInstruments.Core;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Conversion.Classic
{
	/// <summary>
	/// A placeholder node, with one input and one output, for what a conversion could not carry over.
	/// </summary>
	public sealed class TemporaryConversionNode : Node
	{
		/// <summary>
		/// Creates the placeholder with its top-left corner at the location.
		/// </summary>
		public TemporaryConversionNode(SMPoint location) : base(1, 1)
		{
			Bounds = new SMRect(location.X, location.Y, 0, 0);
		}

		/// <summary>
		/// The placeholder's input.
		/// </summary>
		public Terminal InputTerminal
		{
			get { return InputTerminals[0]; }
		}

		/// <summary>
		/// The placeholder's output.
		/// </summary>
		public Terminal OutputTerminal
		{
			get { return OutputTerminals[0]; }
		}
	}
}
