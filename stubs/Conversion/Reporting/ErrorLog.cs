// Stand-in for the host: the messages that a conversion logs.
using System.Collections.Generic;

namespace NationalInstruments.Conversion.Classic.Reporting
{
	/// <summary>
	/// Keeps the messages that a conversion logs.
	/// </summary>
	public sealed class ErrorLog
	{
		/// <summary>
		/// The messages, in the order they were logged.
		/// </summary>
		public List<ConversionMessage> Messages { get; } = new List<ConversionMessage>();

		/// <summary>
		/// Keeps the message.
		/// </summary>
		public void LogMessage(ConversionMessage message)
		{
			Messages.Add(message);
		}
	}
}
