// Stand-in for the Janus Windows Forms controls (not the maker's code). The program's designers
// give a group box or a tab the look of a control, of a panel or of a tab; the setting takes any.
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace Janus.Windows.UI
{
    public struct VisualStyleSetting
    {
        readonly string name;
        VisualStyleSetting(string name) { this.name = name; }

        public static implicit operator VisualStyleSetting(VisualStyle style) => new VisualStyleSetting(style.ToString());
        public static implicit operator VisualStyleSetting(PanelVisualStyle style) => new VisualStyleSetting(style.ToString());
        public static implicit operator VisualStyleSetting(TabVisualStyle style) => new VisualStyleSetting(style.ToString());

        public override string ToString() => name ?? "";
    }
}
