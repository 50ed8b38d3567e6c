// Stand-in for the host: reads paths.
using System.Text.RegularExpressions;

namespace NationalInstruments.Conversion.Classic
{
	/// <summary>
	/// Reads paths.
	/// </summary>
	public static class LVPathHelper
	{
		private static readonly Regex Pseudopath = new Regex(@"^<[^<>:\\]+>:\\");

		/// <summary>
		/// Whether the path starts at a named location, as &lt;name&gt;:\.
		/// </summary>
		public static bool IsPseudopath(LVPath path)
		{
			return Pseudopath.IsMatch(path.Text);
		}

		/// <summary>
		/// The path as text.
		/// </summary>
		public static string LVPathToString(LVPath path)
		{
			return path.Text;
		}
	}
}
