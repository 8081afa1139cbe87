/*
 * Contract for objects that handle a mouse wheel event passed to DoMouseWheel.
 */
using System.Windows.Forms;

namespace JaldeNia.UI
{
	public interface IMouseable
    {
		void DoMouseWheel(MouseEventArgs e);
	}
}
