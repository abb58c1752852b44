// Stand-in for the Janus edit controls (not the maker's code). The program's designers align a
// combo box's text with the grid's alignment values or with the edit controls' ones; this takes both.
namespace Janus.Windows.EditControls
{
    public struct TextAlignmentSetting
    {
        readonly Janus.Windows.GridEX.TextAlignment value;
        TextAlignmentSetting(Janus.Windows.GridEX.TextAlignment value) { this.value = value; }

        public static implicit operator TextAlignmentSetting(Janus.Windows.GridEX.TextAlignment a) => new TextAlignmentSetting(a);
        public static implicit operator TextAlignmentSetting(TextAlignment a) => new TextAlignmentSetting(a == TextAlignment.Center ? Janus.Windows.GridEX.TextAlignment.Center : Janus.Windows.GridEX.TextAlignment.Near);
        public static implicit operator Janus.Windows.GridEX.TextAlignment(TextAlignmentSetting s) => s.value;

        public override string ToString() => value.ToString();
    }
}
