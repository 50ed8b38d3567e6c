// Stand-in for the host: marks a class that provides the messages of compile time asserts.
using System;

namespace NationalInstruments.Fpga.Dfir
{
	/// <summary>
	/// Marks a class that provides the messages of compile time asserts.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class CompileAssertNodeErrorProviderAttribute : Attribute
	{
	}
}
