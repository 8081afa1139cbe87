/*
 * Opens a demo window with a docked, scrolling vertical stack holding a check box, a label, a
 * button and a text box. The check box turns the stack's separators on and off. The button hides
 * or shows the label by its child index and relabels itself to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JaldeNia.UI;

namespace JaldeNia.Example
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms runs its UI on a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Form form = new Form();
            form.Text = "VerticalStackPanel";
            form.ClientSize = new Size(320, 300);

            VerticalStackPanel panel = new VerticalStackPanel();
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;

            CheckBox separators = new CheckBox();
            separators.Text = "Horizontal separators";
            separators.Checked = true;
            separators.CheckedChanged += (sender, e) => panel.HorizontalSeparators = separators.Checked;

            Label second = new Label();
            second.Text = "The second control";

            Button hideShow = new Button();
            hideShow.Text = "Hide the second control";
            hideShow.Click += (sender, e) =>
            {
                // The label's own visibility decides which way to toggle; index 1 is the label
                // because it was the second control added.
                if (second.Visible)
                {
                    panel.HideChildControl(1);
                    hideShow.Text = "Show the second control";
                }
                else
                {
                    panel.ShowChildControl(1);
                    hideShow.Text = "Hide the second control";
                }
            };

            TextBox text = new TextBox();
            text.Text = "A text box";

            panel.AddControl(separators);
            panel.AddControl(second);
            panel.AddControl(hideShow);
            panel.AddControl(text);
            form.Controls.Add(panel);

            Application.Run(form);
        }
    }
}
