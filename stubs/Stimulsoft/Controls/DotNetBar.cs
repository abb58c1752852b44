// Stand-in for the tab control that ships with Stimulsoft Reports (Stimulsoft.Controls.Win.
// DotNetBar); not the maker's code. A strip of tab buttons over panels, one panel shown at a
// time, handing the layout to Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Stimulsoft.Controls.Win.DotNetBar
{
    public enum eTabLayoutType
    {
        FitContainer,
        FixedWithNavigationBox,
        MultilineFixed,
        MultilineWithNavigationBox
    }

    public enum eBorderType
    {
        None,
        SingleLine
    }

    [Flags]
    public enum eBorderSide
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = Left | Right | Top | Bottom
    }

    public class TabStripTabChangingEventArgs : EventArgs
    {
        public TabStripTabChangingEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public TabItem OldTab { get; private set; }
        public TabItem NewTab { get; private set; }
        public bool Cancel { get; set; }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public TabItem OldTab { get; private set; }
        public TabItem NewTab { get; private set; }
    }

    public class TabStrip
    {
        public delegate void SelectedTabChangingEventHandler(object sender, TabStripTabChangingEventArgs e);
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    /// <summary>A colour setting of a panel's style.</summary>
    public class ColorSetting
    {
        public Color Color { get; set; }
    }

    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new ColorSetting();
            BackColor2 = new ColorSetting();
            BorderColor = new ColorSetting();
        }

        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public ColorSetting BackColor1 { get; private set; }
        public ColorSetting BackColor2 { get; private set; }
        public ColorSetting BorderColor { get; private set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>A tab: its caption and the panel it shows.</summary>
    public class TabItem : Component
    {
        private string text = "";
        private TabControlPanel attached;

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                if (Button != null)
                    Button.Text = text;
            }
        }

        public TabControlPanel AttachedControl
        {
            get { return attached; }
            set
            {
                attached = value;
                if (Owner != null)
                    Owner.ShowSelected();
            }
        }

        internal Button Button { get; set; }

        internal TabControl Owner { get; set; }
    }

    public class TabControlPanel : Panel
    {
        public TabControlPanel()
        {
            Style = new ItemStyle();
        }

        public TabItem TabItem { get; set; }

        public ItemStyle Style { get; private set; }

        /// <summary>
        /// This stub paints only the gradient fill from BackColor1 and BackColor2, and never reads
        /// Border, BorderSide or BorderColor; in DotNetBar, the panel style also draws a border on
        /// the sides named in BorderSide.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Style.BackColor1.Color.IsEmpty)
            {
                base.OnPaintBackground(e);
                return;
            }
            var second = Style.BackColor2.Color.IsEmpty ? Style.BackColor1.Color : Style.BackColor2.Color;
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, Style.BackColor1.Color, second, Style.GradientAngle))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }

    public class TabsCollection : IEnumerable<TabItem>
    {
        private readonly TabControl owner;
        private readonly List<TabItem> items = new List<TabItem>();

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public TabItem this[int index]
        {
            get { return items[index]; }
        }

        public int Add(TabItem item)
        {
            items.Add(item);
            owner.TabAdded(item);
            return items.Count - 1;
        }

        public int IndexOf(TabItem item)
        {
            return items.IndexOf(item);
        }

        public IEnumerator<TabItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Tab buttons along the top; the selected tab's panel fills the rest.</summary>
    public class TabControl : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        private readonly FlowLayoutPanel strip;
        private int selected = -1;
        private Font selectedTabFont;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false, AutoScroll = false };
            Controls.Add(strip);
        }

        public TabsCollection Tabs { get; private set; }

        /// <summary>
        /// This stub only stores CanReorderTabs, so the tab buttons can never be dragged into a new
        /// order; in DotNetBar, setting it to true lets the user drag tabs to reorder them.
        /// </summary>
        public bool CanReorderTabs { get; set; }

        /// <summary>
        /// This stub only stores TabLayoutType and always lays the tabs out in one row that does
        /// not wrap or scroll, whatever value is set; in DotNetBar, this setting chooses between
        /// fitting the tabs to the control, wrapping them onto several lines and adding a
        /// navigation box.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }

        public Font SelectedTabFont
        {
            get { return selectedTabFont ?? Font; }
            set
            {
                selectedTabFont = value;
                UpdateButtons();
            }
        }

        public event TabStrip.SelectedTabChangingEventHandler SelectedTabChanging;
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabItem SelectedTab
        {
            get { return selected >= 0 && selected < Tabs.Count ? Tabs[selected] : null; }
            set { SelectedTabIndex = Tabs.IndexOf(value); }
        }

        public int SelectedTabIndex
        {
            get { return selected; }
            set
            {
                // The designer may set the index before it adds the tabs; it is kept for them.
                if (value == selected || value < 0 || (Tabs.Count > 0 && value >= Tabs.Count))
                    return;
                var oldTab = SelectedTab;
                var newTab = value < Tabs.Count ? Tabs[value] : null;
                if (oldTab != null && newTab != null)
                {
                    var changing = new TabStripTabChangingEventArgs(oldTab, newTab);
                    SelectedTabChanging?.Invoke(this, changing);
                    if (changing.Cancel)
                        return;
                }
                selected = value;
                ShowSelected();
                if (oldTab != null && newTab != null)
                    SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(oldTab, newTab));
            }
        }

        internal void TabAdded(TabItem item)
        {
            var button = new Button { Text = item.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(1, 2, 1, 0) };
            button.Click += (s, e) => SelectedTabIndex = Tabs.IndexOf(item);
            item.Button = button;
            item.Owner = this;
            strip.Controls.Add(button);
            if (selected < 0)
                selected = 0;
            ShowSelected();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var panel = e.Control as TabControlPanel;
            if (panel != null)
            {
                panel.Dock = DockStyle.Fill;
                panel.BringToFront();
                ShowSelected();
            }
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            strip.FlowDirection = RightToLeft == RightToLeft.Yes ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
        }

        internal void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                var panel = Tabs[i].AttachedControl;
                if (panel != null)
                    panel.Visible = i == selected;
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                var button = Tabs[i].Button;
                if (button == null)
                    continue;
                button.Font = i == selected ? SelectedTabFont : Font;
                button.BackColor = i == selected ? SystemColors.Window : SystemColors.Control;
            }
        }
    }
}
