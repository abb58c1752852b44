/*
 * Maintains a list of product groups stored in dbo.kalagroup, using the grid to list rows and
 * textBox1 for a group name. The hidden cmb_edit combo acts as a mode flag. At index 0, button1
 * adds a group through kalagroup_sp with st=2 and then reloads the list with st=1. At index 1, set
 * by double-clicking a row or pressing Enter on it, button1 renames the chosen row and the form
 * returns to add mode. Deletion marks a group with stut=1, but only if fn_prc() shows no active
 * row using it.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class kala_group : Form
    {
        private UIButton button1;
        private UIButton button2;
        private TextBox textBox1;
        private Label label1;
        private BindingSource rlasttottmpBindingSource;
        private GridEX dataGridView1;
        private UIButton bt_del;
        private UIComboBox cmb_edit;
        private UIButton btn_help;
        private IContainer components = null;

        public kala_group()
        {
            this.InitializeComponent();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount != 0)
            {
                int groupid = Convert.ToInt32(this.dataGridView1.GetRow().Cells["id"].Value);
                // Counts rows in fn_prc() with stut=0 for this group id; any count above zero
                // blocks deletion and only a message is shown, its answer ignored.
                if (Convert.ToInt32(mainclass.Dcount("id", "fn_prc()", "stut=0 and  groupid=" + groupid)) > 0)
                {
                    MessageBox.Show("از این گروه کالا استفاده شده است و امکان حذف گروه کالا وجود ندارد  " + this.dataGridView1.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (MessageBox.Show("آيا از حذف گروه کالای  " + this.dataGridView1.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // The row stays in the table with stut=1, and the grid row is removed locally
                    // rather than by reloading the list.
                    mainclass.runsql("update dbo.kalagroup set stut=1 where id=" + groupid);
                    this.dataGridView1.CurrentRow.Delete();
                }
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBox1.Text.Trim()))
            {
                MessageBox.Show("لطفا نام گروه را وارد كنيد", "اخطار");
                this.textBox1.Focus();
            }
            else
            {
                // The combo's index, not its visible text, decides whether this click inserts or
                // updates; with no selection neither branch runs.
                if (this.cmb_edit.SelectedIndex == 0)
                {
                    // One opened connection serves both the insert call and the following list
                    // call.
                    SqlConnection Conexao = new SqlConnection(mainclass.ConString());
                    try
                    {
                        SqlCommand command = Conexao.CreateCommand();
                        Conexao.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "kalagroup_sp";
                        // st=2 with a name inserts a group; st=1 below returns the list that is
                        // bound to the grid.
                        command.Parameters.AddWithValue("st", 2);
                        command.Parameters.AddWithValue("nam", this.textBox1.Text);
                        command.ExecuteNonQuery();
                        command.Dispose();
                        SqlCommand command2 = Conexao.CreateCommand();
                        command2.CommandType = CommandType.StoredProcedure;
                        command2.CommandText = "kalagroup_sp";
                        command2.Parameters.AddWithValue("st", 1);
                        SqlDataAdapter adp = new SqlDataAdapter(command2);
                        DataSet rlast = new DataSet();
                        adp.Fill(rlast);
                        this.dataGridView1.DataSource = rlast.Tables[0];
                        rlast.Dispose();
                        command2.Dispose();
                    }
                    catch (SqlException ex)
                    {
                        // SQL errors are shown and logged under the procedure name with code "2";
                        // other exceptions are only logged, so the user sees nothing.
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(base.Name, "kalagroup_sp", extention.setlenformsg(ex.Message), "2");
                    }
                    catch (Exception err)
                    {
                        run_sp.set_exception_log(base.Name, "no_sp,button1_Click()", extention.setlenformsg(err.Message), "");
                    }
                }
                else if (this.cmb_edit.SelectedIndex == 1)
                {
                    // The id comes from the current grid row at save time, which is the row that
                    // was double-clicked because the grid stays disabled during editing.
                    if (this.dataGridView1.RowCount > 0)
                    {
                        int Code = Convert.ToInt32(this.dataGridView1.GetRow().Cells["id"].Value);
                        // Doubling single quotes keeps a name such as O'Neil a valid SQL literal;
                        // this path trims the text, while the insert path sends it as typed.
                        mainclass.runsql("update dbo.kalagroup set nam='" + this.textBox1.Text.ToString().Trim().Replace("'", "''") + "' where id=" + Code);
                        this.filldg_kala();
                    }
                    // Add mode is restored even when no row existed to update, and the button
                    // caption is copied from the combo item's text.
                    this.cmb_edit.SelectedIndex = 0;
                    this.button1.Text = this.cmb_edit.SelectedItem.Text.ToString();
                    this.dataGridView1.Enabled = true;
                }
                // The box is cleared after either mode, including after a caught exception in the
                // add path.
                this.textBox1.Text = "";
                this.textBox1.Focus();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount != 0)
            {
                // Disabling the grid stops the current row from changing between loading the name
                // and saving it.
                this.dataGridView1.Enabled = false;
                this.textBox1.Text = this.dataGridView1.GetRow().Cells["nam"].Value.ToString();
                this.cmb_edit.SelectedIndex = 1;
                this.button1.Text = this.cmb_edit.SelectedItem.Text.ToString();
                this.textBox1.Focus();
                // Puts the caret after the last character so typing continues the existing name.
                this.textBox1.SelectionStart = this.textBox1.Text.Length;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                // Pause removes any sorting the user applied to the grid.
                myclass.s.remove_gridex_sorts(this.dataGridView1);
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter on a row starts editing the same way a double-click does.
                this.dataGridView1_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Reloads all groups into the grid; SqlDataAdapter.Fill opens and closes the connection
        /// itself, which is why no Open call is made here.
        /// </summary>
        private void filldg_kala()
        {
            try
            {
                SqlConnection Conexao = new SqlConnection(mainclass.ConString());
                SqlCommand command1 = Conexao.CreateCommand();
                command1.CommandType = CommandType.StoredProcedure;
                command1.CommandText = "kalagroup_sp";
                command1.Parameters.AddWithValue("st", 1);
                command1.Parameters.AddWithValue("nam", "");
                SqlDataAdapter adp = new SqlDataAdapter(command1);
                DataSet rlast = new DataSet();
                rlast.Clear();
                adp.Fill(rlast);
                this.dataGridView1.DataSource = rlast.Tables[0];
                rlast.Dispose();
                command1.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with code "1" to separate list failures from insert failures, which use
                // "2".
                run_sp.set_exception_log(base.Name, "kalagroup_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(base.Name, "no_sp,filldg_kala()", extention.setlenformsg(err.Message), "");
            }
        }

        /// <summary>
        /// Builds the controls and wires their handlers; cmb_edit is invisible, the name box
        /// accepts at most 50 characters, and KeyPreview lets the form's KeyDown see Escape and
        /// Shift+F11 before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout dataGridView1_DesignTimeLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(kala_group));
            UIComboBoxItem uiComboBoxItem3 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem4 = new UIComboBoxItem();
            this.button1 = new UIButton();
            this.button2 = new UIButton();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.dataGridView1 = new GridEX();
            this.bt_del = new UIButton();
            this.cmb_edit = new UIComboBox();
            this.btn_help = new UIButton();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button1.Location = new Point(0x133, 0x142);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = Color.SteelBlue;
            this.button1.Size = new Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.button2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button2.Location = new Point(0xbc, 0x142);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = Color.SteelBlue;
            this.button2.Size = new Size(60, 60);
            this.button2.TabIndex = 4;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.textBox1.Location = new Point(7, 0x11);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x10f, 0x16);
            this.textBox1.TabIndex = 0;
            this.textBox1.Tag = "label1,se";
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x123, 0x14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "گروه كالاي جديد";
            this.dataGridView1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dataGridView1.Anchor = ((AnchorStyles.Right | AnchorStyles.Left) | AnchorStyles.Bottom) | AnchorStyles.Top;
            dataGridView1_DesignTimeLayout.LayoutString = resources.GetString("dataGridView1_DesignTimeLayout.LayoutString");
            this.dataGridView1.DesignTimeLayout = dataGridView1_DesignTimeLayout;
            this.dataGridView1.EnterKeyBehavior = EnterKeyBehavior.Tab;
            this.dataGridView1.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dataGridView1.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dataGridView1.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dataGridView1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.dataGridView1.GroupByBoxVisible = false;
            this.dataGridView1.Location = new Point(5, 0x2d);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RecordNavigator = true;
            this.dataGridView1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dataGridView1.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
            this.dataGridView1.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dataGridView1.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dataGridView1.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dataGridView1.Size = new Size(0x16b, 270);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.TabKeyBehavior = TabKeyBehavior.NextCell;
            this.dataGridView1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Outlook;
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.bt_del.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.bt_del.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_del.Location = new Point(0xf8, 0x142);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = Color.SteelBlue;
            this.bt_del.Size = new Size(60, 60);
            this.bt_del.TabIndex = 3;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_del.Click += new EventHandler(this.bt_del_Click);
            this.cmb_edit.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "ثبت";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem3, uiComboBoxItem4 });
            this.cmb_edit.Location = new Point(8, 320);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new Size(0x31, 0x15);
            this.cmb_edit.TabIndex = 0x13;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new EventHandler(this.cmb_edit_Enter);
            this.btn_help.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(5, 0x142);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3e;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x177, 0x186);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.cmb_edit);
            base.Controls.Add(this.bt_del);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "kala_group";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعريف گروه كالا";
            base.FormClosing += new FormClosingEventHandler(this.kala_group_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.kala_group_FormClosed);
            base.Load += new EventHandler(this.kala_group_Load);
            base.KeyDown += new KeyEventHandler(this.kala_group_KeyDown);
            base.Resize += new EventHandler(this.kala_group_Resize);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void kala_group_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the closing handler has saved the form's settings.
            myclass.s.frm_close(this);
        }

        private void kala_group_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void kala_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form from any control because of KeyPreview.
                base.Close();
            }
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
            {
                // Shift+F11 opens the calculator; other modifiers such as Ctrl may be held too.
                myclass.s.showcalculator();
            }
        }

        private void kala_group_Load(object sender, EventArgs e)
        {
            // A failed permission check closes the form before the grid is ever filled.
            if (!mainclass.cup(0xb7))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                base.Close();
            }
            else
            {
                this.filldg_kala();
                // Index 0 must be set here so the first click on button1 takes the add branch.
                this.cmb_edit.SelectedIndex = 0;
                // Called last, after the grid has data and the mode is set.
                myclass.s.frm_load(this);
            }
        }

        private void kala_group_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Focus hooks shared with other forms through myclass.s.
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.textBox1);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the save button instead of saving, so a second keypress is
            // needed to commit.
            if (e.KeyCode == Keys.Return)
            {
                this.button1.Focus();
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.textBox1);
        }
    }
}
