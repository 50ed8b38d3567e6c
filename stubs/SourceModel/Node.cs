// Stand-in for the host: the base of every diagram node.
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Core;

namespace NationalInstruments.SourceModel
{
	/// <summary>
	/// The base of every diagram node.
	/// </summary>
	public abstract class Node
	{
		/// <summary>
		/// Creates the node with the given numbers of input and output terminals.
		/// </summary>
		protected Node(int inputCount, int outputCount)
		{
			InputTerminals = Enumerable.Range(0, inputCount).Select(i => new Terminal(this)).ToList();
			OutputTerminals = Enumerable.Range(0, outputCount).Select(i => new Terminal(this)).ToList();
		}

		/// <summary>
		/// The terminals that data flows into.
		/// </summary>
		public IReadOnlyList<Terminal> InputTerminals { get; }

		/// <summary>
		/// The terminals that data flows out of.
		/// </summary>
		public IReadOnlyList<Terminal> OutputTerminals { get; }

		/// <summary>
		/// Where the node stands on its diagram.
		/// </summary>
		public SMRect Bounds { get; set; }

		/// <summary>
		/// The node's label, or null.
		/// </summary>
		public string Label { get; set; }
	}
}
