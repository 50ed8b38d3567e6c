// Stand-in for the host: how serious a conversion message is.
namespace NationalInstruments.Conversion.Classic.Reporting
{
	/// <summary>
	/// How serious a conversion message is.
	/// </summary>
	public enum MessageLevel
	{
		/// <summary>The conversion went on, but the result may differ from the original.</summary>
		Warning
	}
}
