// Stand-in for the Janus tab control (not the maker's code): a Windows Forms TabControl whose
// pages are UITabPage, raising SelectedTabChanged when the user or the code changes the page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace Janus.Windows.UI.Tab
{
    public delegate void TabEventHandler(object sender, TabEventArgs e);

    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page) { Page = page; }
        public TabEventArgs(UITabPage page, UITabPage previousPage) { Page = page; PreviousPage = previousPage; }
        public UITabPage Page { get; }
        public UITabPage PreviousPage { get; }
    }

    public class TabCancelEventArgs : CancelEventArgs
    {
        public TabCancelEventArgs(UITabPage page) { Page = page; }
        public UITabPage Page { get; }
    }

    public class UITabPage : TabPage
    {
        public UITabPage() { }
        public UITabPage(string text) : base(text) { }

        public int Index => Parent is TabControl t ? t.TabPages.IndexOf(this) : -1;
        public UIStateStyles StateStyles { get; } = new UIStateStyles();
        public UIFormatStyle PanelFormatStyle { get; } = new UIFormatStyle();
        public Image Image { get; set; }
    }

    public class UITab : TabControl, ISupportInitialize
    {
        public event TabEventHandler SelectedTabChanged;

        UITabPage previous;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            UITabPage page = base.SelectedTab as UITabPage;
            SelectedTabChanged?.Invoke(this, new TabEventArgs(page, previous));
            previous = page;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            previous = base.SelectedTab as UITabPage;
        }

        /// <summary>
        /// These appearance settings are only stored, and nothing in this stub draws with them.
        /// UITab in Janus paints its tabs by them.
        /// </summary>
        public VisualStyleSetting VisualStyle { get; set; }
        public TabVisualStyle TabVisualStyle { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public UITabStateStyles TabsStateStyles { get; } = new UITabStateStyles();
        public UIFormatStyle PanelFormatStyle { get; } = new UIFormatStyle();
        public int FirstTabOffset { get; set; }
        /// <summary>
        /// BeginInit and EndInit are empty here, so designer initialization defers nothing.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UITabStateStyles : UIStateStyles { }
}
