// Stand-in for the host: a path to a file, or a pseudopath such as <instrlib>:\...
namespace NationalInstruments.Conversion.Classic
{
	/// <summary>
	/// A path to a file, or a pseudopath that starts at a named location, such as &lt;instrlib&gt;:\.
	/// </summary>
	public sealed record LVPath(string Text);
}
