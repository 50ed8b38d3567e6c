// Stand-in for the host: a message that a conversion logs.
namespace NationalInstruments.Conversion.Classic.Reporting
{
	/// <summary>
	/// A message that a conversion logs.
	/// </summary>
	public class ConversionMessage
	{
		/// <summary>
		/// Creates the message.
		/// </summary>
		protected internal ConversionMessage(string messageId, string messageText, MessageLevel level, MessageTag[] messageTags, ConversionInfoCapture capture)
		{
			MessageId = messageId;
			MessageText = messageText;
			Level = level;
		}

		/// <summary>
		/// What kind of message it is.
		/// </summary>
		public string MessageId { get; }

		/// <summary>
		/// The message's text.
		/// </summary>
		public string MessageText { get; }

		/// <summary>
		/// How serious the message is.
		/// </summary>
		public MessageLevel Level { get; }
	}
}
