// Stand-in for the host: names a message by its resource dictionary and key.
namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// Names a message by its resource dictionary and its key there; equal when both are equal.
	/// </summary>
	public sealed record MessageDescriptor(string DictionaryName, string Key)
	{
		/// <summary>
		/// Names no message.
		/// </summary>
		public static readonly MessageDescriptor Empty = new MessageDescriptor(string.Empty, string.Empty);
	}
}
