/*
 * Four directions a line can run: horizontal, vertical, or either diagonal.
 */
namespace JaldeNia.UI
{
	public enum LineOrientation
	{
		Horizontal,
		Vertical,
		DiagonalUp,
		DiagonalDown
	}
}
