/*
 * Lists, adds, edits and soft-deletes currency units stored in the monunit table through a single
 * form. The grid shows only rows with stut=0, and deleting sets stut=1, so a removed row drops out
 * of the list but stays in the table. The hidden combo cmb_edit holds the save mode: index 0
 * inserts a new unit and index 1 edits one. Double-clicking the grid, or pressing Enter on it,
 * loads the current row into the text boxes, switches to index 1 and disables the grid. The next
 * save writes that row by its id, returns to index 0 and re-enables the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public class moneyunit : Form
    {
        private Janus.Windows.GridEX.GridEX dg_monunit;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Label label1;
        private TextBox tb_monunit_nam;
        private Janus.Windows.EditControls.UIButton btn_del;
        /// <summary>
        /// Hidden mode selector read by bt_sabt_Click: index 0 means insert and index 1 means edit.
        /// The text of the selected item becomes the save button's caption.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Label label2;
        private TextBox tb_price;
        private IContainer components = null;

        public moneyunit()
        {
            InitializeComponent();
        }

        public void refresh_dg()
        {
            // Called after each insert, edit or delete so the grid reflects the table. lastprice
            // is cast to decimal in the query, and the stut=0 filter hides soft-deleted rows.
            var ds = mainclass.selsql("select id, nam, stut, convert(decimal,lastprice) as lastprice from monunit where stut=0");
            dg_monunit.DataSource = ds.Tables[0];
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {

            // Validation runs in order (empty name, then a non-numeric price) and stops at the
            // first failure. Focus moves to the failing box, and the inputs are kept so the user
            // can correct them.
            if (string.IsNullOrEmpty(tb_monunit_nam.Text.Trim()))
            {
                MessageBox.Show("لطفا نام ارز را وارد کنید");
                tb_monunit_nam.Focus();
            }
            else if (mainclass.IsNumeric(mainclass.Nz(tb_price.Text, "0"),"",0,0) == false)
            {
                MessageBox.Show("قیمت وارد شده ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_price.Focus();
            }
            else
            {
                string nam = tb_monunit_nam.Text;
                // The price passes through the same Nz call with a "0" fallback as in the numeric
                // check, so the conversion sees exactly the value that was validated.
                decimal lastprice = Convert.ToDecimal(mainclass.Nz(tb_price.Text, "0"));
                // Insert calls run_sp.monunit with mode 1 and id 0. The grid is refreshed only
                // when the call returns true.
                if (cmb_edit.SelectedIndex == 0)
                {
                    if (run_sp.monunit(1, nam, lastprice, 0))
                    {
                        refresh_dg();
                    }
                }
                else if (cmb_edit.SelectedIndex == 1)
                {
                    // The id comes from the grid's current row, which cannot change while the grid
                    // is disabled after a double-click. The form returns to insert mode even when
                    // the grid is empty.
                    if (dg_monunit.RowCount > 0)
                    {
                        int id = Convert.ToInt32(dg_monunit.GetRow().Cells["id"].Value);
                        run_sp.monunit(2, nam, lastprice, id);
                        refresh_dg();
                    }
                    cmb_edit.SelectedIndex = 0;
                    bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
                    dg_monunit.Enabled = true; 
                }

                // Both boxes are cleared after every save attempt that passed validation.
                tb_monunit_nam.Clear();
                tb_price.Clear();
            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmlevel6_Load(object sender, EventArgs e)
        {
            // The permission check runs first, and the form closes during Load when access is
            // denied, before any data is read.
            if (mainclass.cup(312) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                rpti.userset();
                if (globalvarable.grid_setting) { dg_monunit.LoadComponentSettings(); }
                // The guard keeps SelectedIndex from being set on an empty item list.
                if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 0;
                refresh_dg();
                myclass.s.frm_load(this);
            }

        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dg_monunit.RowCount > 0)
            {
                int id = Convert.ToInt32(dg_monunit.GetRow().Cells["id"].Value);
                // Soft delete: the row keeps its data and only its stut flag changes.
                mainclass.runsql("update dbo.monunit set stut=1 where id=" + id.ToString());
                refresh_dg();
            }
        }

        private void dg_l6_DoubleClick(object sender, EventArgs e)
        {
            dg_monunit.Enabled = false;
            if (dg_monunit.RowCount > 0)
            {
                tb_monunit_nam.Text = dg_monunit.GetRow().Cells["nam"].Value.ToString();
                tb_price.Text = mainclass.Nz(dg_monunit.GetRow().Cells["lastprice"].Value.ToString(),"0");
            }
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 1;
            bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
            // Places the caret at the end of the loaded name.
            tb_monunit_nam.SelectionStart = tb_monunit_nam.Text.Length;
        }

        private void dg_l6_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens a non-modal settings window bound to this grid.
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting fs = new frmgridxsetting(dg_monunit);
                fs.Show();
            }
        }

        private void frmlevel6_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_level6_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_monunit_nam);
        }

        private void tb_level6_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_monunit_nam);
        }

        private void frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void tb_level6_nam_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter key moves focus from name to price and then, in tb_price_KeyDown, to the
            // save button.
            if (e.KeyCode == Keys.Return) tb_price.Focus();
        }

        private void dg_l6frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                // Pause clears the grid's sorts, and Return behaves like a double-click.
                myclass.s.remove_gridex_sorts(dg_monunit);
            }
            if (e.KeyCode == Keys.Return)
            {
                dg_l6_DoubleClick(sender, e);
            }
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) bt_sabt.Focus();
        }

        private void tb_price_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_price);
        }

        private void tb_price_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_price);
        }

        private void moneyunit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved in FormClosing, which runs before FormClosed calls frm_close.
            myclass.s.save_form_setting(this);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void moneyunit_Resize(object sender, EventArgs e)
        {
           ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_l6_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(moneyunit));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.dg_monunit = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_monunit_nam = new System.Windows.Forms.TextBox();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_price = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_monunit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // dg_monunit
            // 
            this.dg_monunit.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_monunit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            dg_l6_DesignTimeLayout.LayoutString = resources.GetString("dg_monunit_DesignTimeLayout.LayoutString");
            this.dg_monunit.DesignTimeLayout = dg_l6_DesignTimeLayout;
            this.dg_monunit.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_monunit.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_monunit.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_monunit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_monunit.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_monunit.GroupByBoxVisible = false;
            this.dg_monunit.Location = new System.Drawing.Point(2, 68);
            this.dg_monunit.Name = "dg_monunit";
            this.dg_monunit.RecordNavigator = true;
            this.dg_monunit.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_monunit.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_monunit.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_monunit.Size = new System.Drawing.Size(360, 239);
            this.dg_monunit.TabIndex = 1;
            this.dg_monunit.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_monunit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_monunit.DoubleClick += new System.EventHandler(this.dg_l6_DoubleClick);
            this.dg_monunit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_l6_MouseClick);
            this.dg_monunit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_l6frmlevel6_KeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(181, 314);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 4;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(301, 314);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(283, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "نام ارز :";
            // 
            // tb_monunit_nam
            // 
            this.tb_monunit_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_monunit_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_monunit_nam.Location = new System.Drawing.Point(42, 11);
            this.tb_monunit_nam.Name = "tb_monunit_nam";
            this.tb_monunit_nam.Size = new System.Drawing.Size(222, 21);
            this.tb_monunit_nam.TabIndex = 0;
            this.tb_monunit_nam.Tag = "label1,se";
            this.tb_monunit_nam.Enter += new System.EventHandler(this.tb_level6_nam_Enter);
            this.tb_monunit_nam.Leave += new System.EventHandler(this.tb_level6_nam_Leave);
            this.tb_monunit_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_level6_nam_KeyDown);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_del.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_del.Location = new System.Drawing.Point(241, 314);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.ShowFocusRectangle = false;
            this.btn_del.Size = new System.Drawing.Size(60, 60);
            this.btn_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del.TabIndex = 3;
            this.btn_del.Tag = "de";
            this.btn_del.Text = "حذف";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit.Location = new System.Drawing.Point(2, 313);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 21);
            this.cmb_edit.TabIndex = 18;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_price);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_monunit_nam);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 60);
            this.panel1.TabIndex = 0;
            // 
            // tb_price
            // 
            this.tb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_price.Location = new System.Drawing.Point(42, 34);
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(222, 21);
            this.tb_price.TabIndex = 1;
            this.tb_price.Tag = "label2,se";
            this.tb_price.Enter += new System.EventHandler(this.tb_price_Enter);
            this.tb_price.Leave += new System.EventHandler(this.tb_price_Leave);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(270, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "قیمت ارز :";
            // 
            // moneyunit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_enseraf;
            this.ClientSize = new System.Drawing.Size(365, 380);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.dg_monunit);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "moneyunit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف نوع ارز";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmlevel6_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.moneyunit_FormClosing);
            this.Load += new System.EventHandler(this.frmlevel6_Load);
            this.Resize += new System.EventHandler(this.moneyunit_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlevel6_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_monunit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
