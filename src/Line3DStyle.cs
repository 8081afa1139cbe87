/*
 * Three drawing styles for a line: flat, inset or outset.
 */
namespace JaldeNia.UI
{
	public enum Line3DStyle
	{
		Flat,
		Inset,
		Outset
	}
}
