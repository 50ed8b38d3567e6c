// Stand-in for the host: how a new element is created.
namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// How a new element is created.
	/// </summary>
	public sealed class ElementCreateInfo
	{
		private ElementCreateInfo()
		{
		}

		/// <summary>
		/// Creates an element that is new, not loaded from a file.
		/// </summary>
		public static ElementCreateInfo ForNew { get; } = new ElementCreateInfo();
	}
}
