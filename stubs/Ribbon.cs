// Stand-in for the ribbon control library (namespace System.Windows.Forms), which no package
// registry serves. Written only from this project's callers (MainForm, MainForm.Designer): the
// ribbon is built of ordinary WinForms controls, a strip with the orb menu button and one button
// per tab, and below it the chosen tab's panels as group boxes holding the items' controls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonTheme { Normal, Blue, Green, Purple, Black }

    public enum RibbonArrowDirection { Up, Down, Right, Left }

    public enum RibbonElementSizeMode { None, DropDown, Overflow, Compact, Medium, Large }

    public enum RibbonPanelFlowDirection { Left, Bottom, Right }

    public class RibbonItemEventArgs : EventArgs
    {
        public RibbonItemEventArgs(RibbonItem item)
        {
            Item = item;
        }

        public RibbonItem Item { get; private set; }
    }

    /// <summary>A list that tells its owner of every change, so items show whenever they are added.</summary>
    public class RibbonList<T> : Collection<T>
    {
        readonly Action changed;

        internal RibbonList(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                Items.Add(item);
            changed();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// Visible is stored only, so no quick access toolbar is ever drawn. The library shows one
        /// beside the orb.
        /// </summary>
        public bool Visible { get; set; }
    }

    /// <summary>The orb menu: its items and recent items are shown as a drop-down menu under the orb.</summary>
    public class RibbonOrbDropDown
    {
        public RibbonOrbDropDown()
        {
            MenuItems = new RibbonList<RibbonItem>(() => { });
            RecentItems = new RibbonList<RibbonItem>(() => { });
        }

        public RibbonList<RibbonItem> MenuItems { get; private set; }
        public RibbonList<RibbonItem> RecentItems { get; private set; }
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
        public string Name { get; set; }
    }

    public class Ribbon : Control
    {
        // strip, body, text, border, hover colours of each RibbonTheme
        static readonly Color[][] schemes =
        {
            new[] { Color.FromArgb(223, 233, 245), Color.FromArgb(243, 247, 252), Color.FromArgb(21, 66, 139), Color.FromArgb(160, 185, 215), Color.FromArgb(255, 231, 160) },
            new[] { Color.FromArgb(170, 198, 235), Color.FromArgb(212, 228, 247), Color.FromArgb(0, 30, 100), Color.FromArgb(100, 140, 200), Color.FromArgb(255, 214, 110) },
            new[] { Color.FromArgb(186, 220, 186), Color.FromArgb(228, 243, 228), Color.FromArgb(20, 80, 20), Color.FromArgb(120, 175, 120), Color.FromArgb(250, 228, 150) },
            new[] { Color.FromArgb(208, 190, 232), Color.FromArgb(238, 230, 247), Color.FromArgb(70, 30, 110), Color.FromArgb(160, 130, 200), Color.FromArgb(255, 222, 160) },
            new[] { Color.FromArgb(45, 45, 48), Color.FromArgb(80, 80, 84), Color.FromArgb(240, 240, 240), Color.FromArgb(20, 20, 20), Color.FromArgb(120, 105, 60) },
        };
        internal const int BodyHeight = 106;
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        readonly Button orb = new Button { Size = new Size(44, 24), FlatStyle = FlatStyle.Flat, Text = "\u2261", Margin = new Padding(0, 1, 8, 0), TextImageRelation = TextImageRelation.ImageBeforeText };
        readonly ContextMenuStrip orbMenu = new ContextMenuStrip { ShowItemToolTips = true };
        RibbonTab selected;
        RibbonTheme theme;
        Font tabFont;
        bool minimized;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            Height = 30 + BodyHeight;
            Tabs = new RibbonList<RibbonTab>(TabsChanged);
            OrbDropDown = new RibbonOrbDropDown();
            QuickAccessToolbar = new RibbonQuickAccessToolbar();
            orb.Font = new Font(orb.Font.FontFamily, 12F, FontStyle.Bold);
            orb.Click += (s, e) => ShowOrbMenu();
            Controls.Add(body);
            Controls.Add(strip);
            TabsChanged();
            ThemeColor = RibbonTheme.Normal;
        }

        public RibbonList<RibbonTab> Tabs { get; private set; }
        public RibbonOrbDropDown OrbDropDown { get; private set; }
        public RibbonQuickAccessToolbar QuickAccessToolbar { get; private set; }
        public Image OrbImage { get { return orb.Image; } set { orb.Image = value; } }

        public bool Minimized
        {
            get { return minimized; }
            // Minimizing hides the panels until Minimized is cleared, and clicking a tab does not
            // bring them back. In the library a tab click on a minimized ribbon opens that tab's
            // panels over the form.
            set { minimized = value; body.Visible = !value; Height = value ? 30 : 30 + BodyHeight; }
        }

        public Font RibbonTabFont
        {
            get { return tabFont ?? Font; }
            set { tabFont = value; TabsChanged(); }
        }

        public Padding TabsMargin
        {
            get { return strip.Padding; }
            set { strip.Padding = new Padding(value.Left, 2, value.Right, 0); }
        }

        public RibbonTheme ThemeColor
        {
            get { return theme; }
            set { theme = value; ApplyTheme(); }
        }

        void TabsChanged()
        {
            strip.Controls.Clear();
            body.Controls.Clear();
            strip.Controls.Add(orb);
            foreach (RibbonTab t in Tabs)
            {
                t.Owner = this;
                if (tabFont != null)
                    t.Header.Font = tabFont;
                t.Text = t.Text;
                strip.Controls.Add(t.Header);
                body.Controls.Add(t.Page);
            }
            if (!Tabs.Contains(selected))
                Select(Tabs.Count > 0 ? Tabs[0] : null);
            ApplyTheme();
        }

        internal void Select(RibbonTab tab)
        {
            selected = tab;
            foreach (RibbonTab t in Tabs)
                t.Page.Visible = t == tab;
            ApplyTheme();
        }

        void ApplyTheme()
        {
            Color[] s = schemes[(int)theme];
            BackColor = s[0];
            body.BackColor = s[1];
            ForeColor = s[2];
            orbMenu.BackColor = s[1];
            orbMenu.ForeColor = s[2];
            Recolour(this, s);
            foreach (RibbonTab t in Tabs)
            {
                t.Header.BackColor = t == selected ? s[1] : s[0];
                t.Header.FlatAppearance.BorderColor = t == selected ? s[3] : s[0];
            }
        }

        static void Recolour(Control c, Color[] s)
        {
            ButtonBase b = c as ButtonBase;
            if (b != null && b.FlatStyle == FlatStyle.Flat)
            {
                b.FlatAppearance.BorderColor = s[3];
                b.FlatAppearance.MouseOverBackColor = s[4];
            }
            foreach (Control k in c.Controls)
                Recolour(k, s);
        }

        void ShowOrbMenu()
        {
            orbMenu.Items.Clear();
            AddToOrbMenu(OrbDropDown.MenuItems);
            // The library lists recent items in a column beside the menu items. Here they follow
            // the menu items in the same menu, after a separator.
            if (OrbDropDown.RecentItems.Count > 0)
            {
                orbMenu.Items.Add(new ToolStripSeparator());
                AddToOrbMenu(OrbDropDown.RecentItems);
            }
            orbMenu.Show(orb, new Point(0, orb.Height));
        }

        void AddToOrbMenu(IEnumerable<RibbonItem> items)
        {
            foreach (RibbonItem i in items)
            {
                RibbonItem item = i;
                if (item is RibbonSeparator)
                    orbMenu.Items.Add(new ToolStripSeparator());
                else
                    orbMenu.Items.Add(new ToolStripMenuItem(item.Text, item.SmallImage ?? item.Image, (s, e) => item.PerformClick()) { ToolTipText = item.ToolTip });
            }
        }
    }

    public class RibbonTab : Component
    {
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, Height = 27, Margin = new Padding(1, 2, 1, 0), TextAlign = ContentAlignment.MiddleCenter };
        internal readonly FlowLayoutPanel Page = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Visible = false };
        internal Ribbon Owner;

        public RibbonTab()
        {
            Panels = new RibbonList<RibbonPanel>(PanelsChanged);
            Header.Click += (s, e) =>
            {
                if (Owner != null)
                    Owner.Select(this);
            };
        }

        public string Name { get; set; }
        public string Text
        {
            get { return Header.Text; }
            set { Header.Text = value; Header.Width = TextRenderer.MeasureText(value ?? "", Header.Font).Width + 20; }
        }

        public RibbonList<RibbonPanel> Panels { get; private set; }

        void PanelsChanged()
        {
            Page.Controls.Clear();
            foreach (RibbonPanel p in Panels)
                Page.Controls.Add(p.Box);
        }
    }

    public class RibbonPanel : Component
    {
        internal readonly GroupBox Box = new GroupBox { Margin = new Padding(3, 2, 0, 0), Height = Ribbon.BodyHeight - 4 };

        public RibbonPanel()
        {
            Items = new RibbonList<RibbonItem>(ItemsChanged);
            Box.Click += (s, e) => OnClick(e);
        }

        public string Name { get; set; }
        public string Text { get { return Box.Text; } set { Box.Text = value; Arrange(); } }
        /// <summary>
        /// These three are stored and never read. No launcher button is drawn in the caption, which
        /// the library shows when ButtonMoreVisible is set, and the items are always laid out
        /// top-down in columns.
        /// </summary>
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public RibbonPanelFlowDirection FlowsTo { get; set; }
        public RibbonList<RibbonItem> Items { get; private set; }

        /// <summary>Raised by a click on the panel or on any of its items.</summary>
        public event EventHandler Click;

        internal void OnClick(EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        void ItemsChanged()
        {
            Box.Controls.Clear();
            foreach (RibbonItem i in Items)
            {
                i.Panel = this;
                i.Changed = Arrange;
                Box.Controls.Add(i.View);
            }
            Arrange();
        }

        /// <summary>Places the items top-down in columns; a separator starts a new column.</summary>
        void Arrange()
        {
            const int top = 18, gap = 2;
            int bottom = Box.Height - 4, x = 6, y = top, col = 0;
            foreach (RibbonItem i in Items)
            {
                Size s = i.Measure(bottom - top);
                if (i is RibbonSeparator || (y > top && y + s.Height > bottom))
                {
                    x += col + 4;
                    y = top;
                    col = 0;
                }
                i.View.Bounds = new Rectangle(new Point(x, y), s);
                y += s.Height + gap;
                col = Math.Max(col, s.Width);
                if (i is RibbonSeparator)
                    y = bottom;
            }
            Box.Width = Math.Max(x + col + 6, TextRenderer.MeasureText(Box.Text ?? "", Box.Font).Width + 16);
        }
    }

    public abstract class RibbonItem : Component
    {
        public enum RibbonItemTextAlignment { Left, Center, Right }

        static readonly ToolTip tips = new ToolTip { ShowAlways = true };
        string text, toolTip, toolTipTitle;
        Image image, smallImage, largeImage;
        RibbonItemTextAlignment alignment;
        Control view;
        internal RibbonPanel Panel;
        internal Action Changed;

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Refresh(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Refresh(); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; Refresh(); } }
        public Image Image { get { return image; } set { image = value; Refresh(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; Refresh(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Refresh(); } }
        /// <summary>
        /// Neither size mode is read. Items always take the size Measure gives, where the library
        /// switches items between large, medium and compact looks as the ribbon narrows.
        /// </summary>
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public RibbonElementSizeMode MinSizeMode { get; set; }
        public RibbonItemTextAlignment TextAlignment { get { return alignment; } set { alignment = value; Refresh(); } }

        public event EventHandler Click;

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
                Click(this, e);
            if (Panel != null)
                Panel.OnClick(e);
        }

        /// <summary>The control that shows the item in a panel, made on first use.</summary>
        internal Control View
        {
            get
            {
                if (view == null)
                {
                    view = CreateView();
                    Refresh();
                }
                return view;
            }
        }

        internal abstract Control CreateView();

        /// <summary>Writes the item's properties into its control.</summary>
        internal abstract void Show(Control v);

        internal virtual Size Measure(int height)
        {
            return View.PreferredSize;
        }

        protected void Refresh()
        {
            if (view != null)
            {
                Show(view);
                string tip = string.IsNullOrEmpty(toolTipTitle) ? toolTip : toolTipTitle + "\n" + toolTip;
                tips.SetToolTip(view, tip);
                foreach (Control c in view.Controls)
                    tips.SetToolTip(c, tip);
            }
            if (Changed != null)
                Changed();
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
        {
            DropDownItems = new RibbonList<RibbonItem>(() => { });
        }

        /// <summary>
        /// These items are kept but never shown, so the button only raises Click. The library's
        /// button can open them as a drop-down menu.
        /// </summary>
        public RibbonList<RibbonItem> DropDownItems { get; private set; }
        public bool DrawDropDownIconsBar { get; set; }
        public RibbonArrowDirection DropDownArrowDirection { get; set; }

        internal override Control CreateView()
        {
            Button b = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText };
            b.Click += (s, e) => OnClick(e);
            return b;
        }

        internal override void Show(Control v)
        {
            v.Text = Text;
            ((Button)v).Image = LargeImage ?? Image;
        }

        internal override Size Measure(int height)
        {
            Size t = TextRenderer.MeasureText(Text ?? "", View.Font, new Size(84, height), TextFormatFlags.WordBreak);
            Image img = LargeImage ?? Image;
            return new Size(Math.Max(Math.Max(52, t.Width + 14), img == null ? 0 : img.Width + 14), height);
        }
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
    }

    public class RibbonDescriptionMenuItem : RibbonButton
    {
        public Rectangle DescriptionBounds { get; set; }
    }

    public class RibbonOrbRecentItem : RibbonButton
    {
        public RibbonOrbRecentItem()
        {
        }

        public RibbonOrbRecentItem(string text)
        {
            Text = text;
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        internal override Control CreateView()
        {
            return new Label { BorderStyle = BorderStyle.Fixed3D, AutoSize = false };
        }

        internal override void Show(Control v)
        {
        }

        internal override Size Measure(int height)
        {
            return new Size(2, height);
        }
    }

    public class RibbonLabel : RibbonItem
    {
        internal override Control CreateView()
        {
            return new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
        }

        internal override void Show(Control v)
        {
            v.Text = Text;
        }
    }

    public class RibbonCheckBox : RibbonItem
    {
        bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Refresh(); }
        }

        internal override Control CreateView()
        {
            CheckBox c = new CheckBox { AutoSize = true };
            c.CheckedChanged += (s, e) => isChecked = c.Checked;
            c.Click += (s, e) => OnClick(e);
            return c;
        }

        internal override void Show(Control v)
        {
            v.Text = Text;
            ((CheckBox)v).Checked = isChecked;
        }
    }

    /// <summary>A label (Text) and a text box (TextBoxText); leaving the box raises TextBoxValidated.</summary>
    public class RibbonTextBox : RibbonItem
    {
        string boxText = "";
        int labelWidth, textBoxWidth = 100;
        bool allowTextEdit = true;
        internal Control Editor;

        public int LabelWidth { get { return labelWidth; } set { labelWidth = value; Refresh(); } }
        public int TextBoxWidth { get { return textBoxWidth; } set { textBoxWidth = value; Refresh(); } }
        public bool AllowTextEdit { get { return allowTextEdit; } set { allowTextEdit = value; Refresh(); } }

        public string TextBoxText
        {
            get { return boxText; }
            set { boxText = value ?? ""; Refresh(); }
        }

        public event EventHandler TextBoxValidated;

        internal override Control CreateView()
        {
            Panel p = new Panel();
            p.Controls.Add(new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Location = new Point(0, 0) });
            Editor = CreateEditor();
            Editor.ForeColor = SystemColors.WindowText;
            Editor.BackColor = SystemColors.Window;
            p.Controls.Add(Editor);
            return p;
        }

        internal virtual Control CreateEditor()
        {
            TextBox t = new TextBox();
            t.TextChanged += (s, e) => boxText = t.Text;
            t.Validated += (s, e) => OnTextBoxValidated();
            t.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    OnTextBoxValidated();
                }
            };
            return t;
        }

        void OnTextBoxValidated()
        {
            if (TextBoxValidated != null)
                TextBoxValidated(this, EventArgs.Empty);
        }

        int ShownLabelWidth
        {
            get { return labelWidth > 0 || string.IsNullOrEmpty(Text) ? labelWidth : TextRenderer.MeasureText(Text, View.Font).Width + 4; }
        }

        internal override void Show(Control v)
        {
            Control label = v.Controls[0];
            label.Text = Text;
            label.Size = new Size(ShownLabelWidth, 23);
            Editor.Bounds = new Rectangle(ShownLabelWidth, 1, textBoxWidth, 21);
            TextBox t = Editor as TextBox;
            if (t != null)
            {
                if (t.Text != boxText)
                    t.Text = boxText;
                t.ReadOnly = !allowTextEdit;
                t.TextAlign = TextAlignment == RibbonItemTextAlignment.Center ? HorizontalAlignment.Center : TextAlignment == RibbonItemTextAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        internal override Size Measure(int height)
        {
            return new Size(Editor.Right + 2, 24);
        }
    }

    public class RibbonComboBox : RibbonTextBox
    {
        public delegate void RibbonItemEventHandler(object sender, RibbonItemEventArgs e);

        RibbonItem selectedItem;

        public RibbonComboBox()
        {
            DropDownItems = new RibbonList<RibbonItem>(Refresh);
        }

        public RibbonList<RibbonItem> DropDownItems { get; private set; }
        public bool DrawIconsBar { get; set; }

        public RibbonItem SelectedItem
        {
            get { return selectedItem; }
            set { selectedItem = value; TextBoxText = value == null ? "" : value.Text; }
        }

        public event RibbonItemEventHandler DropDownItemClicked;

        internal override Control CreateEditor()
        {
            // A DropDownList combo, so AllowTextEdit has no effect and only listed items can be
            // chosen. The library's combo box lets text be typed when AllowTextEdit is set.
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            c.SelectionChangeCommitted += (s, e) =>
            {
                if (c.SelectedIndex < 0)
                    return;
                SelectedItem = DropDownItems[c.SelectedIndex];
                if (DropDownItemClicked != null)
                    DropDownItemClicked(this, new RibbonItemEventArgs(SelectedItem));
            };
            return c;
        }

        internal override void Show(Control v)
        {
            base.Show(v);
            ComboBox c = (ComboBox)Editor;
            List<string> texts = new List<string>();
            foreach (RibbonItem i in DropDownItems)
            {
                texts.Add(i.Text ?? "");
                i.Changed = Refresh;
            }
            bool same = texts.Count == c.Items.Count;
            for (int i = 0; same && i < texts.Count; i++)
                same = texts[i] == (string)c.Items[i];
            if (!same)
            {
                c.Items.Clear();
                c.Items.AddRange(texts.ToArray());
            }
            int index = DropDownItems.IndexOf(selectedItem);
            if (c.SelectedIndex != index)
                c.SelectedIndex = index;
        }
    }

    /// <summary>A text box with up and down buttons; Value is the text in the box.</summary>
    public class RibbonUpDown : RibbonTextBox
    {
        public string Value { get { return TextBoxText; } set { TextBoxText = value; } }

        public event MouseEventHandler UpButtonClicked;
        public event MouseEventHandler DownButtonClicked;

        internal override Control CreateView()
        {
            Control p = base.CreateView();
            p.Controls.Add(Arrow("\u25B2", () => UpButtonClicked));
            p.Controls.Add(Arrow("\u25BC", () => DownButtonClicked));
            return p;
        }

        Button Arrow(string text, Func<MouseEventHandler> handler)
        {
            Button b = new Button { Text = text, FlatStyle = FlatStyle.Flat, Size = new Size(20, 21), Font = new Font(FontFamily.GenericSansSerif, 6F) };
            b.Click += (s, e) =>
            {
                MouseEventHandler h = handler();
                if (h != null)
                    h(this, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            };
            return b;
        }

        internal override void Show(Control v)
        {
            base.Show(v);
            v.Controls[2].Location = new Point(Editor.Right + 1, 1);
            v.Controls[3].Location = new Point(Editor.Right + 22, 1);
        }

        internal override Size Measure(int height)
        {
            return new Size(Editor.Right + 44, 24);
        }
    }
}
