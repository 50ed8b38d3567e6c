// Stand-in for the host: the virtual instrument that a conversion fills.
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Core;

namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// The virtual instrument that a conversion fills.
	/// </summary>
	public sealed class VirtualInstrument
	{
		/// <summary>
		/// The diagram that nodes are added to.
		/// </summary>
		public Diagram CurrentDiagram { get; } = new Diagram();

		/// <summary>
		/// Places the node at the bounds with the label and adds it to the current diagram.
		/// </summary>
		public void AddNode(Node node, SMRect bounds, string label)
		{
			node.Bounds = bounds;
			node.Label = label;
			CurrentDiagram.AddNode(node);
		}

		/// <summary>
		/// Creates a node of the type, not yet on any diagram.
		/// </summary>
		public T CreateNode<T>() where T : Node, new()
		{
			return new T();
		}

		/// <summary>
		/// Wires the source terminal to the sink terminals on the current diagram.
		/// </summary>
		public void WireTerminals(Terminal source, IEnumerable<Terminal> sinks)
		{
			CurrentDiagram.Wires.Add(new Wire(source, sinks.ToList()));
		}
	}
}
