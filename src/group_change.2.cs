/*
 * Lets the user choose a new group for the record whose id is passed to the constructor, using the
 * change_group stored procedure in two modes. Mode 1 lists groups that match a search string the
 * user builds by typing on the form. Mode 2 assigns the id of the selected grid row to the record.
 * On Shown a permission check via mainclass.cup either closes the form or clears the search and
 * loads the full list. Enter on the grid saves the choice and closes the form with
 * DialogResult.OK, while Escape closes it without saving.
 */
namespace CYVELIN
{
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class group_change : orginal1
    {
        private int idkol;
        private AccessToDB db = new AccessToDB();
        private Janus.Windows.GridEX.GridEX dg_group_change;
        private Label lbl_tafseal;
        private Label label1;
        private string sstr;
        private IContainer components = null;

        public group_change(int idm)
        {
            this.InitializeComponent();
            this.idkol = idm;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_group_change);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(this.dg_group_change);
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.sabt();
            }
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(this.dg_group_change);
        }

        /// <summary>
        /// A right click opens the grid-settings window for this grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_group_change).Show();
            }
        }

        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Pause clears the grid's sorts. Left clears the search text without requerying, so the
        /// next typed character starts a fresh search.
        /// </summary>
        private void dg_listviewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_group_change);
            }
            if (e.KeyCode == Keys.Return)
            {
                this.sabt();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            if (e.KeyCode == Keys.Left)
            {
                this.sstr = "";
            }
        }

        private void dg_listviewmoin_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void group_change_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void lbl22_Click(object sender, EventArgs e)
        {
        }

        private void list_select()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                SqlCommand selectCommand;
                connection.Open();
                (selectCommand = connection.CreateCommand()).CommandText = "change_group";
                selectCommand.CommandTimeout = 15000;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", 1);
                selectCommand.Parameters.AddWithValue("@sstr", this.sstr);
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                dataSet.Clear();
                adapter.Fill(dataSet);
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "change_group", extention.setlenformsg(exception.Message), "1");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(base.Name, "no_sp,list_select()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                connection.Close();
            }
            if (dataSet.Tables.Count > 0)
            {
                this.dg_group_change.DataSource = dataSet.Tables[0];
            }
        }

        /// <summary>
        /// Accepts ASCII letters, characters between U+007F and U+00FF (exclusive), most of the
        /// Arabic-script block (U+05EB–U+06CC), and '(' through '9' except '/', which covers digits
        /// and some punctuation. Each accepted key requeries at once: typing "a" then "b" runs the
        /// list query with "a" and then with "ab".
        /// </summary>
        private void obdato_change_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z'))) || (((e.KeyChar > '\x007f') && (e.KeyChar < 'ÿ')) || ((e.KeyChar > '\u05ea') && (e.KeyChar < '\u06cd'))) || (((e.KeyChar > '\'') && (e.KeyChar < ':')) && (e.KeyChar != '/')))
            {
                this.sstr = this.sstr + e.KeyChar;
                this.list_select();
            }
        }

        private void sabt()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            // The id is read before the try block, so an error while reading or converting it is
            // not caught by the handlers below.
            decimal num = Convert.ToDecimal(this.dg_group_change.GetValue("id").ToString());
            DataSet dataSet = new DataSet();
            try
            {
                SqlCommand command;
                connection.Open();
                (command = connection.CreateCommand()).CommandText = "change_group";
                command.CommandTimeout = 0xe4e1c0;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", 2);
                command.Parameters.AddWithValue("@idkol", this.idkol);
                command.Parameters.AddWithValue("@newidgroup", num);
                command.ExecuteNonQuery();
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "change_group", extention.setlenformsg(exception.Message), "1");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(base.Name, "no_sp,list_select()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                connection.Close();
            }
            // Reached after a successful call and after a caught error alike, because neither
            // catch block rethrows.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void viewmoin_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void viewmoin_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Left clears the search and reloads the unfiltered list. Escape closes the form without
        /// saving anything.
        /// </summary>
        private void viewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    this.sstr = "";
                    this.list_select();
                    return;

                case Keys.Escape:
                    base.Close();
                    return;
            }
        }

        private void viewmoin_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_group_change.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void viewmoin_Shown(object sender, EventArgs e)
        {
            // Permission is checked here rather than in Load, so a denied user briefly sees the
            // form before the message appears.
            if (!mainclass.cup(0x4e1))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                base.Close();
            }
            else
            {
                rpti.userset();
                // Resetting the search text before the first query makes the initial list
                // unfiltered.
                this.sstr = "";
                this.list_select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridEXLayout gridLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(group_change));
            this.dg_group_change = new Janus.Windows.GridEX.GridEX();
            this.lbl_tafseal = new Label();
            this.label1 = new Label();
            ((ISupportInitialize)this.dg_group_change).BeginInit();
            this.ResumeLayout();
            // 
            // dg_group_change
            // 
            this.dg_group_change.AllowEdit = InheritableBoolean.False;
            this.dg_group_change.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_group_change.AutomaticSort = false;
            gridLayout.LayoutString = resources.GetString("dg_group_change_DesignTimeLayout.LayoutString");
            this.dg_group_change.DesignTimeLayout = gridLayout;
            this.dg_group_change.EnterKeyBehavior = EnterKeyBehavior.None;
            this.dg_group_change.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_group_change.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_group_change.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            this.dg_group_change.FocusStyle = FocusStyle.Solid;
            this.dg_group_change.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_group_change.GridLineStyle = GridLineStyle.Solid;
            this.dg_group_change.GroupByBoxVisible = false;
            this.dg_group_change.HideSelection = HideSelection.Highlight;
            this.dg_group_change.Location = new Point(0, 0);
            this.dg_group_change.Name = "dg_group_change";
            this.dg_group_change.RecordNavigator = true;
            this.dg_group_change.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_group_change.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_group_change.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            this.dg_group_change.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_group_change.Size = new Size(397, 183);
            this.dg_group_change.TabIndex = 1;
            this.dg_group_change.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            this.dg_group_change.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_group_change.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_group_change.Leave += new EventHandler(this.dg_list_Leave);
            this.dg_group_change.SelectionChanged += new EventHandler(this.dg_listviewmoin_SelectionChanged);
            this.dg_group_change.MouseClick += new MouseEventHandler(this.dg_list_MouseClick);
            this.dg_group_change.KeyDown += new KeyEventHandler(this.dg_listviewmoin_KeyDown);
            this.dg_group_change.Enter += new EventHandler(this.dg_list_Enter);
            // 
            // lbl_tafseal
            // 
            this.lbl_tafseal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbl_tafseal.AutoSize = true;
            this.lbl_tafseal.ForeColor = Color.Red;
            this.lbl_tafseal.Location = new Point(52, 197);
            this.lbl_tafseal.Name = "lbl_tafseal";
            this.lbl_tafseal.Size = new Size(68, 14);
            this.lbl_tafseal.TabIndex = 37;
            this.lbl_tafseal.Tag = "label5";
            this.lbl_tafseal.Text = "گروه حساب";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(313, 198);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 14);
            this.label1.TabIndex = 36;
            this.label1.Text = "نام سر فصل:";
            // 
            // group_change
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(397, 253);
            this.Controls.Add(this.lbl_tafseal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_group_change);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "group_change";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "گروههای حسابداری";
            this.TopMost = true;
            this.Load += new EventHandler(this.viewmoin_Load);
            this.Shown += new EventHandler(this.viewmoin_Shown);
            this.FormClosed += new FormClosedEventHandler(this.viewmoin_FormClosed);
            this.KeyPress += new KeyPressEventHandler(this.obdato_change_KeyPress);
            this.FormClosing += new FormClosingEventHandler(this.viewmoin_FormClosing);
            this.Resize += new EventHandler(this.group_change_Resize);
            this.KeyDown += new KeyEventHandler(this.viewmoin_KeyDown);
            ((ISupportInitialize)this.dg_group_change).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
