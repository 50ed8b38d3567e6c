using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.Conversion.Classic;
using NationalInstruments.Conversion.Classic.Converters;
using NationalInstruments.Conversion.Classic.Heap;
using NationalInstruments.Core;

namespace NationalInstruments.Idl.Conversion
{
    /// <summary>
    /// Converts the Feedback Node Max Fanout VIs.
    /// </summary>
    [Export(typeof(IBasicObjectConversionTransformer)), PartCreationPolicy(CreationPolicy.Shared)]
    public class FeedbackNodeMaxFanoutVIConversion : StandardVITransform
    {
        /// <summary>
        /// All four variants share a single transform. Each one must expose "cDataIn" and
        /// "cDataOut" terminals, or First throws during conversion.
        /// </summary>
        private const string FeedbackMaxFanoutBoolFwdVI = "<instrlib>:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\Feedback Node Max Fanout - Bool - Fwd.vi";
        private const string FeedbackMaxFanoutBoolRevVI = "<instrlib>:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\Feedback Node Max Fanout - Bool - Rev.vi";
        private const string FeedbackMaxFanoutU16FwdVI = "<instrlib>:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\Feedback Node Max Fanout - U16 - Fwd.vi";
        private const string FeedbackMaxFanoutU16RevVI = "<instrlib>:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\Feedback Node Max Fanout - U16 - Rev.vi";

	    /// <summary>
	    /// This list is checked with exact string comparison, so a new variant must be added here
	    /// as its full pseudopath.
	    /// </summary>
	    private readonly IReadOnlyList<string> feedbackMaxFanoutVIList = new List<string>
			{
				FeedbackMaxFanoutBoolFwdVI,
				FeedbackMaxFanoutBoolRevVI,
				FeedbackMaxFanoutU16FwdVI,
				FeedbackMaxFanoutU16RevVI
			};

		/// <inheritdoc />
		public override bool SupportsPath(LVPath pathToVI)
		{
            return LVPathHelper.IsPseudopath(pathToVI) && feedbackMaxFanoutVIList.Contains(LVPathHelper.LVPathToString(pathToVI));
		}

		/// <summary>
		/// Conversion logic for the Feedback Node Max Fanout VI. This VI was removed since it is deprecated. A Temporary Conversion Node 
		/// is added everywhere this VI is used in the conversion.
		/// </summary>
		/// <param name="obj">InstrumentUse to convert</param>
		/// <param name="context">The BasicObjectConversionContext for the conversion</param>
		/// <returns> Task Completion Status</returns>
		protected override Task TransformOfTAsync(InstrumentUse obj, BasicObjectConversionContext context)
		{
			// The placeholder is positioned only at the original top-left corner, so the original
			// size is not kept.
			var tempConversionNode = new TemporaryConversionNode(new SMPoint(obj.Bounds.X, obj.Bounds.Y));
			context.VirtualInstrument.CurrentDiagram.AddNode(tempConversionNode);
			// The placeholder is registered with the context as well as added to the diagram.
			context.TemporaryConversionNodes.Add(tempConversionNode);
			var inputTerminal = obj.InputTerminals.First(t => t.TerminalName == "cDataIn");
			var outputTerminal = obj.OutputTerminals.First(t => t.TerminalName == "cDataOut");
			context.TerminalMapping.CreateTerminalMapping(inputTerminal, tempConversionNode.InputTerminal);
			context.TerminalMapping.CreateTerminalMapping(outputTerminal, tempConversionNode.OutputTerminal);
			// One warning is logged for each use of the VI, naming the file that contains it.
			context.ErrorLog.LogMessage(IdlConversionMessageFactory.DeprecatedFeedbackNodeMaxFanout(obj.FileName));
			
			return AsyncHelpers.CompletedTask;
		}
	}
}
