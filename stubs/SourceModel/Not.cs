// Stand-in for the host: the Boolean inverter node.
namespace NationalInstruments.VI.SourceModel
{
	/// <summary>
	/// The Boolean inverter node: one input, one output.
	/// </summary>
	public sealed class Not : NationalInstruments.SourceModel.Node
	{
		/// <summary>
		/// Creates the node.
		/// </summary>
		public Not() : base(1, 1)
		{
		}
	}
}
