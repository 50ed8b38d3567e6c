// Stand-in for the host: what the converter asks of each exported transform.
using System.Threading.Tasks;
using NationalInstruments.Conversion.Classic.Heap;

namespace NationalInstruments.Conversion.Classic
{
	/// <summary>
	/// Converts the uses of the VIs whose paths it supports.
	/// </summary>
	public interface IBasicObjectConversionTransformer
	{
		/// <summary>
		/// Whether this transform converts uses of the VI at the path.
		/// </summary>
		bool SupportsPath(LVPath pathToVI);

		/// <summary>
		/// Converts the use into the context's virtual instrument.
		/// </summary>
		Task TransformAsync(InstrumentUse obj, BasicObjectConversionContext context);
	}
}
