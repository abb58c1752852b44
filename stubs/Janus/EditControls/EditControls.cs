// Stand-in for the Janus edit controls (not the maker's code): buttons, check boxes, group boxes,
// combo boxes and a track bar, each a Windows Forms control with the settings the program makes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.EditControls
{
    /// <summary>Colours and font of a control or of one of its states (looks only).</summary>
    public class UIFormatStyle
    {
        /// <summary>
        /// Here a format style is only a set of stored values. In Janus it sets the colours and
        /// font the control is drawn with.
        /// </summary>
        public Color BackColor { get; set; }
        public Color BackColorGradient { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public TriState FontBold { get; set; }
        public TriState FontUnderline { get; set; }
        public int Alpha { get; set; }
        public Color BorderColor { get; set; }
    }

    public class UIStateStyles
    {
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
        public UIFormatStyle SelectedFormatStyle { get; } = new UIFormatStyle();
    }

    public class UIControlStyle
    {
        public Color ControlColor { get; set; }
        public Color ControlTextColor { get; set; }
        public Color HoverBaseColor { get; set; }
        public Color HoverBlendColor { get; set; }
        public Color WindowColor { get; set; }
        public Color WindowTextColor { get; set; }
        public Janus.Windows.GridEX.ButtonAppearance ButtonAppearance { get; set; }
    }

    /// <summary>
    /// UIButton draws as a plain Windows Forms button. VisualStyle, the Office 2007 colours,
    /// StateStyles and the other look settings below are only stored here, while the Janus button
    /// paints itself with them.
    /// </summary>
    public class UIButton : Button
    {
        public UIButton() { UseVisualStyleBackColor = true; }

        public VisualStyle VisualStyle { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public ImageHorizontalAlignment ImageHorizontalAlignment { get; set; }
        public ImageVerticalAlignment ImageVerticalAlignment { get; set; }
        public UIStateStyles StateStyles { get; } = new UIStateStyles();
        public UIFormatStyle ActiveFormatStyle { get; } = new UIFormatStyle();
        public bool ShowFocusRectangle { get; set; }
        public Color FlatBorderColor { get; set; }
        public Size ImageSize { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public Janus.Windows.UI.Appearance Appearance { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        /// <summary>
        /// As on UIButton, these look settings are only stored here, and the check box draws as a
        /// standard Windows Forms one.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public object CheckedValue { get; set; } = true;
        public object UncheckedValue { get; set; } = false;
        public UIStateStyles StateStyles { get; } = new UIStateStyles();
        public Color FlatBorderColor { get; set; }
    }

    public class UIRadioButton : RadioButton
    {
        public VisualStyle VisualStyle { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
    }

    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        public VisualStyleSetting VisualStyle { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public Color BorderColor { get; set; }
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
        public TextAlignment TextAlignment { get; set; }
        public bool AutoScroll { get; set; }
        public Size AutoScrollMargin { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UITrackBar : TrackBar
    {
        /// <summary>
        /// ThumbColor is only stored here because the standard Windows Forms TrackBar draws its own
        /// thumb, unlike Janus, which paints the thumb in this colour.
        /// </summary>
        public Color ThumbColor { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>An item of a UIComboBox: the text shown and the value it stands for.</summary>
    public class UIComboBoxItem
    {
        public UIComboBoxItem() { }
        public UIComboBoxItem(string text) { Text = text; Value = text; }
        public UIComboBoxItem(string text, object value) { Text = text; Value = value; }
        public UIComboBoxItem(object value, string text) { Text = text; Value = value; }

        public string Text { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public bool IsSeparator { get; set; }
        public Image Image { get; set; }
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
        internal object DataItem { get; set; }

        public override string ToString() => Text ?? Convert.ToString(Value, CultureInfo.CurrentCulture) ?? "";
    }

    /// <summary>The items of a UIComboBox; each change goes on to the ComboBox's own list, which
    /// (for a bound box) also holds the bound rows.</summary>
    public class UIComboBoxItemCollection : CollectionBase
    {
        readonly UIComboBox box;
        internal UIComboBoxItemCollection(UIComboBox box) { this.box = box; }
        ComboBox.ObjectCollection Inner => box.BaseItems;

        public new int Count => Inner.Count;

        public UIComboBoxItem this[int index] => box.AsItem(Inner[index]);

        static UIComboBoxItem ToItem(object item) => item as UIComboBoxItem ?? new UIComboBoxItem(Convert.ToString(item, CultureInfo.CurrentCulture), item);

        public int Add(UIComboBoxItem item) { List.Add(item); return Inner.Count - 1; }
        public int Add(object item) { List.Add(ToItem(item)); return Inner.Count - 1; }
        public UIComboBoxItem Add(object value, string text) { var i = new UIComboBoxItem(text, value); List.Add(i); return i; }
        public void AddRange(UIComboBoxItem[] items) { foreach (UIComboBoxItem i in items) List.Add(i); }
        public void AddRange(object[] items) { foreach (object o in items) List.Add(ToItem(o)); }
        public void Insert(int index, UIComboBoxItem item) => List.Insert(Math.Min(index, List.Count), item);
        public void Remove(UIComboBoxItem item) { if (List.Contains(item)) List.Remove(item); else Inner.Remove(item); }
        public new void RemoveAt(int index) => Remove(this[index]);
        public new void Clear() { base.Clear(); Inner.Clear(); }
        public bool Contains(UIComboBoxItem item) => Inner.Contains(item);
        public int IndexOf(UIComboBoxItem item) => Inner.IndexOf(item);

        protected override void OnInsertComplete(int index, object value) => Inner.Insert(Math.Min(index, Inner.Count), value);
        protected override void OnRemoveComplete(int index, object value) => Inner.Remove(value);
        protected override void OnClearComplete() => Inner.Clear();

        public new IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Inner.Count; i++) yield return this[i];
        }
    }

    /// <summary>The part of a combo box the program selects text in.</summary>
    public class UIComboBoxTextBox
    {
        readonly ComboBox box;
        internal UIComboBoxTextBox(ComboBox box) { this.box = box; }
        public void SelectAll() => box.SelectAll();
        public void Select(int start, int length) => box.Select(start, length);
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string Text { get => box.Text; set => box.Text = value; }
    }

    public class UIComboBase : ComboBox
    {
        Janus.Windows.UI.BorderStyle borderStyle;
        public Janus.Windows.UI.BorderStyle BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; FlatStyle = value == Janus.Windows.UI.BorderStyle.Flat ? FlatStyle.Flat : FlatStyle.Standard; }
        }

        public UIComboBoxTextBox TextBox => new UIComboBoxTextBox(this);
    }

    public class UIComboBox : UIComboBase
    {
        public UIComboBox()
        {
            Items = new UIComboBoxItemCollection(this);
        }

        internal ObjectCollection BaseItems => base.Items;

        internal UIComboBoxItem AsItem(object o)
        {
            if (o == null) return null;
            if (o is UIComboBoxItem i) return i;
            // A bound row: its display member is the text, its value member the value.
            object value = o;
            if (!string.IsNullOrEmpty(ValueMember))
            {
                PropertyDescriptor p = TypeDescriptor.GetProperties(o).Find(ValueMember, true);
                if (p != null) value = p.GetValue(o);
            }
            return new UIComboBoxItem(GetItemText(o), value) { DataItem = o };
        }

        public new UIComboBoxItemCollection Items { get; }

        /// <summary>Bound rows take the place of the items the designer added.</summary>
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                if (value != null && base.DataSource == null && base.Items.Count > 0) Items.Clear();
                base.DataSource = value;
            }
        }

        public new UIComboBoxItem SelectedItem
        {
            get => AsItem(base.SelectedItem);
            set
            {
                if (value == null) { SelectedIndex = -1; return; }
                base.SelectedItem = value.DataItem ?? value;
            }
        }

        /// <summary>The value of the selected item: the value member of a bound row, or an item's Value.</summary>
        public new object SelectedValue
        {
            get => DataSource != null ? base.SelectedValue : (base.SelectedItem as UIComboBoxItem)?.Value;
            set
            {
                if (DataSource != null) { base.SelectedValue = value; return; }
                for (int i = 0; i < base.Items.Count; i++)
                    if (base.Items[i] is UIComboBoxItem item && Janus.Windows.GridEX.GridEX.Matches(item.Value, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }

        public object Value
        {
            get => SelectedValue;
            set => SelectedValue = value;
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectedItemChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedItemChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        ComboStyle comboStyle;
        public ComboStyle ComboStyle
        {
            get => comboStyle;
            set { comboStyle = value; if (value == ComboStyle.DropDownList) DropDownStyle = ComboBoxStyle.DropDownList; }
        }

        public VisualStyle VisualStyle { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public TextAlignmentSetting TextAlignment { get; set; }
        public Color FlatBorderColor { get; set; }
        public Janus.Windows.GridEX.ControlThemedAreas ControlThemedAreas { get; set; }
        public UIControlStyle ControlStyle { get; } = new UIControlStyle();
        public UIFormatStyle SelectedItemFormatStyle { get; } = new UIFormatStyle();
        /// <summary>
        /// ReadOnly only stores the flag, so nothing in this class stops the user changing the
        /// selection. In Janus, the user cannot change a read-only combo box.
        /// </summary>
        public bool ReadOnly { get; set; }
        public bool AutoComplete { get; set; }
        public bool SelectInDataSource { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        /// <summary>
        /// No code in this stub raises ButtonClick, so its handlers never run. The Janus box raises
        /// it when its button is clicked.
        /// </summary>
        public event EventHandler ButtonClick;
        public Janus.Windows.GridEX.GridEXLayout DesignTimeLayout { get; set; }
    }
}
