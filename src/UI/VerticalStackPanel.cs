/*
 * A WinForms panel that stacks its child controls top to bottom, with each child stretched to the
 * panel's width. It can also place a HorizontalSeparator control between neighbouring children.
 * Children and separators share the one Controls collection, so with separators on it runs child,
 * separator, child, and the show/hide methods map a child's position p to collection index p*2.
 * The nested layout engine walks that collection in order and places each visible control below
 * the previous one. Mouse wheel input goes to a parent IMouseable when no vertical scrollbar is
 * shown.
 */
using System;
using System.Windows.Forms.Layout;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace JaldeNia.UI
{
    public class VerticalStackPanel : Panel, IMouseable
    {
        private CustomLayout _layoutEngine;
        /// <summary>
        /// While true, AddControl keeps the collection alternating between children and separators,
        /// which the index doubling in ShowHideChildControl relies on.
        /// </summary>
        private bool _horizontalSeparators = true;

        public VerticalStackPanel()
            : base()
        {
        }

        [DefaultValue(true)]
        [Description("Displays horizontal separators between individual controls placed inside panel")]
        [Category("Appearance")]
        public bool HorizontalSeparators
        {
            get
            {
                return _horizontalSeparators;
            }
            set
            {
                if (value != _horizontalSeparators)
                {
                    // With zero or one control there is no gap to fill or clear, so only the flag
                    // changes.
                    if (this.Controls.Count > 1)
                    {
                        this.SuspendLayout();
                        if (value)
                        {
                            HorizontalSeparator separator, nextSeparator, newSeparator;
                            // Count is read again on each pass, so the loop covers separators
                            // inserted along the way. For example, [A,B,C] becomes [A,S,B,C] at
                            // i=0, i skips to B, and then [A,S,B,S,C].
                            for (int i = 0; i < this.Controls.Count - 1; i++)
                            {
                                separator = this.Controls[i] as HorizontalSeparator;
                                nextSeparator = this.Controls[i + 1] as HorizontalSeparator;
                                if (separator == null && nextSeparator == null)
                                {
                                    newSeparator = new HorizontalSeparator();
                                    newSeparator.Width = 5;
                                    newSeparator.Dock = DockStyle.Fill;
                                    // Add appends at the end, so SetChildIndex is needed to move
                                    // the separator between the pair.
                                    this.Controls.Add(newSeparator);
                                    this.Controls.SetChildIndex(newSeparator, i + 1);
                                    i++; //jump over inserted separator
                                }
                            }
                        }
                        else
                        {
                            HorizontalSeparator separator;
                            // Walks backwards so that RemoveAt does not shift the indices still to
                            // be visited.
                            for (int i = this.Controls.Count - 1; i >= 0; i--)
                            {
                                separator = this.Controls[i] as HorizontalSeparator;
                                if (separator != null)
                                {
                                    this.Controls.RemoveAt(i);
                                }
                            }
                        }
                        this.ResumeLayout();
                    }
                    _horizontalSeparators = value;
                }
            }
        }

        public void AddControl(Control ctl, SizeF scalingFactor)
        {
            if (ctl == null)
                return;

            // Scaling is applied before the control enters the collection and the layout pass.
            ctl.Scale(scalingFactor);
            AddControl(ctl);
        }

        public void AddControl(Control ctl)
        {
            if (ctl == null)
                return;

            this.SuspendLayout();
            // A separator goes only before a control that is not the first, which keeps the
            // collection starting with a child and alternating. The separator takes the new
            // control's visibility, so a hidden child does not leave a lone line.
            if (_horizontalSeparators && this.Controls.Count > 0)
            {
                HorizontalSeparator separator = new HorizontalSeparator();
                separator.Width = 5;
                separator.Dock = DockStyle.Fill;
                separator.Visible = ctl.Visible;

                this.Controls.Add(separator);
            }
            this.Controls.Add(ctl);
            this.ResumeLayout();
        }

        public void ShowChildControl(int index)
        {
            ShowHideChildControl(index, true);
        }

        public void HideChildControl(int index)
        {
            ShowHideChildControl(index, false);
        }

        public void ShowAllChildControls()
        {
            ShowHideAllChildControls(true);
        }

        public void HideAllChildControls()
        {
            ShowHideAllChildControls(false);
        }

        private void ShowHideAllChildControls(bool show)
        {
            if (this.Controls.Count > 0)
            {
                this.SuspendLayout();
                // Separators are in Controls too, so they are shown or hidden along with the
                // children.
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    this.Controls[i].Visible = show;
                }
                this.ResumeLayout();
            }
        }

        private void ShowHideChildControl(int index, bool show)
        {
            // An empty panel or a negative index does nothing. With separators on, child 2 maps to
            // collection index 4. An index past the end returns before layout is suspended.
            if (this.Controls.Count > 0 && index >= 0)
            {
                //adjust index to incorporate separators (separators are inside controls collection)
                if (_horizontalSeparators)
                    index = index * 2;

                //if not containing controls with adjusted index return
                if (this.Controls.Count <= index)
                {
                    return;
                }

                this.SuspendLayout();
                if (this.Controls[index].Visible != show)
                {
                    this.Controls[index].Visible = show;
                }
                // The separator just above the control follows its visibility. Index 0 has none
                // above it, so a leading child's separator stays as it is.
                if (index > 0)
                {
                    HorizontalSeparator separator = this.Controls[index - 1] as HorizontalSeparator;
                    if (separator != null && separator.Visible != show)
                    {
                        separator.Visible = show;
                    }
                }
                this.ResumeLayout();
            }
        }

        void IMouseable.DoMouseWheel(MouseEventArgs e)
        {
            // When the panel has no visible scrollbar of its own, the wheel event goes up to a
            // parent implementing IMouseable. If the parent does not implement it, the event is
            // dropped.
            if (!this.VerticalScroll.Visible)
            {
                IMouseable parentMouseWheel = this.Parent as IMouseable;
                if (parentMouseWheel != null)
                {
                    parentMouseWheel.DoMouseWheel(e);
                    return;
                }
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        public override LayoutEngine LayoutEngine
        {
            get
            {
                // Created on first access and then cached, so every layout pass uses the same
                // engine.
                if (_layoutEngine == null)
                {
                    _layoutEngine = new CustomLayout();
                }
                return _layoutEngine;
            }
        }

        private class CustomLayout : LayoutEngine
        {
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                Control parent = container as Control;
                Panel cntPanel = container as Panel;
                // A non-Control container is not laid out. A non-Panel container skips the
                // scrollbar and border adjustments.
                if (parent == null)
                {
                    return false;
                }
                Rectangle parentDisplayRectangle = parent.DisplayRectangle;
                Point nextControlLocation = parentDisplayRectangle.Location;
                Size size;
                foreach (Control child in parent.Controls)
                {
                    // Hidden controls take no space, so hiding a child and its separator closes
                    // the gap.
                    if (child.Visible)
                    {
                        nextControlLocation.Offset(child.Margin.Left, child.Margin.Top);
                        child.Location = nextControlLocation;
                        size = child.Size;

                        size.Width = parent.Width;
                        if (cntPanel != null && cntPanel.VerticalScroll.Enabled)
                        {
                            size.Width -= SystemInformation.VerticalScrollBarWidth;
                        }
                        // child.Left already includes the display offset and left margin. For
                        // example, with Width 200, scrollbar width 17, padding 3 and 3, child.Left
                        // 6 and margins 3 and 3, the width is 200-17-(3+3+6+3+3)=165.
                        size.Width -= (parent.Padding.Right + parent.Padding.Left + child.Left + child.Margin.Left + child.Margin.Right);
                        if (cntPanel != null && cntPanel.BorderStyle == BorderStyle.Fixed3D)
                        {
                            size.Width -= 2;
                        }

                        child.Size = size;
                        nextControlLocation.X = parentDisplayRectangle.X;
                        // X returns to the display left edge. Y moves past the child and its
                        // bottom margin, and the next child's top margin is added on the next
                        // pass.
                        nextControlLocation.Y = nextControlLocation.Y + (child.Height + child.Margin.Bottom);
                    }
                }
                // False tells the parent that it need not run layout again.
                return false;
            }
        }
    }
}
