// Stand-in for the host: a rectangle on a diagram.
namespace NationalInstruments.Core
{
	/// <summary>
	/// A rectangle on a diagram, from its top-left corner.
	/// </summary>
	public readonly record struct SMRect(double X, double Y, double Width, double Height);
}
