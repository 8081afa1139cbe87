/*
 * Draws a thin etched horizontal line: a two-pixel label with a sunken 3D border.
 */
using System.Windows.Forms;

namespace JaldeNia.UI
{
    public class HorizontalSeparator : Label
    {
        public HorizontalSeparator()
            : base()
        {
            this.AutoSize = false;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Height = 2;
        }
    }
}
