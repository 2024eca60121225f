// Stand-in for the Office-style ribbon control library (System.Windows.Forms.Ribbon), which no package
// registry serves: a small owner-drawn control that shows the headers of the visible tabs and, under them,
// the selected tab's panels with their buttons (image above text, panel caption below). Clicking a header
// selects the tab; buttons and panels raise Click and MouseDown. Themes and the orb are not drawn.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// Only one value exists here, whereas the real library offers several themes.
    /// </summary>
    public enum RibbonTheme
    {
        Blue_2010
    }

    public enum RibbonOrbStyle
    {
        Office_2010
    }

    public enum RibbonElementSizeMode
    {
        Overflow,
        Compact,
        Medium,
        Large
    }

    /// <summary>Settings of the application-menu drop-down (kept, not shown).</summary>
    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    public abstract class RibbonItem
    {
        public enum RibbonItemTextAlignment
        {
            Left,
            Center,
            Right
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;

        internal void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void OnMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
        {
            DropDownItems = new Collection<RibbonItem>();
            MaxSizeMode = RibbonElementSizeMode.Large;
        }

        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        /// <summary>
        /// Items added here are never drawn or opened, whereas the real ribbon shows them in a
        /// drop-down when the button is pressed.
        /// </summary>
        public Collection<RibbonItem> DropDownItems { get; private set; }
        /// <summary>
        /// Layout ignores this mode and always gives a button a 32-pixel image with its text below
        /// it, whereas the real ribbon never draws a button larger than this mode and shrinks items
        /// when the width runs out.
        /// </summary>
        public RibbonElementSizeMode MaxSizeMode { get; set; }
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonPanel
    {
        public RibbonPanel()
        {
            Items = new Collection<RibbonItem>();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Never drawn, since panels here never collapse, whereas the real ribbon shows this image
        /// on a panel collapsed for lack of width.
        /// </summary>
        public Image Image { get; set; }
        public Collection<RibbonItem> Items { get; private set; }

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;

        internal void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void OnMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }
    }

    public class RibbonTab
    {
        private bool visible = true;

        public RibbonTab()
        {
            Panels = new Collection<RibbonPanel>();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public Collection<RibbonPanel> Panels { get; private set; }
        internal Ribbon Owner { get; set; }

        /// <summary>Hidden tabs get no header; hiding the selected tab selects the first visible one.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Owner?.TabsChanged();
            }
        }

        /// <summary>Raised when the tab becomes or stops being the selected one.</summary>
        public event EventHandler PressedChanged;

        internal void OnPressedChanged()
        {
            PressedChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonTabCollection : Collection<RibbonTab>
    {
        private readonly Ribbon owner;

        internal RibbonTabCollection(Ribbon owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RibbonTab item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.TabsChanged();
        }
    }

    public class Ribbon : Control
    {
        private const int ImageSize = 32;
        private readonly List<KeyValuePair<Rectangle, object>> parts = new List<KeyValuePair<Rectangle, object>>();
        private RibbonTab selectedTab;
        private object pressedElement;
        private object hotElement;
        private bool minimized;

        public Ribbon()
        {
            Tabs = new RibbonTabCollection(this);
            OrbDropDown = new RibbonOrbDropDown();
            TabsMargin = new Padding(6, 2, 20, 0);
            TabSpacing = 3;
            Dock = DockStyle.Top;
            Height = 134;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Stored only, whereas the real ribbon draws a caption bar when this is true.
        /// </summary>
        public bool CaptionBarVisible { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; private set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public string OrbText { get; set; }
        public bool OrbVisible { get; set; }
        public Font RibbonTabFont { get; set; }
        public RibbonTabCollection Tabs { get; private set; }
        /// <summary>Left and Top place the first tab header.</summary>
        public Padding TabsMargin { get; set; }
        public int TabSpacing { get; set; }
        public RibbonTheme ThemeColor { get; set; }

        /// <summary>When true only the tab headers are drawn.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set
            {
                // When minimized, clicking a header only selects the tab and nothing opens,
                // whereas the real ribbon shows that tab's panels in a pop-up.
                minimized = value;
                Invalidate();
            }
        }

        internal void TabsChanged()
        {
            if (selectedTab == null || !selectedTab.Visible || !Tabs.Contains(selectedTab))
            {
                RibbonTab first = null;
                foreach (RibbonTab tab in Tabs)
                {
                    if (tab.Visible && first == null)
                    {
                        first = tab;
                    }
                }
                SelectTab(first);
            }
            Invalidate();
        }

        private void SelectTab(RibbonTab tab)
        {
            if (tab == selectedTab)
            {
                return;
            }
            RibbonTab old = selectedTab;
            selectedTab = tab;
            old?.OnPressedChanged();
            tab?.OnPressedChanged();
            Invalidate();
        }

        /// <summary>Places tab headers, then the selected tab's panels and their items, left to right.</summary>
        private void LayoutParts()
        {
            parts.Clear();
            Font tabFont = RibbonTabFont ?? Font;
            int x = TabsMargin.Left;
            int tabHeight = tabFont.Height + 8;
            foreach (RibbonTab tab in Tabs)
            {
                if (tab.Visible)
                {
                    int width = TextRenderer.MeasureText(tab.Text ?? "", tabFont).Width + 16;
                    parts.Add(new KeyValuePair<Rectangle, object>(new Rectangle(x, TabsMargin.Top, width, tabHeight), tab));
                    x += width + TabSpacing;
                }
            }
            if (selectedTab == null || minimized)
            {
                return;
            }
            int top = TabsMargin.Top + tabHeight + 2;
            int height = Height - top - 3;
            int itemHeight = height - Font.Height - 10;
            x = TabsMargin.Left;
            foreach (RibbonPanel panel in selectedTab.Panels)
            {
                List<int> widths = new List<int>();
                int itemsWidth = 0;
                foreach (RibbonItem item in panel.Items)
                {
                    int width = item is RibbonSeparator ? 6
                        : Math.Max(ImageSize, TextRenderer.MeasureText(item.Text ?? "", Font).Width) + 10;
                    widths.Add(width);
                    itemsWidth += width + 2;
                }
                int panelWidth = Math.Max(itemsWidth + 8, TextRenderer.MeasureText(panel.Text ?? "", Font).Width + 12);
                parts.Add(new KeyValuePair<Rectangle, object>(new Rectangle(x, top, panelWidth, height), panel));
                int itemX = x + (panelWidth - itemsWidth) / 2;
                for (int i = 0; i < widths.Count; i++)
                {
                    parts.Add(new KeyValuePair<Rectangle, object>(new Rectangle(itemX, top + 3, widths[i], itemHeight), panel.Items[i]));
                    itemX += widths[i] + 2;
                }
                // Panels that run past the right edge are simply cut off, whereas the real ribbon
                // shrinks or collapses them to fit.
                x += panelWidth + 3;
            }
        }

        private object HitTest(Point point)
        {
            LayoutParts();
            for (int i = parts.Count - 1; i >= 0; i--)
            {
                if (parts[i].Key.Contains(point) && !(parts[i].Value is RibbonSeparator))
                {
                    return parts[i].Value;
                }
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LayoutParts();
            Graphics g = e.Graphics;
            Font tabFont = RibbonTabFont ?? Font;
            if (selectedTab != null && !minimized)
            {
                int top = TabsMargin.Top + tabFont.Height + 8;
                g.FillRectangle(SystemBrushes.ControlLightLight, 0, top, Width, Height - top);
                g.DrawLine(SystemPens.ControlDark, 0, top, Width, top);
            }
            foreach (KeyValuePair<Rectangle, object> part in parts)
            {
                Rectangle r = part.Key;
                RibbonTab tab = part.Value as RibbonTab;
                RibbonPanel panel = part.Value as RibbonPanel;
                RibbonButton button = part.Value as RibbonButton;
                if (tab != null)
                {
                    if (tab == selectedTab || tab == hotElement)
                    {
                        g.FillRectangle(tab == selectedTab ? SystemBrushes.ControlLightLight : SystemBrushes.ControlLight, r);
                        g.DrawLines(SystemPens.ControlDark, new[] { new Point(r.Left, r.Bottom), r.Location,
                            new Point(r.Right, r.Top), new Point(r.Right, r.Bottom) });
                    }
                    TextRenderer.DrawText(g, tab.Text, tabFont, r, ForeColor);
                }
                else if (panel != null)
                {
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    Rectangle caption = new Rectangle(r.X, r.Bottom - Font.Height - 6, r.Width, Font.Height + 4);
                    TextRenderer.DrawText(g, panel.Text, Font, caption, SystemColors.GrayText);
                }
                else if (button != null)
                {
                    if (button == hotElement)
                    {
                        g.FillRectangle(button == pressedElement ? SystemBrushes.ControlDark : SystemBrushes.GradientInactiveCaption, r);
                    }
                    Image image = button.LargeImage ?? button.Image ?? button.SmallImage;
                    if (image != null)
                    {
                        g.DrawImage(image, new Rectangle(r.X + (r.Width - ImageSize) / 2, r.Y + 3, ImageSize, ImageSize));
                    }
                    Rectangle text = new Rectangle(r.X, r.Y + ImageSize + 5, r.Width, r.Height - ImageSize - 5);
                    TextRenderer.DrawText(g, button.Text, Font, text, ForeColor, TextFormatFlags.HorizontalCenter);
                }
                else
                {
                    g.DrawLine(SystemPens.ControlDark, r.X + r.Width / 2, r.Top + 4, r.X + r.Width / 2, r.Bottom - 4);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressedElement = HitTest(e.Location);
            Invalidate();
            if (pressedElement is RibbonTab)
            {
                SelectTab((RibbonTab)pressedElement);
            }
            else if (pressedElement is RibbonItem)
            {
                ((RibbonItem)pressedElement).OnMouseDown(e);
            }
            else if (pressedElement is RibbonPanel)
            {
                ((RibbonPanel)pressedElement).OnMouseDown(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            object element = pressedElement;
            pressedElement = null;
            Invalidate();
            if (e.Button != MouseButtons.Left || element == null || element != HitTest(e.Location))
            {
                return;
            }
            if (element is RibbonItem)
            {
                ((RibbonItem)element).OnClick(EventArgs.Empty);
            }
            else if (element is RibbonPanel)
            {
                ((RibbonPanel)element).OnClick(EventArgs.Empty);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            object hot = HitTest(e.Location);
            if (hot != hotElement)
            {
                hotElement = hot;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hotElement = null;
            Invalidate();
        }
    }
}
