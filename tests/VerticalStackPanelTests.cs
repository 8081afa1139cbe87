/*
 * Checks the vertical stack panel through its Controls collection. Each test gets a fresh 200 by
 * 300 panel on a shown form. With separators on, a HorizontalSeparator precedes every added
 * control after the first. The tests cover stacking, scaling, width, toggling separators, passing
 * the mouse wheel to an ancestor, and hiding or showing children by index.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JaldeNia.UI;
using Xunit;

namespace JaldeNia.Tests
{
    public class VerticalStackPanelTests : IDisposable
    {
        private readonly Form _form;
        private readonly VerticalStackPanel _panel;

        public VerticalStackPanelTests()
        {
            this._form = new Form();
            this._form.ClientSize = new Size(300, 400);
            this._panel = new VerticalStackPanel();
            this._panel.Size = new Size(200, 300);
            this._form.Controls.Add(this._panel);
            // Showing the form creates handles, so layout and scroll bars take effect before the
            // assertions run.
            this._form.Show();
        }

        public void Dispose()
        {
            this._form.Dispose();
        }

        /// <summary>
        /// Adds count 20-pixel buttons in order, so buttons[i] is child i while Controls also holds
        /// any separators.
        /// </summary>
        private Control[] AddButtons(int count)
        {
            Control[] buttons = new Control[count];
            for (int i = 0; i < count; i++)
            {
                buttons[i] = new Button();
                buttons[i].Height = 20;
                this._panel.AddControl(buttons[i]);
            }
            return buttons;
        }

        [Fact]
        public void AddControlStacksControlsWithSeparatorsBetween()
        {
            this.AddButtons(2);
            Button scaled = new Button();
            scaled.Height = 20;
            // A size factor of (1, 2) is expected to double the 20-pixel height to 40.
            this._panel.AddControl(scaled, new SizeF(1f, 2f));
            // Null controls are expected to be ignored: three real controls plus two separators
            // give the count of 5.
            this._panel.AddControl(null);
            this._panel.AddControl(null, new SizeF(2f, 2f));

            Assert.Equal(5, this._panel.Controls.Count);
            Assert.IsType<HorizontalSeparator>(this._panel.Controls[1]);
            Assert.IsType<HorizontalSeparator>(this._panel.Controls[3]);
            Assert.Same(scaled, this._panel.Controls[4]);
            Assert.Equal(40, scaled.Height);
            for (int i = 1; i < this._panel.Controls.Count; i++)
            {
                Assert.True(this._panel.Controls[i].Top >= this._panel.Controls[i - 1].Bottom);
            }
            // Width left beside a vertical scroll bar; every child must share one width ending at
            // most 10 pixels short of it.
            int room = this._panel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            Assert.All(this._panel.Controls.Cast<Control>(), c => Assert.Equal(scaled.Width, c.Width));
            Assert.InRange(scaled.Right, room - 10, room);
        }

        [Fact]
        public void HorizontalSeparatorsTurnOffAndOn()
        {
            Control[] buttons = this.AddButtons(3);

            this._panel.HorizontalSeparators = false;
            Assert.Equal(buttons, this._panel.Controls.Cast<Control>());

            this._panel.HorizontalSeparators = true;
            Assert.Equal(5, this._panel.Controls.Count);
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(i % 2 == 1, this._panel.Controls[i] is HorizontalSeparator);
            }
        }

        [Fact]
        public void MouseWheelWithoutScrollbarScrollsParentPanel()
        {
            VerticalStackPanel inner = new VerticalStackPanel();
            inner.Height = 50;
            inner.AddControl(new Button());
            this._panel.AutoScroll = true;
            this._panel.AddControl(inner);
            Button tall = new Button();
            tall.Height = 1000;
            this._panel.AddControl(tall);
            this._panel.PerformLayout();
            // The 1000-pixel button makes the outer panel scroll, while the 50-pixel inner panel
            // with one button needs no scroll bar.
            Assert.True(this._panel.VerticalScroll.Visible);
            Assert.False(inner.VerticalScroll.Visible);

            ((IMouseable)inner).DoMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));

            // A delta of -120 is one wheel notch toward the bottom, so the outer panel is expected
            // to have scrolled down.
            Assert.True(this._panel.VerticalScroll.Value > 0);
        }

        [Fact]
        public void ShowAndHideOneChildByIndex()
        {
            Control[] buttons = this.AddButtons(3);
            int top = buttons[2].Top;

            this._panel.HideChildControl(1);
            Assert.False(buttons[1].Visible);
            // Hiding child 1 is expected to hide the separator above it at Controls[1] too, and
            // later children move up.
            Assert.False(this._panel.Controls[1].Visible);
            Assert.True(buttons[2].Visible && buttons[2].Top < top);

            this._panel.ShowChildControl(1);
            Assert.True(buttons[1].Visible && this._panel.Controls[1].Visible);
            Assert.Equal(top, buttons[2].Top);

            this._panel.HorizontalSeparators = false;
            this.AddButtons(5);
            this._panel.HideChildControl(2);
            // With separators off, the eight buttons sit at Controls 0 to 7, so hiding child 2
            // must hide only Controls[2].
            Assert.Equal(new[] { 2 }, Enumerable.Range(0, 8).Where(i => !this._panel.Controls[i].Visible));
        }

        [Fact]
        public void HideAndShowAllChildControls()
        {
            this.AddButtons(3);

            this._panel.HideAllChildControls();
            Assert.All(this._panel.Controls.Cast<Control>(), c => Assert.False(c.Visible));

            this._panel.ShowAllChildControls();
            Assert.Equal(5, this._panel.Controls.Cast<Control>().Count(c => c.Visible));
        }
    }
}
