// Stand-in for the host: a node that fails the compile, with its message, when its condition is false.
using NationalInstruments.SourceModel;

namespace NationalInstruments.Fpga.SourceModel
{
	/// <summary>
	/// A node that fails the compile, with its message, when its condition is false.
	/// </summary>
	public sealed class CompileTimeAssert : Node
	{
		private CompileTimeAssert() : base(1, 0)
		{
		}

		/// <summary>
		/// Creates the node.
		/// </summary>
		public static CompileTimeAssert Create(ElementCreateInfo info)
		{
			return new CompileTimeAssert();
		}

		/// <summary>
		/// The message reported when the assert fails.
		/// </summary>
		public MessageDescriptor MessageDescriptor { get; set; }

		/// <summary>
		/// The input that holds the condition.
		/// </summary>
		public Terminal ConditionTerminal
		{
			get { return InputTerminals[0]; }
		}
	}
}
