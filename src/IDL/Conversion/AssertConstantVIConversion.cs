/*
 * Replaces each use of the Assert Constant.vi pseudopath with a CompileTimeConstantAssert node.
 * SupportsPath claims only pseudopaths equal to that path, and TransformOfTAsync places the new
 * node at the old node's bounds and label, then routes the old input to it.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.Conversion.Classic;
using NationalInstruments.Conversion.Classic.Converters;
using NationalInstruments.Conversion.Classic.Heap;
using NationalInstruments.Conversion.Classic.Reporting;
using NationalInstruments.Core;
using NationalInstruments.Fpga.SourceModel;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Idl.Conversion
{
	/// <summary>
	/// Converts the Assert Constant.vi pseudopath to a CompileTimeConstantAssert.
	/// </summary>
	[Export(typeof(IBasicObjectConversionTransformer))]
	public class AssertConstantVIConversion : StandardVITransform
	{
		private const string AssertConstantVI = "<instrlib>:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\Assert Constant.vi";
		/// <inheritdoc />
		public override bool SupportsPath(LVPath pathToVI)
		{
			// The == comparison is ordinal and case-sensitive, so a path that differs only in
			// letter case is not claimed here.
			return LVPathHelper.IsPseudopath(pathToVI) && LVPathHelper.LVPathToString(pathToVI) == AssertConstantVI;
		}

		/// <inheritdoc />
		protected override Task TransformOfTAsync(InstrumentUse obj, BasicObjectConversionContext context)
		{
			var assertConstant = CompileTimeConstantAssert.Create(ElementCreateInfo.ForNew);
			context.VirtualInstrument.AddNode(assertConstant, obj.Bounds, obj.Label);

			// First throws if the use has no terminal named "constant terminal". The mapping moves
			// whatever was wired there onto the new node's first input.
			var constTerminal = obj.InputTerminals.First(t => t.TerminalName == "constant terminal");
			context.TerminalMapping.CreateTerminalMapping(constTerminal, assertConstant.InputTerminals.First());

			return AsyncHelpers.CompletedTask;
		}
	}
}
