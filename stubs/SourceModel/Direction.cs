// Stand-in for the host: which way a terminal faces, as its own node sees it.
namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// Which way a terminal faces, as its own node sees it.
	/// </summary>
	public enum Direction
	{
		/// <summary>Data flows into the node.</summary>
		Input,
		/// <summary>Data flows out of the node.</summary>
		Output
	}
}
