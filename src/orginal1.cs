using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// The base of the program's forms: a Persian (right to left) form in Tahoma 9 on a
    /// WhiteSmoke ground that sees its keys before its controls do, so each form's KeyDown
    /// handler (Escape, F keys, Shift+F11 for the calculator) works wherever the focus is. A
    /// form's designer may set any of these again for itself.
    /// </summary>
    public class orginal1 : Form
    {
        public orginal1()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.RightToLeft = RightToLeft.Yes;
            this.BackColor = Color.WhiteSmoke;
            this.KeyPreview = true;
            this.ResumeLayout(false);
        }
    }
}
