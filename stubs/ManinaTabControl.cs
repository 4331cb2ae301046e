// Stand-in for the Manina.Windows.Forms tab control, which no package registry serves. It offers
// only what BWWTP uses: tabs added through Controls, a tab strip at the top left, SelectedIndex
// and the PageChanged event.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public enum TabLocation
    {
        TopLeft
    }

    public class PageChangedEventArgs : EventArgs
    {
    }

    /// <summary>A page of the tab control; its Text is shown on the tab strip.</summary>
    public class Tab : Panel
    {
        public Tab()
        {
            Dock = DockStyle.Fill;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent != null)
                Parent.Invalidate();
        }
    }

    public class TabControl : System.Windows.Forms.Control
    {
        private readonly List<Tab> tabs = new List<Tab>();
        private int selectedIndex = -1;

        public event EventHandler<PageChangedEventArgs> PageChanged;

        public TabControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Stored but never read: the strip is always laid out at the top left whatever value is
        /// set, unlike the library, which places the strip by this property.
        /// </summary>
        public TabLocation TabLocation { get; set; }

        public ReadOnlyCollection<Tab> Tabs
        {
            get { return tabs.AsReadOnly(); }
        }

        public ReadOnlyCollection<Tab> Pages
        {
            get { return tabs.AsReadOnly(); }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= tabs.Count || value == selectedIndex)
                    return;
                selectedIndex = value;
                ShowSelected();
                var handler = PageChanged;
                if (handler != null)
                    handler(this, new PageChangedEventArgs());
            }
        }

        private int StripHeight
        {
            get { return Font.Height + 8; }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight)); }
        }

        private void ShowSelected()
        {
            for (int i = 0; i < tabs.Count; i++)
                tabs[i].Visible = i == selectedIndex;
            Invalidate();
        }

        private Rectangle[] TabBounds(Graphics g)
        {
            var bounds = new Rectangle[tabs.Count];
            int x = 0;
            for (int i = 0; i < tabs.Count; i++)
            {
                int w = TextRenderer.MeasureText(g, tabs[i].Text, Font).Width + 16;
                bounds[i] = new Rectangle(x, 0, w, StripHeight);
                x += w;
            }
            return bounds;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var tab = e.Control as Tab;
            if (tab == null)
                return;
            tabs.Add(tab);
            if (selectedIndex < 0)
                selectedIndex = 0;
            ShowSelected();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            var tab = e.Control as Tab;
            if (tab == null || !tabs.Remove(tab))
                return;
            selectedIndex = Math.Min(selectedIndex, tabs.Count - 1);
            ShowSelected();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            using (var g = CreateGraphics())
            {
                var bounds = TabBounds(g);
                for (int i = 0; i < bounds.Length; i++)
                    if (bounds[i].Contains(e.Location))
                        SelectedIndex = i;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            var bounds = TabBounds(e.Graphics);
            for (int i = 0; i < bounds.Length; i++)
            {
                var r = bounds[i];
                if (i == selectedIndex)
                    e.Graphics.FillRectangle(SystemBrushes.Window, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(e.Graphics, tabs[i].Text, Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, StripHeight - 1, Width, StripHeight - 1);
        }
    }
}
