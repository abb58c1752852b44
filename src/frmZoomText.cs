/*
 * Shows a borderless, topmost, semi-transparent popup with a large-font text box placed over an
 * existing input control, so its value can be edited in enlarged form. A constructor stores the
 * target control and a type code. On load the popup copies the control's text and screen position.
 * While the user types, numeric input is regrouped with thousands separators. When the popup loses
 * activation, or Return, Tab or Escape is pressed, the text is written back to the target with
 * commas stripped and the popup closes. The type code decides which stored reference each handler
 * reads and writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public class frmZoomText : orginal1
    {
        private EditBox txt_Editbox;
        private TextBox txt_Textbox;
        /// <summary>
        /// The TextBox and EditBox constructors set this field, and the NumericEditBox one does
        /// not; type codes 2, 3 and 4 use its parent for positioning.
        /// </summary>
        private Control txt_Org;
        private NumericEditBox tb_Org_n;
        private TextBox txtZoom;
        string text_tmp = "";
        /// <summary>
        /// Comma-free copy of the latest edit, refreshed by txtZoom_TextChanged for every type code
        /// except 2; type 1 writes back only when mainclass.isint accepts it.
        /// </summary>
        string text_tmp_rplce = "";
        /// <summary>
        /// Type code 1 needs the NumericEditBox constructor, 3 the TextBox one and 4 the EditBox
        /// one, while 2 works after either of the last two; any other value skips all copying.
        /// </summary>
        int tb_Type = -1;

        private System.ComponentModel.IContainer components = null;

        public frmZoomText(TextBox tb, int txb_Type)
        {
            InitializeComponent();
            txt_Textbox = tb;
            txt_Org = tb;
            tb_Type = txb_Type;
        }

        public frmZoomText(EditBox tb, int txb_Type)
        {
            InitializeComponent();
            txt_Editbox = tb;
            txt_Org = tb;
            tb_Type = txb_Type;
        }

        /// <summary>
        /// txt_Org stays null here, so only type code 1 fits this overload.
        /// </summary>
        public frmZoomText(NumericEditBox tb, int txb_Type)
        {
            InitializeComponent();
            tb_Org_n = tb;
            tb_Type = txb_Type;
        }

        private void frmZoomText_Load(object sender, EventArgs e)
        {
            Point loc = new Point();
            // Each case puts the popup's top-left corner on the target's screen position. It
            // widens the popup and the text box only when the target is wider than the text box
            // already is. It then copies the text and puts the caret at its end.
            switch (tb_Type)
            {
                case 1:
                    txtZoom.Visible = true;
                    // Location is relative to the parent, so the parent converts it to the screen
                    // coordinates used for Top and Left.
                    loc = tb_Org_n.Parent.PointToScreen(tb_Org_n.Location);
                    Top = loc.Y;
                    Left = loc.X;
                    if (tb_Org_n.Width > txtZoom.Width)
                    {
                        this.Width = tb_Org_n.Width;
                        txtZoom.Width = tb_Org_n.Width;
                    }
                    Opacity = 0.8;
                    txtZoom.Text = tb_Org_n.Text;
                    txtZoom.DeselectAll();
                    txtZoom.SelectionStart = txtZoom.Text.Length;

                    break;

                case 2:
                    txtZoom.Visible = true;
                    loc = txt_Org.Parent.PointToScreen(txt_Org.Location);
                    Top = loc.Y;
                    Left = loc.X;
                    if (txt_Org.Width > txtZoom.Width)
                    {
                        this.Width = txt_Org.Width;
                        txtZoom.Width = txt_Org.Width;
                    }
                    Opacity = 0.8;
                    txtZoom.Text = txt_Org.Text;
                    txtZoom.DeselectAll();
                    txtZoom.SelectionStart = txtZoom.Text.Length;
                    break;
                
                case 3:
                    txtZoom.Visible = true;
                    // After the TextBox constructor, txt_Org and txt_Textbox are the same object,
                    // so this parent matches the location being converted.
                    loc = txt_Org.Parent.PointToScreen(txt_Textbox.Location);
                    Top = loc.Y;
                    Left = loc.X;
                    if (txt_Textbox.Width > txtZoom.Width)
                    {
                        this.Width = txt_Textbox.Width;
                        txtZoom.Width = txt_Textbox.Width;
                    }
                    Opacity = 0.8;
                    txtZoom.Text = txt_Textbox.Text;
                    txtZoom.DeselectAll();
                    txtZoom.SelectionStart = txtZoom.Text.Length;
                    break;

                case 4:
                    txtZoom.Visible = true;
                    loc = txt_Org.Parent.PointToScreen(txt_Editbox.Location);
                    Top = loc.Y;
                    Left = loc.X;
                    if (txt_Editbox.Width > txtZoom.Width)
                    {
                        this.Width = txt_Editbox.Width;
                        txtZoom.Width = txt_Editbox.Width;
                    }
                    Opacity = 0.8;
                    txtZoom.Text = txt_Editbox.Text;
                    txtZoom.DeselectAll();
                    txtZoom.SelectionStart = txtZoom.Text.Length;
                    break;

            }
            txtZoom.Focus();
        }

        /// <summary>
        /// Switching away commits the edit: the text goes back to the target with every comma
        /// removed, so 1,234,567 becomes 1234567, and then the popup closes.
        /// </summary>
        private void frmZoomText_Deactivate(object sender, EventArgs e)
        {
            switch (tb_Type)
            {
                case 1:
                    // Unlike the other cases, the numeric box is left unchanged when
                    // mainclass.isint rejects the last stored edit.
                    if (mainclass.isint(text_tmp_rplce))
                        tb_Org_n.Text = txtZoom.Text.Replace(",", "");
                    break;
                case 2:
                    txt_Org.Text = txtZoom.Text.Replace(",", "");
                    break;
                case 3:
                    txt_Textbox.Text = txtZoom.Text.Replace(",", "");
                    txt_Textbox.DeselectAll();
                    txt_Textbox.SelectionStart = txt_Textbox.Text.Length;
                    break;
                case 4:
                    txt_Editbox.Text = txtZoom.Text.Replace(",", "");
                    txt_Editbox.SelectionStart = txt_Editbox.Text.Length;
                    break;
            }
            Close();
        }

        /// <summary>
        /// Return, Tab and Escape all commit in the same way, Escape included; any other key is
        /// left to normal typing.
        /// </summary>
        private void txtZoom_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    switch (tb_Type)
                    {
                        case 1:
                            if (mainclass.isint(text_tmp_rplce))
                                tb_Org_n.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 2:
                            txt_Org.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 3:
                            txt_Textbox.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 4:
                            txt_Editbox.Text = txtZoom.Text.Replace(",", "");
                            break;
                    }
                    // The text is written back first. The same key is then queued with SendKeys,
                    // so the press the popup consumed still reaches the application, and only
                    // after that does the popup close.
                    SendKeys.Send("{Enter}");
                    Close();
                    break;

                case Keys.Tab:
                    switch (tb_Type)
                    {
                        case 1:
                            if (mainclass.isint(text_tmp_rplce))
                                tb_Org_n.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 2:
                            txt_Org.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 3:
                            txt_Textbox.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 4:
                            txt_Editbox.Text = txtZoom.Text.Replace(",", "");
                            break;
                    }
                    SendKeys.Send("{Tab}");
                    Close();
                    break;

                case Keys.Escape:
                    switch (tb_Type)
                    {
                        case 1:
                            if (mainclass.isint(text_tmp_rplce))
                                tb_Org_n.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 2:
                            txt_Org.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 3:
                            txt_Textbox.Text = txtZoom.Text.Replace(",", "");
                            break;
                        case 4:
                            txt_Editbox.Text = txtZoom.Text.Replace(",", "");
                            break;
                    }
                    SendKeys.Send("{Escape}");
                    Close();
                    break;
            }

        }

        /// <summary>
        /// For every type code except 2, each change is normalised: commas are stripped, and if
        /// mainclass.isint accepts the result it is reformatted with #,0.###, so typing 1234567
        /// shows 1,234,567; otherwise the comma-free text is shown.
        /// </summary>
        private void txtZoom_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (tb_Type != 2)
                {
                    text_tmp = txtZoom.Text;
                    text_tmp_rplce = text_tmp.Replace(",", "");
                    if (mainclass.isint(text_tmp_rplce) == true)
                    {
                        text_tmp_rplce = string.Format("{0:#,0.###}", Convert.ToDecimal(text_tmp_rplce));
                        // Assigning Text raises this handler again, and the second run strips and
                        // regroups the same digits to the same string. Replacing the text moves
                        // the caret, so it is set back to the end.
                        txtZoom.Text = text_tmp_rplce;
                        txtZoom.SelectionStart = txtZoom.Text.Length;
                    }
                    else
                    {
                        txtZoom.Text = text_tmp.Replace(",", "");
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from the decimal conversion or the formatting is shown in a message
                // box and does not propagate out of the event.
                MessageBox.Show(ex.Message.setlenformsg());
            }
        }

        private void txtZoom_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtZoom_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void frmZoomText_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every handler above: Load, Deactivate and FormClosing are form events, and the
        /// rest belong to txtZoom.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtZoom = new System.Windows.Forms.TextBox();
            this.ResumeLayout();
            // 
            // txtZoom
            // 
            this.txtZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtZoom.Location = new System.Drawing.Point(0, 1);
            this.txtZoom.Name = "txtZoom";
            this.txtZoom.Size = new System.Drawing.Size(331, 45);
            this.txtZoom.TabIndex = 0;
            this.txtZoom.TextChanged += new System.EventHandler(this.txtZoom_TextChanged);
            this.txtZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZoom_KeyDown);
            this.txtZoom.Leave += new System.EventHandler(this.txtZoom_Leave);
            this.txtZoom.Enter += new System.EventHandler(this.txtZoom_Enter);
            // 
            // frmZoomText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 47);
            this.Controls.Add(this.txtZoom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmZoomText";
            this.Text = "frmZoomText";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.frmZoomText_Deactivate);
            this.Load += new System.EventHandler(this.frmZoomText_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmZoomText_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
