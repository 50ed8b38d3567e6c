// Stand-in for the host: helpers for tasks.
using System.Threading.Tasks;

namespace NationalInstruments.Core
{
	/// <summary>
	/// Helpers for tasks.
	/// </summary>
	public static class AsyncHelpers
	{
		/// <summary>
		/// A task that has already completed.
		/// </summary>
		public static Task CompletedTask
		{
			get { return Task.CompletedTask; }
		}
	}
}
