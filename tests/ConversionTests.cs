/*
 * These tests load the plug-in assembly's MEF exports into a container and drive them as the
 * host's converter does. Each conversion test builds an InstrumentUse with heap terminals and may
 * wire a source to one of them through a Signal. It then runs the one transformer that supports
 * the use's path against a fresh context. Finally it checks the nodes, wires, terminal mappings
 * and logged messages. One test uses reflection to confirm that every persisted error descriptor
 * has text in the exported provider for its dictionary. The path theory checks which paths are
 * claimed by one transform and which by none.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using NationalInstruments.CommonModel;
using NationalInstruments.Conversion.Classic;
using NationalInstruments.Conversion.Classic.Heap;
using NationalInstruments.Conversion.Classic.Reporting;
using NationalInstruments.Core;
using NationalInstruments.Fpga.SourceModel;
using NationalInstruments.Idl.Conversion;
using NationalInstruments.Restricted.Idl.Dfir;
using NationalInstruments.SourceModel;
using NationalInstruments.VI.SourceModel;
using Xunit;

namespace NationalInstruments.Idl.Tests
{
	/// <summary>
	/// Converts VI uses through the plug-in's MEF exports, as the host's converter does.
	/// </summary>
	public class ConversionTests
	{
		/// <summary>
		/// The pseudopath prefix that Use builds on. The last theory expects no transform to claim
		/// a name with a different case, a trailing space or a drive root in place of the prefix.
		/// </summary>
		private const string Public = "<instrlib>:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\";
		private static readonly SMRect Bounds = new SMRect(10, 20, 30, 40);
		/// <summary>
		/// xUnit creates a new class instance for each test, so no two tests share this container
		/// or its exports.
		/// </summary>
		private readonly CompositionContainer _container = new CompositionContainer(new AssemblyCatalog(typeof(AssertVIConversion).Assembly));

		private IEnumerable<IBasicObjectConversionTransformer> Transformers
		{
			get { return _container.GetExportedValues<IBasicObjectConversionTransformer>(); }
		}

		private static InstrumentUse Use(string fileName)
		{
			return new InstrumentUse(new LVPath(Public + fileName), fileName, Bounds, "use");
		}

		private BasicObjectConversionContext Convert(InstrumentUse use)
		{
			var context = new BasicObjectConversionContext();
			// Single throws when no transform, or more than one, supports the path, so overlapping
			// claims fail the test. Wait wraps any exception from the transform in an
			// AggregateException.
			Transformers.Single(t => t.SupportsPath(use.Path)).TransformAsync(use, context).Wait();
			return context;
		}

		[Fact]
		public void AssertWithErrorCodeUnwiredInvertsTheConditionAndWarns()
		{
			var use = Use("Assert.vi");
			var assertInput = use.AddTerminal("assert", Direction.Input);
			// The error code input stays unwired and has no source. The test therefore expects an
			// empty descriptor and one ValueOfTypeNotSupported warning.
			use.AddTerminal("error code", Direction.Input);

			var context = Convert(use);

			var nodes = context.VirtualInstrument.CurrentDiagram.Nodes;
			var compileTimeAssert = nodes.OfType<CompileTimeAssert>().Single();
			var not = nodes.OfType<Not>().Single();
			Assert.Equal((Bounds, "use"), (compileTimeAssert.Bounds, compileTimeAssert.Label));
			Assert.Equal(MessageDescriptor.Empty, compileTimeAssert.MessageDescriptor);
			var wire = context.VirtualInstrument.CurrentDiagram.Wires.Single();
			// The Not's output drives the assert's condition, and the heap assert input maps to
			// the Not's input. The incoming condition therefore reaches the assert inverted.
			Assert.Same(not.OutputTerminals[0], wire.Source);
			Assert.Same(compileTimeAssert.ConditionTerminal, wire.Sinks.Single());
			Assert.Same(not.InputTerminals[0], context.TerminalMapping.Mappings[assertInput]);
			Assert.Equal("ValueOfTypeNotSupported", context.ErrorLog.Messages.Single().MessageId);
		}

		[Theory]
		[InlineData(false, -250500, "ClipAdaptersTreadyNotEnabled")]
		[InlineData(true, -1210, "NetworkConnectedPacketStreamNotSupported")]
		[InlineData(false, 7, null)]
		public void AssertTakesTheDescriptorOfTheErrorCodeOfItsSource(bool fromControl, int errorCode, string expectedKey)
		{
			var use = Use("Assert.vi");
			use.AddTerminal("assert", Direction.Input);
			// The rows cover both kinds of source: a control's default value and a constant's
			// value each supply the error code.
			var source = fromControl ? new FrontPanelController(errorCode).OutputTerminal : new BlockDiagramConstant(errorCode).OutputTerminal;
			new Signal(source, use.AddTerminal("error code", Direction.Input));

			var context = Convert(use);

			var compileTimeAssert = context.VirtualInstrument.CurrentDiagram.Nodes.OfType<CompileTimeAssert>().Single();
			var expected = expectedKey == null ? MessageDescriptor.Empty : new MessageDescriptor(IdlPersistentErrorMessages.ResourceDictionaryName, expectedKey);
			Assert.Equal(expected, compileTimeAssert.MessageDescriptor);
			// A code with a known key logs nothing. For example, 7 has no key, so the assert keeps
			// the empty descriptor and one warning is logged.
			Assert.Equal(expectedKey == null ? 1 : 0, context.ErrorLog.Messages.Count);
		}

		[Fact]
		public void AssertConstantMapsItsConstantTerminal()
		{
			var use = Use("Assert Constant.vi");
			var constantInput = use.AddTerminal("constant terminal", Direction.Input);

			var context = Convert(use);

			var node = (CompileTimeConstantAssert)context.VirtualInstrument.CurrentDiagram.Nodes.Single();
			Assert.Equal((Bounds, "use"), (node.Bounds, node.Label));
			Assert.Same(node.InputTerminals[0], context.TerminalMapping.Mappings[constantInput]);
		}

		[Fact]
		public void FeedbackNodeMaxFanoutBecomesATemporaryNodeWithAWarning()
		{
			var use = Use("Feedback Node Max Fanout - U16 - Rev.vi");
			var dataIn = use.AddTerminal("cDataIn", Direction.Input);
			var dataOut = use.AddTerminal("cDataOut", Direction.Output);

			var context = Convert(use);

			var node = (TemporaryConversionNode)context.VirtualInstrument.CurrentDiagram.Nodes.Single();
			Assert.Same(node, context.TemporaryConversionNodes.Single());
			// Only the corner is compared, because the placeholder is created with zero width and
			// height.
			Assert.Equal((Bounds.X, Bounds.Y), (node.Bounds.X, node.Bounds.Y));
			Assert.Same(node.InputTerminal, context.TerminalMapping.Mappings[dataIn]);
			Assert.Same(node.OutputTerminal, context.TerminalMapping.Mappings[dataOut]);
			var message = context.ErrorLog.Messages.Single();
			Assert.Equal(("DeprecatedFeedbackNodeMaxFanout", MessageLevel.Warning), (message.MessageId, message.Level));
			Assert.Contains(use.FileName, message.MessageText);
		}

		[Fact]
		public void EveryPersistedErrorDescriptorHasTextInTheProviderOfItsDictionary()
		{
			var descriptors = typeof(IdlPersistentErrorMessages).GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(f => f.FieldType == typeof(MessageDescriptor)).Select(f => (MessageDescriptor)f.GetValue(null)).ToList();
			// Counts every public static MessageDescriptor field, so adding or removing one must
			// change this number.
			Assert.Equal(13, descriptors.Count);
			foreach (var descriptor in descriptors)
			{
				// Looks up the provider the way the host does, by matching the ResourceDictionary
				// metadata against the descriptor's dictionary name. Single fails when no provider
				// matches or several do.
				var provider = _container.GetExports<IStringResourceProvider, IDictionary<string, object>>()
					.Single(e => Equals(e.Metadata["ResourceDictionary"], descriptor.DictionaryName)).Value;
				// The key is passed as the failure message, so a missing text names the descriptor
				// it belongs to.
				Assert.False(string.IsNullOrWhiteSpace(provider.Descriptions.GetString(descriptor.Key)), descriptor.Key);
			}
		}

		[Theory]
		[InlineData(Public + "Assert.vi", 1)]
		[InlineData(Public + "Assert Constant.vi", 1)]
		[InlineData(Public + "Feedback Node Max Fanout - Bool - Fwd.vi", 1)]
		[InlineData(Public + "Feedback Node Max Fanout - Bool - Rev.vi", 1)]
		[InlineData(Public + "Feedback Node Max Fanout - U16 - Fwd.vi", 1)]
		[InlineData(Public + "Feedback Node Max Fanout - U16 - Rev.vi", 1)]
		[InlineData(Public + "assert.vi", 0)]
		[InlineData(Public + "Assert.vi ", 0)]
		[InlineData("C:\\_niInstr\\Basic Elements\\v1\\FPGA\\Public\\Assert.vi", 0)]
		public void EachBasicElementsPathIsConvertedByOneTransformAndAnyOtherByNone(string path, int count)
		{
			Assert.Equal(count, Transformers.Count(t => t.SupportsPath(new LVPath(path))));
		}
	}
}
