using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using NationalInstruments.CommonModel;
using NationalInstruments.Conversion.Classic;
using NationalInstruments.Conversion.Classic.Heap;
using NationalInstruments.Core;
using NationalInstruments.Fpga.SourceModel;
using NationalInstruments.Idl.Conversion;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Idl.Example
{
	/// <summary>
	/// Plays the host's part: composes the plug-in, converts one VI use given on the command line and
	/// prints what came back.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Arguments: the VI's pseudopath, then one for each terminal: name (an unwired input), name=N (an
		/// input wired to a block diagram constant N) or &gt;name (an output).
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: PSEUDOPATH [name | name=N | >name]...");
				return 2;
			}
			var path = new LVPath(args[0]);
			var use = new InstrumentUse(path, args[0].Split('\\').Last(), new SMRect(100, 50, 40, 30), "use");
			foreach (var argument in args.Skip(1))
			{
				if (argument.StartsWith(">"))
				{
					use.AddTerminal(argument.Substring(1), Direction.Output);
					continue;
				}
				var parts = argument.Split('=', 2);
				var terminal = use.AddTerminal(parts[0], Direction.Input);
				if (parts.Length == 2)
					new Signal(new BlockDiagramConstant(int.Parse(parts[1])).OutputTerminal, terminal);
			}

			var container = new CompositionContainer(new AssemblyCatalog(typeof(AssertVIConversion).Assembly));
			var transformer = container.GetExportedValues<IBasicObjectConversionTransformer>().FirstOrDefault(t => t.SupportsPath(path));
			if (transformer == null)
			{
				Console.Error.WriteLine("No transform converts " + args[0]);
				return 1;
			}
			var context = new BasicObjectConversionContext();
			transformer.TransformAsync(use, context).Wait();

			var diagram = context.VirtualInstrument.CurrentDiagram;
			foreach (var node in diagram.Nodes)
			{
				Console.WriteLine($"node {node.GetType().Name} at ({node.Bounds.X}, {node.Bounds.Y}) label {node.Label ?? "(none)"}");
				if (node is CompileTimeAssert compileTimeAssert)
					Console.WriteLine("  message: " + Describe(container, compileTimeAssert.MessageDescriptor));
			}
			foreach (var wire in diagram.Wires)
				Console.WriteLine($"wire {Describe(wire.Source)} -> {string.Join(", ", wire.Sinks.Select(Describe))}");
			foreach (var mapping in context.TerminalMapping.Mappings)
				Console.WriteLine($"mapping {mapping.Key.TerminalName} -> {Describe(mapping.Value)}");
			foreach (var message in context.ErrorLog.Messages)
				Console.WriteLine($"{message.Level} {message.MessageId}: {message.MessageText}");
			return 0;
		}

		/// <summary>
		/// Names the terminal by its node and its side.
		/// </summary>
		private static string Describe(Terminal terminal)
		{
			return terminal.Owner.GetType().Name + (terminal.Owner.InputTerminals.Contains(terminal) ? " input" : " output");
		}

		/// <summary>
		/// Finds the descriptor's text as the host does: in the provider exported for its dictionary.
		/// </summary>
		private static string Describe(CompositionContainer container, MessageDescriptor descriptor)
		{
			if (descriptor.Equals(MessageDescriptor.Empty))
				return "(none)";
			var provider = container.GetExports<IStringResourceProvider, IDictionary<string, object>>()
				.Single(e => Equals(e.Metadata["ResourceDictionary"], descriptor.DictionaryName)).Value;
			return descriptor.Key + ": " + provider.Descriptions.GetString(descriptor.Key);
		}
	}
}
