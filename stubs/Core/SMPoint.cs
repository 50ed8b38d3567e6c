// Stand-in for the host: a point on a diagram.
namespace NationalInstruments.Core
{
	/// <summary>
	/// A point on a diagram.
	/// </summary>
	public readonly record struct SMPoint(double X, double Y);
}
