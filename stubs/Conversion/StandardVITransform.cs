// Stand-in for the host: the base of the transforms of VI uses.
using System.Threading.Tasks;
using NationalInstruments.Conversion.Classic.Heap;
using NationalInstruments.Core;

namespace NationalInstruments.Conversion.Classic.Converters
{
	/// <summary>
	/// The base of the transforms of VI uses: hands a use whose path it supports to TransformOfTAsync.
	/// </summary>
	public abstract class StandardVITransform : IBasicObjectConversionTransformer
	{
		/// <inheritdoc />
		public abstract bool SupportsPath(LVPath pathToVI);

		/// <inheritdoc />
		public Task TransformAsync(InstrumentUse obj, BasicObjectConversionContext context)
		{
			return SupportsPath(obj.Path) ? TransformOfTAsync(obj, context) : AsyncHelpers.CompletedTask;
		}

		/// <summary>
		/// Converts a use whose path this transform supports.
		/// </summary>
		protected abstract Task TransformOfTAsync(InstrumentUse obj, BasicObjectConversionContext context);
	}
}
