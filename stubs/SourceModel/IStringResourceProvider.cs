// Stand-in for the host: what a provider of persisted message text offers.
using System;
using System.Resources;

namespace NationalInstruments.CommonModel
{
	/// <summary>
	/// Provides the text of the messages in one resource dictionary.
	/// </summary>
	public interface IStringResourceProvider
	{
		/// <summary>
		/// The message text, by message key.
		/// </summary>
		ResourceManager Descriptions { get; }

		/// <summary>
		/// The titles of the messages' attributes, or null.
		/// </summary>
		ResourceManager AttributeTitles { get; }

		/// <summary>
		/// Turns an attribute's value into text, or null.
		/// </summary>
		Func<string, object, string> AttributeValuesTranslator { get; }
	}
}
