// Stand-in for the host: a block diagram with its nodes and wires.
using System.Collections.Generic;

namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// A block diagram with its nodes and wires.
	/// </summary>
	public sealed class Diagram
	{
		/// <summary>
		/// The nodes, in the order they were added.
		/// </summary>
		public List<Node> Nodes { get; } = new List<Node>();

		/// <summary>
		/// The wires, in the order they were made.
		/// </summary>
		public List<Wire> Wires { get; } = new List<Wire>();

		/// <summary>
		/// Adds the node to the diagram.
		/// </summary>
		public void AddNode(Node node)
		{
			Nodes.Add(node);
		}
	}
}
