/*
 * Lets a permitted user list, add, rename and soft-delete rows of the kalagroup2 table from one
 * form. The grid is filled by the kalagroup2_sp stored procedure with st=1, and filldg_kala
 * reloads it after every change. The hidden cmb_edit combo holds the form's mode. Index 0 makes
 * button1 insert the typed name. Index 1, set by double-clicking or pressing Enter on a grid row,
 * makes button1 rename that row. Renames and deletes stamp the row with a ver one above the
 * table's current maximum, and deleting only sets stut=1, which the duplicate-name count ignores
 * because it counts only stut=0 rows.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace CYVELIN
{
    public class kala_group2 : Form
    {
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private TextBox textBox1;
        private Label label1;
        private System.Windows.Forms.BindingSource rlasttottmpBindingSource;
        private Janus.Windows.GridEX.GridEX dg_kalagroup2;
        private Janus.Windows.EditControls.UIButton bt_del;
        /// <summary>
        /// Never shown, since Visible is false; its SelectedIndex is the form's mode flag, 0 for
        /// insert and 1 for editing the current grid row, and its item text is copied onto button1
        /// whenever the mode changes.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for that before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public kala_group2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks permission through mainclass.cup(183) before anything else; on refusal the form
        /// closes, and the return keeps the grid load and frm_load from running. Otherwise the mode
        /// starts at insert.
        /// </summary>
        private void kala_group_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(183))
            {

                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            filldg_kala();
            cmb_edit.SelectedIndex = 0;
            CYVELIN.myclass.s.frm_load(this);

        }


        /// <summary>
        /// Rebinds the grid to the first result table of kalagroup2_sp with st=1 and an empty name.
        /// The connection is never opened here because SqlDataAdapter.Fill opens and closes a
        /// closed connection itself. SQL errors are shown and logged; any other exception is only
        /// logged, and the grid keeps its old data.
        /// </summary>
        private void filldg_kala()
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());

                SqlCommand sqlcmd = conn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "kalagroup2_sp";
                sqlcmd.Parameters.AddWithValue("st", 1);

                sqlcmd.Parameters.AddWithValue("nam", "");
                SqlDataAdapter dadapter = new SqlDataAdapter(sqlcmd);
                DataSet dset = new DataSet();
                dset.Clear();
                dadapter.Fill(dset);

                dg_kalagroup2.DataSource = dset.Tables[0];

                dset.Dispose();
                sqlcmd.Dispose();
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "kalagroup2_sp", err.Message.setlenformsg(), "1");
            }

            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_kala()", err.Message.setlenformsg(), "");
            }
        }


        /// <summary>
        /// Saves the typed name according to the mode in cmb_edit. A blank or whitespace-only name
        /// stops everything and returns focus to the text box. When either branch finishes, the box
        /// is cleared and focused for the next entry.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox1.Text.Trim()))
            {

                MessageBox.Show("لطفا نام گروه را وارد كنيد", "اخطار");
                textBox1.Focus();
                return;
            } 
            if (cmb_edit.SelectedIndex == 0)
            {
                // Duplicate check for inserts: counts live (stut=0) rows whose name, passed
                // through dbo.fn_unam, equals the typed text passed through mainclass.uch. Names
                // of soft-deleted rows are not counted. If this query fails, the method returns
                // without inserting or clearing the box.
                int c = 0;
                try
                {
                    using (SqlConnection connc = new SqlConnection(mainclass.ConString()))
                    using (SqlCommand sqlcmdc = connc.CreateCommand())
                    {
                        sqlcmdc.CommandText = "select count(id) from kalagroup2 where stut=0 and dbo.fn_unam(nam)=@nam";
                        sqlcmdc.Parameters.AddWithValue("@nam", mainclass.uch(textBox1.Text));
                        connc.Open();
                        c = Convert.ToInt32(sqlcmdc.ExecuteScalar());
                    }
                }
                catch (SqlException err)
                {
                    MessageBox.Show(err.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", err.Message.setlenformsg(), "");
                    return;
                }
                if (c > 0)
                {
                    MessageBox.Show("نام تکراری اسست");
                    return;
                }
                // Opened explicitly so the insert and the reload share one connection; the finally
                // block closes it whether or not either command fails.
                SqlConnection conn1 = new SqlConnection(mainclass.ConString());
                try
                {
                    SqlCommand sqlcmd1 = conn1.CreateCommand();
                    conn1.Open();
                    sqlcmd1.CommandType = CommandType.StoredProcedure;
                    sqlcmd1.CommandText = "kalagroup2_sp";
                    sqlcmd1.Parameters.AddWithValue("st", 2);
                    // The untrimmed text is stored here, whereas the rename branch trims it.
                    sqlcmd1.Parameters.AddWithValue("nam", textBox1.Text);
                    sqlcmd1.ExecuteNonQuery();
                    sqlcmd1.Dispose();

                    // Reloads the grid on the same open connection; a failure here lands in the
                    // same catch as the insert, which has already run by then.
                    SqlCommand sqlcmd = conn1.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "kalagroup2_sp";
                    sqlcmd.Parameters.AddWithValue("st", 1);

                    SqlDataAdapter dadapter = new SqlDataAdapter(sqlcmd);
                    DataSet dset = new DataSet();
                    dadapter.Fill(dset);
                    dg_kalagroup2.DataSource = dset.Tables[0];
                    dset.Dispose();
                    sqlcmd.Dispose();

                }
                catch (SqlException err)
                {

                    MessageBox.Show(err.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log(this.Name, "kalagroup_sp", err.Message.setlenformsg(), "2");
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", err.Message.setlenformsg(), "");
                }
                finally
                {
                    conn1.Close();
                }
            }
            else if (cmb_edit.SelectedIndex == 1)
            {
                // Edits the row that was current when the edit began; the grid stays disabled
                // until the end of this branch, so the current row cannot move. With an empty grid
                // nothing is updated, but the mode still returns to insert.
                if (dg_kalagroup2.RowCount > 0)
                {
                    int k = Convert.ToInt32(dg_kalagroup2.GetRow().Cells["id"].Value);
                    // The new version is one above the highest ver in the table, e.g. a maximum of
                    // 41 gives 42, so the edited row carries the newest version. Renames set rowv
                    // and rowv2 to 2, while deletes set them to 1.
                    long r = mainclass.Dmax("ver", "kalagroup2", "");
                    r = r + 1;
                    try
                    {
                        using (SqlConnection connu = new SqlConnection(mainclass.ConString()))
                        using (SqlCommand sqlcmdu = connu.CreateCommand())
                        {
                            sqlcmdu.CommandText = "update dbo.kalagroup2 set rowv2=2,rowv=2, nam=@nam ,ver=@ver  where id=@id";
                            sqlcmdu.Parameters.AddWithValue("@nam", textBox1.Text.ToString().Trim());
                            sqlcmdu.Parameters.AddWithValue("@ver", r);
                            sqlcmdu.Parameters.AddWithValue("@id", k);
                            connu.Open();
                            sqlcmdu.ExecuteNonQuery();
                        }
                    }
                    catch (SqlException err)
                    {
                        MessageBox.Show(err.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", err.Message.setlenformsg(), "");
                    }
                    // Runs even after a failed update, so the grid shows what is stored.
                    filldg_kala();
                }
                // Returns to insert mode, relabels button1 and re-enables the grid that the edit
                // start disabled.
                cmb_edit.SelectedIndex = 0;
                button1.Text = cmb_edit.SelectedItem.Text.ToString();
                dg_kalagroup2.Enabled = true;
            }

            textBox1.Text = "";
            textBox1.Focus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is true, so Escape closes the form from any control.
        /// </summary>
        private void kala_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void kala_group_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Refuses to delete a group that is still referenced by a live prc row through groupid2.
        /// Otherwise the row is only marked stut=1 with a fresh ver (maximum plus one), so it stays
        /// in the table and drops out of the duplicate-name count.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            if (dg_kalagroup2.RowCount == 0) return;
            if (MessageBox.Show("آيا از حذف گروه کالای  " + dg_kalagroup2.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري صبا",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                int id = Convert.ToInt32(dg_kalagroup2.GetRow().Cells["id"].Value);
                int c = mainclass.Dcount("id", "prc", "stut=0 and groupid2=" + id);
                if (c > 0)
                {
                    MessageBox.Show("از این گروه دوم کالا در تعریف کالاها استفاده شده است و امکان حذف آن وجود ندارد");
                    return;
                }
                long r = mainclass.Dmax("ver", "kalagroup2", "");
                r = r + 1;
                mainclass.runsql("update dbo.kalagroup2 set rowv=1,rowv2=1, stut=1,ver=" + r.ToString() + " where id=" + id.ToString());
                filldg_kala();
            }
        }

        /// <summary>
        /// Enters edit mode for the current row. It copies the row's name into the box, disables
        /// the grid, sets cmb_edit to 1 and relabels button1 with that item's text. The caret goes
        /// to the end of the name.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (dg_kalagroup2.RowCount == 0) return;
            dg_kalagroup2.Enabled = false;

            textBox1.Text = dg_kalagroup2.GetRow().Cells["nam"].Value.ToString();
            cmb_edit.SelectedIndex = 1;
            button1.Text = cmb_edit.SelectedItem.Text.ToString();

            textBox1.Focus();
            textBox1.SelectionStart = textBox1.Text.Length;

        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(textBox1);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(textBox1);
        }

        /// <summary>
        /// Enter moves focus to button1 instead of adding to the text; suppressing the key stops
        /// the text box from handling it.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Pause clears the grid's sort order. Enter acts like a double-click and is suppressed, so
        /// the grid does not also apply its NextRow Enter behaviour.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_kalagroup2);
            if (e.KeyCode == Keys.Return)
            {
                this.dataGridView1_DoubleClick(sender, e);
                e.SuppressKeyPress = true;
            }
        }


        /// <summary>
        /// Saves the form's settings before it closes; FormClosed then calls frm_close, the
        /// counterpart of the frm_load call in Load.
        /// </summary>
        private void kala_group_FormClosing(object sender, FormClosingEventArgs e)
        {

            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void kala_group_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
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
        /// Designer-built layout. textBox1 accepts at most 50 characters, cmb_edit is hidden and
        /// holds the two mode items, and the grid is read-only with its column layout loaded from
        /// resources. KeyPreview lets the form see keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_kalagroup2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kala_group2));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_kalagroup2 = new Janus.Windows.GridEX.GridEX();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalagroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(307, 322);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(188, 322);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 4;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new System.Drawing.Point(7, 17);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(246, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.Tag = "label1,se";
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(259, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "گروه كالاي جديد(دوم)";
            // 
            // dg_kalagroup2
            // 
            this.dg_kalagroup2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalagroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_kalagroup2_DesignTimeLayout.LayoutString = resources.GetString("dg_kalagroup2_DesignTimeLayout.LayoutString");
            this.dg_kalagroup2.DesignTimeLayout = dg_kalagroup2_DesignTimeLayout;
            this.dg_kalagroup2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_kalagroup2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalagroup2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalagroup2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalagroup2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_kalagroup2.GroupByBoxVisible = false;
            this.dg_kalagroup2.Location = new System.Drawing.Point(5, 45);
            this.dg_kalagroup2.Name = "dg_kalagroup2";
            this.dg_kalagroup2.RecordNavigator = true;
            this.dg_kalagroup2.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kalagroup2.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.dg_kalagroup2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalagroup2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalagroup2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalagroup2.Size = new System.Drawing.Size(363, 270);
            this.dg_kalagroup2.TabIndex = 1;
            this.dg_kalagroup2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalagroup2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalagroup2.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dg_kalagroup2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_del.Location = new System.Drawing.Point(248, 322);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.TabIndex = 3;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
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
            this.cmb_edit.Location = new System.Drawing.Point(8, 320);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 21);
            this.cmb_edit.TabIndex = 19;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(5, 322);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // kala_group2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(375, 390);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.dg_kalagroup2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kala_group2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعريف گروه كالائ دوم";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.kala_group_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kala_group_FormClosed);
            this.Load += new System.EventHandler(this.kala_group_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kala_group_KeyDown);
            this.Resize += new System.EventHandler(this.kala_group_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalagroup2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




    }
}
