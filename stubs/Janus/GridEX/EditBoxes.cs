// Stand-in for the Janus GridEX edit controls (not the maker's code): a text box, a numeric box
// and a combo box that binds a list, each a Windows Forms control underneath.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public abstract class EditBase : TextBox
    {
        BorderStyle borderStyle = BorderStyle.FixedSingle;
        TextAlignment textAlignment;

        public new BorderStyle BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyle.None ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyle.Fixed3D || value == BorderStyle.Sunken ? System.Windows.Forms.BorderStyle.Fixed3D
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public TextAlignment TextAlignment
        {
            get => textAlignment;
            set
            {
                textAlignment = value;
                TextAlign = value == TextAlignment.Center ? HorizontalAlignment.Center
                    : value == TextAlignment.Far || value == TextAlignment.Right ? HorizontalAlignment.Right
                    : HorizontalAlignment.Left;
            }
        }

        public VisualStyle VisualStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color FlatBorderColor { get; set; }
        public HoverMode HoverMode { get; set; }
        public Font ButtonFont { get; set; }
        public string ButtonText { get; set; }
        public GridEXControlStyle ControlStyle { get; } = new GridEXControlStyle();
        public TextBox TextBox => this;
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
    }

    public class EditBox : EditBase
    {
        EditButtonStyle buttonStyle;
        Button button;

        /// <summary>Ellipsis shows a small button at the box's end that raises ButtonClick.</summary>
        public EditButtonStyle ButtonStyle
        {
            get => buttonStyle;
            set
            {
                // Whatever style is set, the first set adds the same "..." button and later sets
                // never remove it, so even NoButton shows one; Janus draws the button the style
                // names and none for NoButton.
                buttonStyle = value;
                if (button == null)
                {
                    button = new Button { Text = "...", Dock = DockStyle.Right, Width = 20, Cursor = Cursors.Default, TabStop = false, FlatStyle = FlatStyle.Flat };
                    button.Click += (s, e) => OnButtonClick(EventArgs.Empty);
                    Controls.Add(button);
                }
            }
        }

        public event EventHandler ButtonClick;
        public event EventHandler ThemedAreasChanged;
        protected virtual void OnButtonClick(EventArgs e) => ButtonClick?.Invoke(this, e);
    }

    /// <summary>A text box for numbers; Value is the number typed (of the ValueType asked).</summary>
    public class NumericEditBox : EditBase
    {
        NumericEditValueType valueType = NumericEditValueType.Decimal;

        public NumericEditBox()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public NumericEditValueType ValueType
        {
            get => valueType;
            set => valueType = value;
        }

        public string FormatString { get; set; }
        public NumericEditFormatMask FormatMask { get; set; }
        public int DecimalDigits { get; set; } = -1;

        bool IsWhole => valueType != NumericEditValueType.Decimal && valueType != NumericEditValueType.Double
            && valueType != NumericEditValueType.Currency && valueType != NumericEditValueType.Number;

        public object Value
        {
            get
            {
                string t = (Text ?? "").Replace(",", "").Replace("٬", "").Trim();
                if (t.Length == 0) return Convert(0m);
                return decimal.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d)
                    || decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? Convert(d) : Convert(0m);
            }
            set
            {
                if (value == null || value == DBNull.Value) { Text = ""; return; }
                decimal d;
                try { d = System.Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                catch (FormatException) { Text = value.ToString(); return; }
                Text = !string.IsNullOrEmpty(FormatString) ? d.ToString(FormatString, CultureInfo.CurrentCulture) : Convert(d).ToString();
            }
        }

        object Convert(decimal d)
        {
            switch (valueType)
            {
                case NumericEditValueType.Int32:
                case NumericEditValueType.Integer:
                case NumericEditValueType.SmallInteger:
                    return (int)Math.Round(d);
                case NumericEditValueType.Double:
                    return (double)d;
                case NumericEditValueType.Decimal:
                case NumericEditValueType.Currency:
                case NumericEditValueType.Number:
                    return d;
                case NumericEditValueType.UInt:
                case NumericEditValueType.UnsignedInteger:
                case NumericEditValueType.UInt64:
                case NumericEditValueType.ULong:
                    return d < 0 ? 0L : (long)Math.Round(d);
                default:
                    return (long)Math.Round(d);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '-' && SelectionStart == 0) return;
            if ((e.KeyChar == '.' || e.KeyChar == '/') && !IsWhole && !Text.Contains(".")) { if (e.KeyChar == '/') e.KeyChar = '.'; return; }
            e.Handled = true;
        }
    }

    /// <summary>A drop-down list bound to rows: DisplayMember shows, ValueMember is the Value.</summary>
    public class MultiColumnCombo : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        public MultiColumnCombo()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public object Value
        {
            get => SelectedValue;
            set
            {
                if (value == null || value == DBNull.Value) { SelectedIndex = -1; return; }
                SelectedValue = value;
            }
        }

        public event EventHandler ValueChanged;

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Only stored: the list shows one column, the DisplayMember, whereas Janus builds the
        /// drop-down's columns from this layout.
        /// </summary>
        public GridEXLayout DesignTimeLayout { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Color FlatBorderColor { get; set; }
        public ControlThemedAreas ControlThemedAreas { get; set; }
        public GridEXControlStyle ControlStyle { get; } = new GridEXControlStyle();
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        /// <summary>
        /// Only stored, so the user can still change the selection, unlike Janus, where a read-only
        /// combo keeps its value.
        /// </summary>
        public bool ReadOnly { get; set; }
        public string ColorScheme { get; set; }
    }

}
