// Stand-in for the host: a node that fails the compile when its input is not a constant.
using NationalInstruments.SourceModel;

namespace NationalInstruments.Fpga.SourceModel
{
	/// <summary>
	/// A node that fails the compile when its input is not a constant.
	/// </summary>
	public sealed class CompileTimeConstantAssert : Node
	{
		private CompileTimeConstantAssert() : base(1, 0)
		{
		}

		/// <summary>
		/// Creates the node.
		/// </summary>
		public static CompileTimeConstantAssert Create(ElementCreateInfo info)
		{
			return new CompileTimeConstantAssert();
		}
	}
}
