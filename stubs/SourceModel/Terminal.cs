// Stand-in for the host: a terminal of a diagram node.
namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// A terminal of a diagram node.
	/// </summary>
	public sealed class Terminal
	{
		/// <summary>
		/// Creates a terminal of the owner.
		/// </summary>
		public Terminal(Node owner)
		{
			Owner = owner;
		}

		/// <summary>
		/// The node the terminal belongs to.
		/// </summary>
		public Node Owner { get; }
	}
}
