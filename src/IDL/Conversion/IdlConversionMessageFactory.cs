using System;
using System.Globalization;
using NationalInstruments.Conversion.Classic.Reporting;
using NationalInstruments.IDL.BasicElements.plugin;

namespace NationalInstruments.Idl.Conversion
{
	/// <summary>
	/// Convenience class for getting Idl Conversion messages
	/// </summary>
	public static class IdlConversionMessageFactory
	{
		/// <summary>
		/// Conversion message for referring to a deprecated feedback node VI in the error log.
		/// </summary>
		/// <param name="nodeName">The name of the converted node.</param>
		/// <returns>ConversionMessage</returns>
		public static ConversionMessage DeprecatedFeedbackNodeMaxFanout(String nodeName)
		{
			// The message id is the method name, so renaming the method changes the id. The
			// resource string receives nodeName as its {0} argument.
			return new IdlConversionMessageConstructor(nameof(DeprecatedFeedbackNodeMaxFanout), string.Format(CultureInfo.CurrentCulture, IdlConversionMessages.DeprecatedFeedbackNodeMaxFanoutVI, nodeName), MessageLevel.Warning);
		}
		/// <summary>
		/// This exists only to reach the ConversionMessage base constructor, and it always captures
		/// as Diagnostic.
		/// </summary>
		private class IdlConversionMessageConstructor : ConversionMessage
		{
			internal IdlConversionMessageConstructor(string messageId, string messageText, MessageLevel level, params MessageTag[] messageTags) : base(messageId, messageText, level, messageTags, ConversionInfoCapture.Diagnostic)
			{
			}
		}
	}
}
