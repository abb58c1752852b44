/*
 * Fills a combo box from obdato_relation_sp mode 11 and a grid from viewmoin_sp mode 10, both
 * keyed by st_obdato, and writes the current grid row's id with the chosen combo value through
 * mode 12. Load applies user and saved grid settings. Shown checks permission, then loads the
 * combo, then the grid, then searches for the row whose id equals input_id. Typed letters and
 * digits grow the filter sstr and reload the grid, and each selection change fills the two lower
 * labels from a separate lookup. One SqlConnection field is opened and closed around each load,
 * and every load replaces dsr.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Window for linking a subsidiary ledger account to a product group. Enter or a double-click
    /// in the grid saves the link for the current row through obdato_relation_sp mode 12, then closes
    /// the window.
    /// </summary>
    public class obdato_change_kala : orginal1
    {
 
        /// <summary>
        /// The constructors are the only code here that sets idtaf and st_taf. st_obdato is passed to
        /// both procedures, and input_id is the account preselected on Shown. sstr below is the
        /// typed filter and is null until the first accepted key.
        /// </summary>
        int idtaf;
        int st_taf;
        int st_obdato;
        int input_id;
        //------------------------------
        string sstr;


        //------------------------------
        #region login


        //-----------------------------
 

        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        System.Data.DataSet ds = new System.Data.DataSet();

        /// <summary>
        /// Used only by the selection handler, which calls coding_search with mode 3 and the
        /// current row's id.
        /// </summary>
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Holds the result of the latest load. list_select_cmb and list_select each assign a new
        /// DataSet before filling, so the combo keeps the table it was bound to even after the
        /// later grid load replaces dsr.
        /// </summary>
        System.Data.DataSet dsr = new DataSet();

        #endregion

        #region tozihat


        #endregion
        #region shekl

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX dg_obdato_change_kala;
        private System.Windows.Forms.Label lbl_obdato;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_group;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the grid and form events. The grid is read-only with
        /// EnterKeyBehavior None, so Return is left to dg_listviewmoin_KeyDown instead of moving
        /// the cursor. Its column layout comes from the embedded resource string.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_obdato_change_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obdato_change_kala));
            this.dg_obdato_change_kala = new Janus.Windows.GridEX.GridEX();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_group = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_change_kala)).BeginInit();
            this.ResumeLayout();
            // 
            // dg_obdato_change_kala
            // 
            this.dg_obdato_change_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_change_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_obdato_change_kala.AutomaticSort = false;
            dg_obdato_change_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_change_kala_DesignTimeLayout.LayoutString");
            this.dg_obdato_change_kala.DesignTimeLayout = dg_obdato_change_kala_DesignTimeLayout;
            this.dg_obdato_change_kala.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_obdato_change_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_obdato_change_kala.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_obdato_change_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_obdato_change_kala.GroupByBoxVisible = false;
            this.dg_obdato_change_kala.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_obdato_change_kala.Location = new System.Drawing.Point(0, 49);
            this.dg_obdato_change_kala.Name = "dg_obdato_change_kala";
            this.dg_obdato_change_kala.RecordNavigator = true;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_obdato_change_kala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_obdato_change_kala.Size = new System.Drawing.Size(397, 172);
            this.dg_obdato_change_kala.TabIndex = 1;
            this.dg_obdato_change_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_obdato_change_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_obdato_change_kala.DoubleClick += new System.EventHandler(this.dg_listviewmoin_DoubleClick);
            this.dg_obdato_change_kala.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_obdato_change_kala.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_obdato_change_kala.SelectionChanged += new System.EventHandler(this.dg_listviewmoin_SelectionChanged);
            this.dg_obdato_change_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_obdato_change_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listviewmoin_KeyDown);
            this.dg_obdato_change_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_obdato_change_kala_KeyPress);
            this.dg_obdato_change_kala.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_obdato_change_kala.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_obdato_change_kala_FormattingRow);
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(30, 265);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(22, 14);
            this.lbl_obdato.TabIndex = 35;
            this.lbl_obdato.Tag = "label6";
            this.lbl_obdato.Text = "کل";
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(30, 237);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(68, 14);
            this.lbl_kol.TabIndex = 34;
            this.lbl_kol.Tag = "label5";
            this.lbl_kol.Text = "گروه حساب";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(313, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 33;
            this.label6.Text = "کل:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(313, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "گروه حساب:";
            // 
            // cmb_group
            // 
            this.cmb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_group.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_group.Location = new System.Drawing.Point(153, 10);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(177, 22);
            this.cmb_group.TabIndex = 0;
            this.cmb_group.Tag = "label1,se";
            this.cmb_group.Leave += new System.EventHandler(this.cmb_group_Leave);
            this.cmb_group.Enter += new System.EventHandler(this.cmb_group_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 37;
            this.label1.Text = "گروه کالا:";
            // 
            // obdato_change_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 291);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_group);
            this.Controls.Add(this.lbl_obdato);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dg_obdato_change_kala);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "obdato_change_kala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سر فصل معین کالا";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.viewmoin_Load);
            this.Shown += new System.EventHandler(this.viewmoin_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewmoin_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obdato_change_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewmoin_FormClosing);
            this.Resize += new System.EventHandler(this.obdato_change_kala_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewmoin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_change_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
        #region select
        /// <summary>
        /// input_id keeps its default of 0 here, so Shown searches the grid for id 0.
        /// </summary>
        public obdato_change_kala(int idtaft)
        {
            InitializeComponent();
            idtaf = idtaft;
            st_taf = 0;
        }
        public obdato_change_kala(int st_taft, int st)
        {
            InitializeComponent();
            st_taf = st_taft;
            idtaf = 0;

        }
        /// <summary>
        /// Only this overload sets st_obdato and input_id. With the other two, both stay 0, and
        /// st_obdato is sent to both stored procedures. The second argument is not stored by any
        /// overload.
        /// </summary>
        public obdato_change_kala(int st_taft, int st, int st_moint, int idmoin)
        {
            InitializeComponent();
            st_taf = 0;
            idtaf = 0;
            st_obdato = st_moint;
            input_id = idmoin;
        }
        private void cod_select()
        {
            dsr = new System.Data.DataSet();
            int idkol = -1;
            try
            {
                conn.Open();

                System.Data.SqlClient.SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "viewmoin_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 8);
                comm.Parameters.AddWithValue("@idkol", idkol);

                System.Data.SqlClient.SqlDataAdapter comm2 = new System.Data.SqlClient.SqlDataAdapter(comm);

                dsr.Clear();
                comm2.Fill(dsr);
            }
            catch (System.Data.SqlClient.SqlException EX)
            {
                MessageBox.Show(extention.setlenformsg(EX.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(EX.Message), "8");
            }
            catch (System.Exception EX)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(EX.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Reloads the grid from viewmoin_sp mode 10 with st_obdato and the filter wrapped in %
        /// signs. A null or empty sstr concatenates as empty, so the first load and any load after
        /// Left send "%%", and after typing 'a' the value is "%a%". SQL errors are shown and logged
        /// with code 2; other exceptions are only logged.
        /// </summary>
        private void list_select()
        {     dsr = new System.Data.DataSet();
              int idkol = -1;
              string sstr1 = '%' + sstr + '%';
            try
            {
                conn.Open();
                
                System.Data.SqlClient.SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "viewmoin_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 10);
                comm.Parameters.AddWithValue("@st_obdato", st_obdato);
                comm.Parameters.AddWithValue("@sstr", sstr1);
                System.Data.SqlClient.SqlDataAdapter comm2 = new System.Data.SqlClient.SqlDataAdapter(comm);

               
                dsr.Clear();
                comm2.Fill(dsr);
            }
            catch (System.Data.SqlClient.SqlException EX)
            {
                MessageBox.Show(extention.setlenformsg(EX.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(EX.Message), "2");
            }
            catch (System.Exception EX)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(EX.Message), "");
            }
            finally
            {
                conn.Close();

            }
            // This runs after finally, so the connection is already closed. The grid is unbound
            // and refreshed before the new table is attached.
            this.dg_obdato_change_kala.DataSource = null;
            this.dg_obdato_change_kala.Refresh();
            this.dg_obdato_change_kala.DataSource = dsr.Tables[0];

        }

        /// <summary>
        /// Loads the groups for st_obdato from obdato_relation_sp mode 11 and binds them to
        /// cmb_group, showing nam and returning id. The save path applies Convert.ToInt32 to the
        /// string form of SelectedValue, so id values must be integer text.
        /// </summary>
        private void list_select_cmb()
        {
            dsr = new System.Data.DataSet();

            try
            {
                conn.Open();

                System.Data.SqlClient.SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "obdato_relation_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 11);
                comm.Parameters.AddWithValue("@st_obdato", st_obdato);
                System.Data.SqlClient.SqlDataAdapter comm2 = new System.Data.SqlClient.SqlDataAdapter(comm);
              

                dsr.Clear();
                comm2.Fill(dsr);
            }
            catch (System.Data.SqlClient.SqlException EX)
            {
                MessageBox.Show(extention.setlenformsg(EX.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(EX.Message), "11");
            }
            catch (System.Exception EX)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(EX.Message), "");
            }
            finally
            {
                conn.Close();

            }
                // The combo's DataSource is set to null first so the previous binding is dropped
                // before the new table is attached.
                this.cmb_group.DataSource = null;
                this.cmb_group.DataSource = dsr.Tables[0];
                this.cmb_group.DisplayMember = "nam";
                this.cmb_group.ValueMember = "id";
        }
        #endregion

        #region obdato




        #endregion

        #region function and proc




        #endregion

        #region tabsfarsi


        #endregion
        #region event

        /// <summary>
        /// Runs after Load. If mainclass.cup(0) is false, the form shows a message and closes
        /// without querying. Otherwise the combo is filled before the grid, so the group list
        /// exists by the time the user can confirm a row.
        /// </summary>
        private void viewmoin_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();

            }
            else
            {
                rpti.userset();
                    list_select_cmb();
                list_select();
                // Searches the freshly bound table's id column for input_id, so it must follow
                // list_select.
                dg_obdato_change_kala.Find(dg_obdato_change_kala.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, input_id, 0, 1);
            }

        }


        /// <summary>
        /// Escape closes the form. Left sets sstr to an empty string and reloads, which sends "%%",
        /// the same filter value as the first load.
        /// </summary>
        private void viewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Left:
                    sstr = "";
                    list_select();
                    break;
            }
        }


        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;

                #region kode_dg

                string ss = InputBox.Show("كد جديد را وارد كنيد", "تغيير كد كل", "");

                if (!mainclass.IsNumeric(ss, "", 0,1))
                    return;

                if (Convert.ToDecimal(ss) <= 0)
                {
                    MessageBox.Show("اين كد قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
                else
                {


                    int id = Convert.ToInt32(ss);
                    #region Check_Kod

                    if (dg_obdato_change_kala.RowCount > 0)
                    {
                        try
                        {
                            conn.Open();


                            System.Data.SqlClient.SqlCommand comm = conn.CreateCommand();
                            comm.CommandText = "viewmoin_sp";
                            comm.CommandTimeout = 15000;
                            comm.CommandType = System.Data.CommandType.StoredProcedure;
                            comm.Parameters.AddWithValue("@st", 4);
                            comm.Parameters.AddWithValue("@id", id);
                            comm.Parameters.AddWithValue("@idkol",Convert.ToInt32(dg_obdato_change_kala.GetRow().Cells["idkol"].Value));

                            System.Data.SqlClient.SqlDataAdapter comm2 = new System.Data.SqlClient.SqlDataAdapter(comm);

                            ds.Clear();
                            comm2.Fill(ds);


                        }
                        catch (System.Data.SqlClient.SqlException EX)
                        {
                            MessageBox.Show(extention.setlenformsg(EX.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(EX.Message), "4");
                        }
                        catch (System.Exception EX)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(EX.Message), "");
                        }
                        finally
                        {
                            conn.Close();
                        }



                    }
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                        {
                            MessageBox.Show("اين كد تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }


                    #endregion
                    list_select();
                    #region EditRow

                    #endregion
                }
                #endregion



            }
        }

        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
             myclass.s.dg_e(dg_obdato_change_kala);
           
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_obdato_change_kala);

        }


        /// <summary>
        /// Load runs before Shown. When globalvarable.grid_setting is true, saved grid settings are
        /// applied before any data is bound. rpti.userset is called here and again in Shown.
        /// </summary>
        private void viewmoin_Load(object sender, EventArgs e)
        {

            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_obdato_change_kala.LoadComponentSettings();
            }

            myclass.s.frm_load(this);
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid with Show rather than ShowDialog, so
        /// this handler returns at once.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm2 = new frmgridxsetting(this.dg_obdato_change_kala);
                frm2.Show();
            }

        }


        private void viewmoin_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        #endregion
        #region enable_events


        #endregion

        /// <summary>
        /// Pause removes the grid's sorts. Return is marked suppressed and handed to the
        /// double-click handler, so both inputs share one save path.
        /// </summary>
        private void dg_listviewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_obdato_change_kala);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_listviewmoin_DoubleClick(sender, e);

            }

        }

        private void dg_listviewmoin_DoubleClick(object sender, EventArgs e)
        {
            if (dg_obdato_change_kala.RowCount == 0) return;
            if (dg_obdato_change_kala.Row < 0) return;
            if(cmb_group.SelectedIndex==-1)
            {
                MessageBox.Show("لطفا گروه کالا را مشخص کنید");
                this.cmb_group.Focus();
                return;
            }
            int id;
            int idg = 0;
                id = Convert.ToInt32(dg_obdato_change_kala.GetRow().Cells["id"].Value);
            int  gr_id = Convert.ToInt32(this.cmb_group.SelectedValue.ToString());

                    // This local connection hides the conn field, so the save does not touch the
                    // connection the loading methods use.
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                    try
                    {
                        conn.Open();
                        System.Data.SqlClient.SqlCommand comm = conn.CreateCommand();
                        comm.CommandText = "obdato_relation_sp";
                        comm.CommandTimeout = 15000;
                        comm.CommandType = System.Data.CommandType.StoredProcedure;
                        comm.Parameters.AddWithValue("@st", 12);
                        comm.Parameters.AddWithValue("@idmoin", id);
                        comm.Parameters.AddWithValue("@st_obdato", st_obdato);
                        comm.Parameters.AddWithValue("@idgroup", gr_id);
                        comm.ExecuteNonQuery();
                        
                    }
                    catch (System.Data.SqlClient.SqlException EX)
                    {
                        MessageBox.Show(extention.setlenformsg(EX.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(EX.Message), "12");
                    }
                    catch (System.Exception EX)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(EX.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                // Close comes after finally, so the form closes whether mode 12 succeeded or
                // failed. On failure, SQL errors are shown and logged with code 12 before the
                // close.
                this.Close();
        }

        private void lbl22_Click(object sender, EventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_obdato_change_kala);
        }

        private void viewmoin_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Looks up the current row's id through db.coding_search mode 3. Both labels are cleared
        /// before the result is checked, so a result with no table or no rows leaves them empty
        /// instead of showing the previous row's text.
        /// </summary>
        private void dg_listviewmoin_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_obdato_change_kala.GetRow() == null) return;
                long obdato_id = 0;
                System.Data.DataSet ds1 = new System.Data.DataSet();
                obdato_id = System.Convert.ToInt64(dg_obdato_change_kala.GetRow().Cells["id"].Value);
                ds1 = db.coding_search(3, obdato_id);
                lbl_kol.Text = "";
                lbl_obdato.Text = "";
                if (ds1.Tables.Count == 0) return;
                if (ds1.Tables[0].Rows.Count == 0) return;
                // sharh_type goes to lbl_kol and sharh_kol to lbl_obdato.
                lbl_kol.Text = ds1.Tables[0].Rows[0]["sharh_type"].ToString();
                lbl_obdato.Text = ds1.Tables[0].Rows[0]["sharh_kol"].ToString();
                ds1.Dispose();
        }

        private void obdato_change_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }
        
        private void dg_obdato_change_kala_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
          

        }

        /// <summary>
        /// Appends each accepted character to sstr and reloads the grid on every key. Accepted
        /// codes are 65–90 and 97–122 (ASCII letters), 40–57 except 47 '/' (which takes in the
        /// digits), 128–254 and 1515–1740. Backspace (8) and space (32) are not accepted; Left in
        /// the form's KeyDown clears the filter. Typing 'k' then '1' sends "%k%" and then "%k1%".
        /// </summary>
        private void dg_obdato_change_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 64 && e.KeyChar < 91) || (e.KeyChar > 96 && e.KeyChar < 123) 
                || (e.KeyChar > 127 && e.KeyChar < 255) 
                || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                String s1;
                s1 = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                list_select();
            }
        }

        private void cmb_group_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void cmb_group_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void obdato_change_kala_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

       
    }
}
