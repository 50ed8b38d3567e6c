/*
 * Replaces each use of the Assert.vi pseudopath with a CompileTimeAssert whose condition comes
 * through a Not node. The conversion reads the constant wired to the "error code" input and looks
 * it up in _errorCodeMap to choose the assert's message. If no mapped code is found, it logs a
 * message and still finishes the conversion. It then reroutes the "assert" input to the Not node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.Conversion.Classic;
using NationalInstruments.Conversion.Classic.Converters;
using NationalInstruments.Conversion.Classic.Heap;
using NationalInstruments.Conversion.Classic.Reporting;
using NationalInstruments.Core;
using NationalInstruments.Fpga.SourceModel;
using NationalInstruments.Restricted;
using NationalInstruments.SourceModel;
using Direction = NationalInstruments.SourceModel.Direction;
using Not = NationalInstruments.VI.SourceModel.Not;
using NationalInstruments.Restricted.Idl.Dfir;

namespace NationalInstruments.Idl.Conversion
{
	/// <summary>
	/// Converts the Assert.vi pseudopath to a CompileTimeAssert and an inverter.
	/// </summary>
	[Export(typeof(IBasicObjectConversionTransformer))]
	public class AssertVIConversion : StandardVITransform
	{
		private const string AssertVI = "<instrlib>:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\Assert.vi";

		/// <inheritdoc />
		public override bool SupportsPath(LVPath pathToVI)
		{
			return LVPathHelper.IsPseudopath(pathToVI) && LVPathHelper.LVPathToString(pathToVI) == AssertVI;
		}

		/// <inheritdoc />
		protected override Task TransformOfTAsync(InstrumentUse obj, BasicObjectConversionContext context)
		{
			var compileTimeAssert = CompileTimeAssert.Create(ElementCreateInfo.ForNew);
			context.VirtualInstrument.AddNode(compileTimeAssert, obj.Bounds, obj.Label);

			// Starting from Empty lets the check below detect that no mapped code was found,
			// whether the input was unwired, the code was unknown or the source was another node
			// kind.
			compileTimeAssert.MessageDescriptor = MessageDescriptor.Empty;
			var errorCodeTerminal = obj.InputTerminals.First(t => t.TerminalName == "error code");
			if (errorCodeTerminal.HasAnyImmediateSourceTerminal())
			{
				// The controller of the signal's output terminal is the node that drives the
				// "error code" wire. Only constants are read; other sources leave the descriptor
				// Empty.
				var sourceConstant = errorCodeTerminal.OwnerSignal.Terminals.First(t => t.Direction == Direction.Output)?.Controller;
				if (sourceConstant != null)
				{
					// For example, a block diagram constant holding -250510 selects
					// ClipAdaptersTDataSizeNotMatch from the map.
					object errorCode = 0;
					if (sourceConstant is BlockDiagramConstant blockDiagramConstant)
						blockDiagramConstant.ConstantValue.TryGetValue(out errorCode);
					else if (sourceConstant is FrontPanelController frontPanelController)//front panel const
						frontPanelController.DefaultValue.TryGetValue(out errorCode);
					
					// The unboxing cast throws if the constant's value is not a boxed int. If
					// neither constant kind matched, errorCode stays 0, which has no entry in the
					// map.
					if(_errorCodeMap.ContainsKey((int)errorCode))
						compileTimeAssert.MessageDescriptor = _errorCodeMap[(int)errorCode];
				}
			}
			// Equals compares against the Empty descriptor set above, so this logs only when no
			// map entry was applied.
			if (compileTimeAssert.MessageDescriptor.Equals(MessageDescriptor.Empty))
			{
				context.ErrorLog.LogMessage(ConversionMessageFactory.ValueOfTypeNotSupported("error code not defined for Assert VI"));
			}

			// The Not sits at the same bounds as the assert. Its output drives the assert's
			// condition, so the condition receives the inverse of the original "assert" input.
			var not = context.VirtualInstrument.CreateNode<Not>();
			context.VirtualInstrument.AddNode(not, obj.Bounds, null);
			context.VirtualInstrument.WireTerminals(not.OutputTerminals.First(), compileTimeAssert.ConditionTerminal.ToEnumerable());

			var assertTerminal = obj.InputTerminals.First(t => t.TerminalName == "assert");
			// Mapping the old "assert" terminal to the Not's input reconnects the incoming wire
			// there rather than straight to the assert.
			context.TerminalMapping.CreateTerminalMapping(assertTerminal, not.InputTerminals.First());

			return AsyncHelpers.CompletedTask;
		}

		/// <summary>
		/// This is an instance field, so each transformer builds its own copy of the table. The
		/// keys are the only error codes that yield a non-empty message.
		/// </summary>
		private readonly Dictionary<int, MessageDescriptor> _errorCodeMap = new Dictionary<int, MessageDescriptor>
			{
				{ -1074101878, IdlPersistentErrorMessages.AddressSpaceNotFitSubsystem },
				{ -1074101120, IdlPersistentErrorMessages.ArraySizeNotSupported },
				{ -250514, IdlPersistentErrorMessages.ClipAdaptersAddressMapElementNotFit },
				{ -250510, IdlPersistentErrorMessages.ClipAdaptersTDataSizeNotMatch },
				{ -250512, IdlPersistentErrorMessages.ClipAdaptersTKeepSizeNotMatch },
				{ -250501, IdlPersistentErrorMessages.ClipAdaptersTLastNotEnabled },
				{ -250500, IdlPersistentErrorMessages.ClipAdaptersTreadyNotEnabled },
				{ -250511, IdlPersistentErrorMessages.ClipAdaptersTStrbSizeNotMatch },
				{ -250504, IdlPersistentErrorMessages.ClipAdaptersTUserNotEnabled },
				{ -1074101119, IdlPersistentErrorMessages.InputArraySizeNotMatch },
				{ -1074101118, IdlPersistentErrorMessages.InputParameterValueNotSupported },
				{ -1210, IdlPersistentErrorMessages.NetworkConnectedPacketStreamNotSupported },
				{ -52003, IdlPersistentErrorMessages.UnexpectedSoftwareError }
			};
	}
}
