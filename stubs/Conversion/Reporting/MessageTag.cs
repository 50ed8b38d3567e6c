// Stand-in for the host: tags that sort conversion messages; none are called.
namespace NationalInstruments.Conversion.Classic.Reporting
{
	/// <summary>
	/// Tags that sort conversion messages.
	/// </summary>
	public enum MessageTag
	{
	}
}
