// Stand-in for the host: where a conversion message is captured.
namespace NationalInstruments.Conversion.Classic.Reporting
{
	/// <summary>
	/// Where a conversion message is captured.
	/// </summary>
	public enum ConversionInfoCapture
	{
		/// <summary>In the diagnostic log.</summary>
		Diagnostic
	}
}
