// Stand-in for the host: the host's own conversion messages.
using System;

namespace NationalInstruments.Conversion.Classic.Reporting
{
	/// <summary>
	/// Makes the host's own conversion messages.
	/// </summary>
	public static class ConversionMessageFactory
	{
		/// <summary>
		/// A warning that a value could not be carried over, with what it was.
		/// </summary>
		public static ConversionMessage ValueOfTypeNotSupported(string value)
		{
			return new ConversionMessage(nameof(ValueOfTypeNotSupported), "Value not supported: " + value, MessageLevel.Warning, Array.Empty<MessageTag>(), ConversionInfoCapture.Diagnostic);
		}
	}
}
