/*
 * Maintains a chart of accounts across four tabs. FillTreeView builds a five-level tree from
 * SP_AccountingCoding, one selector value per level, and selecting a node binds its children to
 * dg_Topics. Add, edit, delete and change-parent all run through cms_RightClick_ItemClicked, which
 * the bottom buttons also call. Each delete passes child, lock and usage checks before the row
 * goes and the tree is rebuilt. The other tabs keep the level5 and level6 lists, which are
 * soft-deleted through stut, and tafseal groups through taf_group_sp. Fields carry state between
 * calls: tafsealDelError, shiftState and sstr.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class frmAccountingCoding : CYVELIN.orginal1
    {

        #region variables and class definitions

        /// <summary>
        /// Search text for the group tab, built one character at a time by dg_s_taf_KeyPress and
        /// cleared by the Left arrow in dg_s_taf_KeyDown. refresh_list wraps it in % signs for
        /// selector 4 of taf_group_sp. It starts as null, which string concatenation treats as
        /// empty, so the first refresh sends "%%". FillTreeView_search declares a local of the same
        /// name and never touches this field.
        /// </summary>
        string sstr;
        private int tafsealDelError = 0;
        bool firstTime = true;
        /// <summary>
        /// Shared data helper for the group tab: it fills comboBox1 with the groups and runs the
        /// lookup behind the type, kol and obdato labels in dg_s_taf_SelectionChanged.
        /// </summary>
        AccessToDB b = new AccessToDB();
        /// <summary>
        /// Set to 1 by frmAccountingCoding_KeyDown when Shift is held, then read and reset to 0 by
        /// uiButton4_Click, which opens a print dialog instead of printing straight away. Only the
        /// print path clears it, so one Shift press affects the next print whenever that comes.
        /// </summary>
        int shiftState = 0;


        #endregion
        /// <summary>
        /// Only builds the controls and wires their events; every database read waits for
        /// frmAccountingCoding_Load.
        /// </summary>
        public frmAccountingCoding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close raises FormClosing, which saves the form settings, and then FormClosed, which
        /// calls frm_close.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region sp functions

        /// <summary>
        /// Returns the tafseal rows under one obdato through selector 4. st_kala is forwarded
        /// unchanged, and only FillTreeView passes anything other than 0. Like every loader in this
        /// region it opens its own connection and closes it in finally. A SqlException is shown and
        /// logged, any other exception only logged, and in both cases the DataSet is still
        /// returned, with no tables if Fill never ran. Null comes back only when something outside
        /// the inner try throws, such as building the connection.
        /// </summary>
        DataSet AllTafseal(int obdatoId, int st_kala)
        {
            try
            {
                // mainclass.ConString supplies the connection string for every query in this form;
                // a malformed string makes the SqlConnection constructor throw, which lands in the
                // outer catch and yields null.
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    // SP_AccountingCoding serves all the tree data; @st chooses the query, and
                    // each selector expects its own named parameters, here @ObdatoId and @st_kala.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@ObdatoId", obdatoId);
                    cmd.Parameters.AddWithValue("@st_kala", st_kala);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    // Because the connection was opened first, Fill leaves it open, and the
                    // finally block is what closes it.
                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The last argument records the selector value, so the log shows which query
                    // of the procedure failed.
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "4");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllTafseal()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }

        DataSet AllTafseal2(int idtafseal)
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@tafsealid", idtafseal);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "5");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllTafseal2()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }

        DataSet AllObdato(int kolId)
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.Parameters.AddWithValue("@KolId", kolId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllObdato()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }

        DataSet AllKol(int kolTypeId)
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@KolTypeId", kolTypeId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "2");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllKol()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }


        /// <summary>
        /// Returns the account types through selector 1 with no parameters; these become the roots
        /// of the tree. FillTreeView reads Tables[0] directly, so this result decides how many root
        /// nodes, and in turn how many further queries, a rebuild makes.
        /// </summary>
        DataSet AllKolType()
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "1");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllKolType()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }

        DataSet AllKolType_search(string sstr)
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 7);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "7");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllKolType()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }

        /// <summary>
        /// Kol rows of one type, filtered by the search text through selector 8.
        /// </summary>
        DataSet AllKol_search(int kolTypeId, string sstr)
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 8);
                    cmd.Parameters.AddWithValue("@KolTypeId", kolTypeId);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "2");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllKol()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }

        /// <summary>
        /// Obdato rows of one kol, filtered by the search text through selector 9.
        /// </summary>
        DataSet AllObdato_search(int kolId, string sstr)
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 9);
                    cmd.Parameters.AddWithValue("@KolId", kolId);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllObdato()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }

        /// <summary>
        /// Tafseal rows of one obdato, filtered by the search text through selector 10; unlike
        /// AllTafseal it takes no st_kala.
        /// </summary>
        DataSet AllTafseal_search(int obdatoId, string sstr)
        {
            try
            {
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();
                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_AccountingCoding";
                    cmd.Parameters.AddWithValue("@st", 10);
                    cmd.Parameters.AddWithValue("@ObdatoId", obdatoId);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    da.Fill(request);
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "4");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllTafseal()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return request;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6861);
                return null;
            }
        }


        #endregion

        #region Functions

        /// <summary>
        /// Rebuilds the whole tree from the database. Level 0 holds account types, level 1 kol,
        /// level 2 obdato, level 3 tafseal, and level 4 tafseal children; each node's Tag is the row
        /// Id. Every node costs one more stored-procedure call for its children, so load time grows
        /// with the number of accounts. st_kala reaches only the level-3 query. flag_deleted_nod =
        /// 0 restores the previously selected node; any other value restores its parent, which a
        /// delete relies on because the node itself is gone.
        /// </summary>
        public void FillTreeView(int st_kala, int flag_deleted_nod)
        {
            // Starts as an empty node, so its empty Text can mean that nothing was selected when
            // the check after the rebuild runs.
            TreeNode lastSelect = new TreeNode();

            // The selection is captured before Nodes.Clear detaches the old nodes from the tree.
            // Only its Tag and Level are used afterwards, to find the matching new node.
            if (tv_Topics.SelectedNode != null)
            {
                if (flag_deleted_nod == 0)
                {
                    lastSelect = tv_Topics.SelectedNode;
                }
                else
                {
                    // Example: deleting obdato 12 under kol 3 passes 1, so after the rebuild kol 3
                    // at level 1 is looked for instead of the vanished obdato.
                    lastSelect = tv_Topics.SelectedNode.Parent;
                }
            }
            TreeNode tn = new TreeNode();
            tv_Topics.Nodes.Clear();
            TreeNode tn2;
            // Each loop level issues one query per node of the level above, so a rebuild makes 1 +
            // types + kols + obdatos + tafseals procedure calls. Example: 2 types, 10 kols, 40
            // obdatos and 300 tafseals make 1 + 2 + 10 + 40 + 300 = 353 calls.
            DataTable dt = AllKolType().Tables[0];
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                tn2 = new TreeNode();          //سطح صفر
                tn2.ForeColor = Color.Black;
                tn2.Text = dt.Rows[k]["Title"].ToString();
                // The level of a node tells which table its Id belongs to; handlers read the Tag
                // back with Convert.ToInt32 and pass it straight to the procedures.
                tn2.Tag = Convert.ToInt32(dt.Rows[k]["Id"]);
                // Nodes are appended in row order, so the node just added sits at index k; the
                // inner loops rely on this when they reach it as Nodes[k] rather than keeping a
                // reference.
                tv_Topics.Nodes.Add(tn2);

                DataTable dt2 = AllKol(Convert.ToInt32(dt.Rows[k]["Id"])).Tables[0]; //خواندن کل های پدر

                for (int j = 0; j < dt2.Rows.Count; j++)
                {
                    tn2 = new TreeNode();          //سطح یک
                    tn2.ForeColor = Color.Blue;
                    tn2.Text = dt2.Rows[j]["Title"].ToString();
                    tn2.Tag = Convert.ToInt32(dt2.Rows[j]["Id"]);
                    tv_Topics.Nodes[k].Nodes.Add(tn2);


                    DataTable dt3 = AllObdato(Convert.ToInt32(dt2.Rows[j]["Id"])).Tables[0];//خواندن معین های مربوط به کل پدر

                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        tn2 = new TreeNode();      //سطح دو
                        tn2.ForeColor = Color.Green;
                        tn2.Text = dt3.Rows[i]["Title"].ToString();
                        tn2.Tag = Convert.ToInt32(dt3.Rows[i]["Id"]);
                        tv_Topics.Nodes[k].Nodes[j].Nodes.Add(tn2);


                        // st_kala reaches only this level-3 query: uiButton1 passes 1 and every
                        // other caller passes 0.
                        DataTable dt4 = AllTafseal(Convert.ToInt32(dt3.Rows[i]["Id"]), st_kala).Tables[0];  //خواندن تفصیل های مربوط به موین

                        for (int m = 0; m < dt4.Rows.Count; m++)
                        {
                            tn2 = new TreeNode();      //سطح سه
                            tn2.ForeColor = Color.Red;
                            tn2.Text = dt4.Rows[m]["Title"].ToString();
                            tn2.Tag = Convert.ToInt32(dt4.Rows[m]["Id"]);
                            tv_Topics.Nodes[k].Nodes[j].Nodes[i].Nodes.Add(tn2);


                            // Level 4 is the deepest level built; nothing below a tafseal child is
                            // queried.
                            DataTable dt5 = AllTafseal2(Convert.ToInt32(dt4.Rows[m]["Id"])).Tables[0];  //خواندن زیر شاخه های تفصیل

                            for (int r = 0; r < dt5.Rows.Count; r++)
                            {
                                tn2 = new TreeNode();      //سطح چهار
                                tn2.ForeColor = Color.Salmon;
                                tn2.Text = dt5.Rows[r]["Title"].ToString();
                                tn2.Tag = Convert.ToInt32(dt5.Rows[r]["Id"]);
                                tv_Topics.Nodes[k].Nodes[j].Nodes[i].Nodes[m].Nodes.Add(tn2);
                            }

                        }
                    }
                }
            }

            // With no earlier selection, the rebuilt tree is left collapsed and unselected.
            if (string.IsNullOrEmpty(lastSelect.Text))
                return;
            // The search walks levels 0 to 3 and stops at the first node whose Tag and Level both
            // match. Comparing Level as well keeps an obdato with Id 12 from matching a kol that
            // also has Id 12. A level-4 node is never matched, so after rebuilding with one
            // selected nothing is reselected. Expand shows the restored node's children.
            foreach (TreeNode tn3 in tv_Topics.Nodes)
                if (tn3.Tag.ToString() == lastSelect.Tag.ToString() && tn3.Level.ToString() == lastSelect.Level.ToString())
                {
                    tv_Topics.SelectedNode = tn3;
                    tv_Topics.SelectedNode.Expand();
                    return;
                }
                else
                {
                    foreach (TreeNode tn4 in tn3.Nodes)
                        if (tn4.Tag.ToString() == lastSelect.Tag.ToString() && tn4.Level.ToString() == lastSelect.Level.ToString())
                        {
                            tv_Topics.SelectedNode = tn4;
                            tv_Topics.SelectedNode.Expand();
                            return;
                        }
                        else
                        {
                            foreach (TreeNode tn5 in tn4.Nodes)
                                if (tn5.Tag.ToString() == lastSelect.Tag.ToString() && tn5.Level.ToString() == lastSelect.Level.ToString())
                                {
                                    tv_Topics.SelectedNode = tn5;
                                    tv_Topics.SelectedNode.Expand();
                                    return;
                                }
                                else
                                {
                                    foreach (TreeNode tn6 in tn5.Nodes)
                                        if (tn6.Tag.ToString() == lastSelect.Tag.ToString() && tn6.Level.ToString() == lastSelect.Level.ToString())
                                        {
                                            tv_Topics.SelectedNode = tn6;
                                            tv_Topics.SelectedNode.Expand();
                                            return;
                                        }
                                }
                        }
                }
        }
        #endregion

        /// <summary>
        /// Prepares the level5 tab: hides its editing controls when cup(124) is false, restores the
        /// saved grid layout when grid settings are on, puts the page in insert mode and loads the
        /// rows.
        /// </summary>
        private void load_level5()
        {
            
            // The rows are still loaded below even when these controls are hidden.
            if (!mainclass.cup(124))
            {
                bt_sabt_level5.Visible = false;
                btn_del_level5.Visible = false;
                tb_level5_nam.Visible = false;
                dg_l5frmlevel5.Visible = false ;
            }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_l5frmlevel5.LoadComponentSettings();
            }



            // cmb_edit_level5 is hidden and serves only as a mode flag: index 0 means a save
            // inserts, index 1 means it updates the current grid row. Its item text also becomes
            // the save button's caption.
            cmb_edit_level5.SelectedIndex = 0;
            refresh_dg_level5();
        }

        /// <summary>
        /// Lists only rows with stut = 0. Deletion sets stut to 1 rather than removing the row, so
        /// deleted entries drop out here on the next refresh.
        /// </summary>
        public void refresh_dg_level5()
        {
            DataSet ds = mainclass.selsql("select * from level5 where stut=0");
            dg_l5frmlevel5.DataSource = ds.Tables[0];

        }

        /// <summary>
        /// Runs the whole setup in one try, so an exception in any step skips every later step and
        /// goes to main.global_exception. The tree is built first, with st_kala 0 and no selection
        /// to restore. Then the saved grid layout and the general form settings are applied, and
        /// the three other tabs are loaded.
        /// </summary>
        private void frmAccountingCoding_Load(object sender, EventArgs e)
        {
            try
            {
                FillTreeView(0, 0);
                if (globalvarable.grid_setting)
                {
                    dg_Topics.LoadComponentSettings();
                }
                myclass.s.frm_load (this );
                load_level5();
                load_level6();
                load_tafseal_group();
                // The group tab's controls are hidden when cup(1232) is false, after
                // load_tafseal_group has already filled its combo box.
                if (!mainclass.cup(1232))
                {
                    panel1.Visible = false;
                    panel2.Visible = false;
                    dg_s_taf.Visible = false;
                    label6.Visible = false;
                    label7.Visible = false;
                    label8.Visible = false;
                    lbl_type.Visible = false;
                    lbl_kol.Visible = false;
                    lbl_obdato.Visible = false;
                }
                    
                    
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6863);
            }
        }
       

        /// <summary>
        /// A right-click opens the grid-settings form for dg_Topics without blocking this form; a
        /// left-click does nothing here.
        /// </summary>
        private void dg_Topics_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting g = new frmgridxsetting(this.dg_Topics);
                    g.Show();
                }
            }

            catch (Exception ex)
            {
                main.global_exception(ex, 11188);
            }
        }

        /// <summary>
        /// Keeps dg_Topics and the bottom buttons in step with the selected node. The grid shows
        /// the children of the selection, bt_new is captioned for the kind of child it would add,
        /// and bt_edit_tree for that level's change-parent action. The selected Tag is the only key
        /// passed to the queries.
        /// </summary>
        private void tv_Topics_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                TreeNode tn = tv_Topics.SelectedNode;

                // button2 opens viewSarfasl and is enabled only while a level-3 tafseal is
                // selected.
                button2.Enabled = false;
                if (tn.Level == 3)
                {
                    button2.Enabled = true;
                }
            
                int id = Convert.ToInt32(tn.Tag);
                if (tn != null)
                {
                    // Level 0 is an account type, so the grid lists its kols; there is no
                    // change-parent action at this level, so bt_edit_tree is disabled with a dash
                    // caption.
                    if (tn.Level == 0)
                    {
                        dg_Topics.DataSource = AllKol(id).Tables[0];
                        bt_new.Enabled = true;
                        bt_new.Text = "کل جدبد";
                        bt_edit_tree.Enabled = false;
                        bt_edit_tree.Text = "----";
                    }
                    else if (tn.Level == 1)
                    {
                        // A kol lists its obdatos; bt_edit_tree then routes through
                        // tsm_edit_obdato to edit_group.
                        dg_Topics.DataSource = AllObdato(id).Tables[0];


                        bt_new.Enabled = true;
                        bt_new.Text = "معین جدبد";
                        bt_edit_tree.Enabled = true;
                        bt_edit_tree.Text = "تغییر سرگروه";
                    }
                    else if (tn.Level == 2)
                    {
                        // An obdato lists its tafseals, always with st_kala 0 here whatever the
                        // tree was built with; bt_edit_tree leads to edit_kol.
                        dg_Topics.DataSource = AllTafseal(id, 0).Tables[0]; 
                        bt_new.Enabled = true;
                        bt_new.Text = "تفضیل جدبد";
                        bt_edit_tree.Enabled = true;
                        bt_edit_tree.Text = "تغییر کل";
                      
                    }
                    else if (tn.Level == 3)
                    {
                        // A tafseal lists its level-4 children; bt_new is disabled because the add
                        // branch of the menu handler does nothing for this level.
                        dg_Topics.DataSource = AllTafseal2(id).Tables[0];
                        bt_new.Enabled = false;
                        bt_new.Text = "----";
                        bt_edit_tree.Enabled = true;
                        bt_edit_tree.Text = "تغییر معبن";
                        
                    }
                    else
                    {
                        // A level-4 node only clears the grid; the buttons keep the state the
                        // previous selection gave them.
                        dg_Topics.DataSource = null;
                    }

                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 11227);
            }
        }

        private int ReadDefualtPathId(int st)
        {
            try
            {
                int id = -1;
                SqlConnection conec = new SqlConnection(mainclass.ConString());

                try
                {
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is in seconds, so this lets the query run for over four
                    // hours.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "userSettings";
                    cmd.Parameters.AddWithValue("@st", st);
                    id = Convert.ToInt32(cmd.ExecuteScalar());
                }


                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg (ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "userSettings", extention.setlenformsg(ex.Message), "17/18");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, ReadDefualtPathId()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return id;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 11227);
                return -1;
            }
        }

        /// <summary>
        /// Sets which context-menu items are enabled for the clicked node and shows the menu on a
        /// right-click. The items are addressed by index in the order the designer adds them: 0
        /// add, 1 edit, 2 delete, 3 change parent. The chosen item then acts on
        /// tv_Topics.SelectedNode, not on e.Node, and a right-click by itself does not change a
        /// TreeView's selection.
        /// </summary>
        private void tv_Topics_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode tn = new TreeNode();   /// new Node
            TreeNode parentNode = new TreeNode();  //get node parent
            try
            {
                // Every click, left or right, first restores the default: the first three items
                // enabled and change-parent disabled.
                cms_RightClick.Items[0].Enabled = true;
                cms_RightClick.Items[1].Enabled = true;
                cms_RightClick.Items[2].Enabled = true;
                cms_RightClick.Items[3].Enabled = false;
                if (e.Button == MouseButtons.Right)
                {
                    tn = e.Node;
                    // An account type can only get a new kol, so edit, delete and change-parent
                    // are turned off.
                    if (tn.Level == 0)
                    {
                        cms_RightClick.Items[1].Enabled = false;
                        cms_RightClick.Items[2].Enabled = false;
                        cms_RightClick.Items[3].Enabled = false;
                    }
                    else if (tn.Level == 4)
                    {
                        // Level-4 nodes get no menu at all; they are edited and deleted through
                        // bt_edit and bt_del.
                        return;
                    }
                    else if (tn.Level == 3)
                        cms_RightClick.Items[3].Enabled = true;
                
                    // The menu opens at the click point in tree coordinates. Change-parent is
                    // enabled only for a level-3 node here, while levels 1 and 2 reach that action
                    // only through bt_edit_tree.
                    cms_RightClick.Show(this.tv_Topics, e.Location);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 11188);
            }
        }

        #region function
        /// <summary>
        /// Returns true when the first row of the level's lock query has lockstut equal to 1. Each
        /// level uses its own procedure and selector: viewkol_sp 8, viewmoin_sp 8, viewtafseal_sp
        /// 39. Only levels 1 and 2 read the result, so a level-3 check runs its query and still
        /// returns false. Level 4 sets no procedure, so Fill throws, the inner catch logs it and
        /// false is returned. Any failure yields false, so this check alone never blocks a delete
        /// after an error.
        /// </summary>
        private bool CheckIfIsLocked(int deletedId, int level)
        {
            try
            {
                bool isLocked = false;
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();

                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    if (level == 1)
                    {
                        cmd.CommandText = "viewkol_sp";
                        cmd.Parameters.AddWithValue("@st", 8);
                    }
                    else if (level == 2)
                    {
                        cmd.CommandText = "viewmoin_sp";
                        cmd.Parameters.AddWithValue("@st", 8);
                    }
                    else if (level == 3)
                    {
                        cmd.CommandText = "viewtafseal_sp";
                        cmd.Parameters.AddWithValue("@st", 39);
                    }
                    // @id is added for every level, after the branch above has picked the
                    // procedure.
                    cmd.Parameters.AddWithValue("@id", deletedId);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(request);
                    DataTable dt = request.Tables[0];

                    if ((level == 1) || (level == 2))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // An empty result counts as unlocked.
                            if (Convert.ToInt32(dt.Rows[0]["lockstut"]) == 1)
                                isLocked = true;
                        }
                    }
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);                    
                    run_sp.set_exception_log(this.Name, "viewkol_sp/viewmoin_sp/viewtafseal_sp", extention.setlenformsg(ex.Message), "8/8/39");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, CheckIfIsLocked()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return isLocked;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5367);
                return false;
            }
        }

        private bool CheckForDelete(int deletedId, int level)
        {
            try
            {
                bool isValid = false;
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                DataSet request = new DataSet();

                try
                {
                    request.Clear();
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter co;
                    if (level == 1)
                    {
                        cmd.CommandText = "viewkol_sp";
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@id", deletedId);
                    }
                    else if (level == 2)
                    {
                        // Level 2 names its Id parameter @idmoin, while the other levels use @id.
                        cmd.CommandText = "viewmoin_sp";
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@idmoin", deletedId);
                    }
                    else if (level == 3)
                    {
                        cmd.CommandText = "viewtafseal_sp";
                        cmd.Parameters.AddWithValue("@st", 10);
                        cmd.Parameters.AddWithValue("@id", deletedId);
                        // @e is declared as an int output so the procedure can return a reason
                        // code; its value is readable once Fill has consumed and closed the
                        // result.
                        co = cmd.Parameters.AddWithValue("@e", 0);
                        co.Direction = ParameterDirection.Output;
                    }
                    else if (level == 4)
                    {
                        cmd.CommandText = "viewtafseal_sp";
                        cmd.Parameters.AddWithValue("@st", 56);
                        cmd.Parameters.AddWithValue("@id", deletedId);
                        co = cmd.Parameters.AddWithValue("@e", 0);
                        co.Direction = ParameterDirection.Output;
                    }


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(request);
                    DataTable dt = request.Tables[0];
                    // No rows counts as unused.
                    if (dt.Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dt.Rows[0]["c"]) > 0)
                        {
                            isValid = true;
                        }

                    }

                    // For a tafseal, a positive @e clears the usage result so that TafsealDelete
                    // reports the specific reason instead. Example: c = 5 and @e = 2 return false
                    // with tafsealDelError = 2, and TafsealDelete shows the message for case 2; c
                    // = 0 and @e = 0 return false and the delete goes ahead.
                    if (level == 3)
                    {
                        tafsealDelError = Convert.ToInt32(cmd.Parameters["@e"].Value);
                        if (tafsealDelError > 0)
                        {
                            isValid = false;
                        }
                    }
                    // For a tafseal child, any positive @e also blocks, through the generic
                    // message, since Tafseal2Delete has no per-code messages. Example: c = 0 and
                    // @e = 3 return true.
                    if (level == 4)
                    {
                        tafsealDelError = Convert.ToInt32(cmd.Parameters["@e"].Value);
                        if (tafsealDelError>0)
                        {
                            isValid = true;
                        }
                    }
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);                    
                    run_sp.set_exception_log(this.Name, "viewkol_sp/viewmoin_sp/viewtafseal_sp", extention.setlenformsg(ex.Message), "1/3/10");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, CheckForDelete()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }
                return isValid;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5367);
                return false;
            }
        }

        /// <summary>
        /// Deletes one kol after four gates in a fixed order: no live obdato below it, not locked,
        /// not used in documents, then the viewkol_sp selector-2 delete. Each failing gate shows
        /// its own message and returns. On success the tree is rebuilt with flag 1, which selects
        /// the parent account type because the kol is gone.
        /// </summary>
        private void KolDelete(int deletedKolId, int level)
        {
            try
            {
                // Counts obdato rows with stut = 0 whose idkol is this kol's Id; one is enough to
                // refuse the delete.
                int count = mainclass.Dcount("id", "obdato", "stut=0 and idkol=" + deletedKolId.ToString());

                if (count != 0)
                {
                    MessageBox.Show("این سر فصل دارای تعدادی سر فصل معین است و امکان حذف آن وجود ندارد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                    
                }

                // The lock check comes before the usage check, so a locked kol shows the lock
                // message even if documents also use it.
                if (CheckIfIsLocked(deletedKolId, level))
                {
                    MessageBox.Show("امکان حذف این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // CheckForDelete returns true when the kol is used in documents.
                if (CheckForDelete(deletedKolId, level))
                {
                    MessageBox.Show("اين سر فصل در تعدادي از اسناد استفاده شده است و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // isDone turns true only when ExecuteNonQuery returns without throwing, and it
                // alone picks the success or failure message below.
                bool isDone = false;
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                try
                {
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "viewkol_sp";
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@id", deletedKolId);
                    cmd.ExecuteNonQuery();
                    isDone = true;
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewkol_sp", extention.setlenformsg(ex.Message), "2");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, KolDelete()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }

                if (isDone == true)
                {
                    MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Flag 1 restores the selection to the deleted node's parent.
                    FillTreeView(0, 1);
                }
                else
                {
                    MessageBox.Show("حذف ناموفق", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5344);
            }

        }

        /// <summary>
        /// Same gate sequence as KolDelete for an obdato: children first, then lock, then usage,
        /// and the delete is viewmoin_sp selector 6. On success the parent kol is reselected.
        /// </summary>
        private void ObdatoDelete(int deletedId, int level)
        {
            try
            {
                // Here any tafseal whose stut is not 1 counts as a child, whereas KolDelete counts
                // only obdato rows with stut = 0.
                int count = mainclass.Dcount("id", "tafseal", "stut<>1 and idmoin=" + deletedId.ToString());

                if (count != 0)
                {
                    MessageBox.Show("این سر فصل دارای تعدادی سر فصل تفضیل است و امکان حذف آن وجود ندارد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                    
                }

                if (CheckIfIsLocked(deletedId, level))
                {
                    MessageBox.Show("امکان حذف این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (CheckForDelete(deletedId, level))
                {
                    MessageBox.Show("اين سر فصل در تعدادي از اسناد استفاده شده است و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                bool isDone = false;
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                try
                {
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The delete takes @id, while the usage check for this level passed the same
                    // Id as @idmoin.
                    cmd.CommandText = "viewmoin_sp";
                    cmd.Parameters.AddWithValue("@st", 6);
                    cmd.Parameters.AddWithValue("@id", deletedId);
                    cmd.ExecuteNonQuery();
                    isDone = true;
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(ex.Message), "6");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, ObdatoDelete()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }

                if (isDone == true)
                {
                    MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    FillTreeView(0, 1);
                }
                else
                {
                    MessageBox.Show("حذف ناموفق", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5344);
            }

        }

        /// <summary>
        /// Deletes a tafseal. No children are counted here, so any rule about level-4 children is
        /// left to the procedure. Lock and usage are checked first, and the usage check also sets
        /// tafsealDelError, which is read straight after; a nonzero code stops the delete with a
        /// message chosen by the switch. For level 3 the lock check returns false, so in practice
        /// the usage check and its reason code decide. The delete is viewtafseal_sp selector 11.
        /// </summary>
        private void TafsealDelete(int deletedId, int level)
          {
            try
            {
                if (CheckIfIsLocked(deletedId, level))
                {
                    MessageBox.Show("امکان حذف این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (CheckForDelete(deletedId, level))
                {
                    MessageBox.Show("اين سر فصل در تعدادي از اسناد استفاده شده است و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Codes 1 to 8, 10 and 11 each have a message naming where the tafseal is
                // referenced; any other nonzero code, such as 9, still stops the delete but shows
                // nothing.
                if (tafsealDelError != 0)
                {
                    switch (tafsealDelError)
                    {
                        case 1:
                            MessageBox.Show("اين سر فصل به عنوان کسر واضافه فاکتور فروش استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 2:
                            MessageBox.Show("از این سر فصل به عنوان هزینه حمل در خرید استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 3:
                            MessageBox.Show("از این سر فصل جهت عوارض و مالیات استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 4:
                            MessageBox.Show("از این سر فصل در سند غیر نقدی بستانکار استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 5:
                            MessageBox.Show("از این سر فصل در سند غیر نقدی بدهکار استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 6:
                            MessageBox.Show("از این سر فصل جهت حق الزحمه کالاهای مرجوعی استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 7:
                            MessageBox.Show("از این سر فصل جهت عوارض و مالیات خرید استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 8:
                            MessageBox.Show("از این سر فصل  جهت عوارض و مالیات فروش استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 10:
                            MessageBox.Show("این سر فصل جزء سرفصلهای اتوماتیک کالا است و امکان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        case 11:
                            MessageBox.Show("از این سر فصل در ارتباط ثبتهای اتوماتیک با سر فصلهای حسابداری استفاده است و امکان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                    }
                    // Returning here for every nonzero code keeps the delete from running even
                    // when no case matched.
                    return;
                }

                bool isDone = false;
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                try
                {
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.Parameters.AddWithValue("@st", 11);
                    cmd.Parameters.AddWithValue("@id", deletedId);
                    cmd.ExecuteNonQuery();
                    isDone = true;
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(ex.Message), "11");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, TafsealDelete()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }

                if (isDone == true)
                {
                    MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // As at the other levels, flag 1 reselects the parent, here the obdato.
                    FillTreeView(0, 1);
                }
                else
                {
                    MessageBox.Show("حذف ناموفق", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5344);
            }

        }

        private void Tafseal2Delete(int deletedId, int level)
        {
            try
            {
                if (CheckIfIsLocked(deletedId, level))
                {
                    MessageBox.Show("امکان حذف این سر فصل نمی باشد، زیرا سیستم از آن استفاده می کند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (CheckForDelete(deletedId, level))
                {
                    MessageBox.Show("اين سر فصل در تعدادي از اسناد استفاده شده است و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                bool isDone = false;
                SqlConnection conec = new SqlConnection(mainclass.ConString());
                try
                {
                    conec.Open();
                    SqlCommand cmd = conec.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.Parameters.AddWithValue("@st", 55);
                    cmd.Parameters.AddWithValue("@id", deletedId);
                    cmd.ExecuteNonQuery();
                    isDone = true;
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewtafseal_sp", extention.setlenformsg(ex.Message), "55");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, Tafseal2Delete()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    conec.Close();
                }

                if (isDone == true)
                {
                    MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    FillTreeView(0, 1);
                }
                else
                {
                    MessageBox.Show("حذف ناموفق", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5344);
            }

        }

        #endregion

        /// <summary>
        /// Dispatches on the clicked item's Name, so the designer names tsmi_Add, tsmi_Edit,
        /// tsmi_Delete and tsm_edit_obdato must stay as they are. Everything acts on
        /// tv_Topics.SelectedNode. parentNode also holds the selected node, not its parent. The
        /// bt_* buttons call this handler directly, so the cup checks here are the only gate on
        /// those paths too.
        /// </summary>
        private void cms_RightClick_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            TreeNode tn = new TreeNode();
            TreeNode parentNode = new TreeNode();
            // Both locals end up holding the current selection, and every branch below reads its
            // Level, so every path assumes a node is selected.
            tn = tv_Topics.SelectedNode;
            parentNode = tv_Topics.SelectedNode;
            string strToolMenuName = e.ClickedItem.Name;
            switch (strToolMenuName)
            {
                case "tsmi_Add":
                    {
                        //::::::::::::::::::::::: عنوانهاي سرفصل :::::::::::::::::::::::
                        //كل => Kol
                        //معين => Obdato
                        //تفصيل => Taf
                        //زيرشاخه => Zir
                        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
                        tn = tv_Topics.SelectedNode;
                        // Level 0 adds a kol under the account type, and level 1 adds a obdato under
                        // the kol. Both forms open modally with the selected Id and cmb_edit at 0.
                        if (tn.Level == 0)
                        {
                            // Adding needs cup(92) at level 0, 93 at level 1 and 94 at level 2; a
                            // level-3 or level-4 selection adds nothing.
                            if (!mainclass.cup(92))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            // frmKolCoding opens with groupId set to the type's Id and index 0 in
                            // cmb_edit, which the sibling forms also use for insert mode.
                            // ControlBox is turned off, so the dialog has no title-bar close
                            // button.
                            frmKolCoding frmKol = new frmKolCoding();
                            frmKol.groupId = Convert.ToInt32 (tn.Tag );
                            frmKol.cmb_edit.SelectedIndex = 0;
                            frmKol.Owner = this;
                            frmKol.ControlBox = false;
                            
                            // ShowDialog blocks until the form closes; nothing here rebuilds the
                            // tree afterwards.
                            frmKol.ShowDialog();
                        }
                        else if (tn.Level == 1)
                        {
                            if (!mainclass.cup(93))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            // Same pattern for a new obdato: kolId is the selected kol's Id.
                            frmObdatoCoding frmObdato = new frmObdatoCoding();
                            frmObdato.kolId = Convert.ToInt32(tn.Tag);
                            frmObdato.cmb_edit.SelectedIndex = 0;
                            frmObdato.Owner = this;
                            frmObdato.ControlBox = false;
                            frmObdato.ShowDialog();
                        }
                        else if (tn.Level == 2)
                        {
                            if (!mainclass.cup(94))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            // p is the selected obdato's Id, and k is the value run_sp.ckm returns
                            // for it, used only in the kol_fo test further down.
                            int p = Convert.ToInt32(tn.Tag );
                            int k = run_sp.ckm(p);
                            // The relation checks run in the order 2, 1, 4, 3, and the first that
                            // is true picks the form. A obdato matching none of them falls to the
                            // kol_fo test on the value from run_sp.ckm, and only after that to the
                            // plain tafseal form. Each special branch has its own cup code in
                            // addition to the 94 already checked.
                            if (run_sp.cod_obdato_relation(p, 2))
                            {
                                if (!mainclass.cup(41))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }

                                newbank bank1 = new newbank();

                                // These forms are opened without the selected obdato Id.
                                myclass.s.showf(bank1);
                            }
                            else if (run_sp.cod_obdato_relation(p, 1))
                            {
                                rpti.userset();
                                if (!mainclass.cup(153))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                newsandogh sandogh1 = new newsandogh();
                                myclass.s.showf(sandogh1);
                            }
                            else if (run_sp.cod_obdato_relation(p, 4))
                            {
                                rpti.userset();
                                if (!mainclass.cup(219))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                newhazine Hazine = new newhazine();
                                myclass.s.showf(Hazine);
                            }
                            else if (run_sp.cod_obdato_relation(p, 3))
                            {
                                rpti.userset();
                                if (!mainclass.cup(222))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                newdaramad Daramad = new newdaramad();
                                myclass.s.showf(Daramad);
                            }

                            else if (main.kol_fo(k) > 0)
                            {
                                // cup(42) guards the form opened through the kol_fo branch.
                                if (!mainclass.cup(42))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                newcast1 cast1 = new newcast1();
                                myclass.s.showf(cast1);
                            }
                            else
                            {
                                // The fallback repeats the cup(94) check made on entry to this
                                // level.
                                if (!mainclass.cup(94))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                frmTafsealCoding frmInsertTaf = new frmTafsealCoding();
                                // kolId comes from the parent node and obdatoId from the selected
                                // node, following the level layout.
                                frmInsertTaf.kolId = Convert.ToInt32(tn.Parent.Tag);
                                frmInsertTaf.obdatoId = Convert.ToInt32(tn.Tag);
                                frmInsertTaf.cmb_edit.SelectedIndex = 0;
                                frmInsertTaf.Owner = this;
                                frmInsertTaf.ControlBox = false;
                                
                                // Opened modally, like the kol and obdato insert forms.
                                frmInsertTaf.ShowDialog();

                            }
                        }
                        break;
                    }
                case "tsmi_Edit":
                    {
                        //::::::::::::::::::::::: عنوانهاي سرفصل :::::::::::::::::::::::
                        //كل => Kol
                        //معين => Obdato
                        //تفصيل => Taf
                        //زيرشاخه => Zir
                        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
                        tn = tv_Topics.SelectedNode;
                        // Editing opens each level's insert form with cmb_edit at index 1 and the
                        // row's Id plus its ancestors' Ids, found by walking Parent. Level 0 has
                        // no branch, and levels 3 and 4 make no cup check.
                        if (tn.Level == 1)
                        {
                            if (!mainclass.cup(1249))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }


                            frmKolCoding ed_frmKol = new frmKolCoding();

                            // groupId is the parent type's Id, and the kol's own Id is passed as
                            // the text of tb_idkoledit.
                            ed_frmKol.groupId = Convert.ToInt32(tn.Parent.Tag);
                            ed_frmKol.cmb_edit.SelectedIndex = 1;
                            ed_frmKol.tb_idkoledit.Text = tn.Tag.ToString();
                            // The edit forms open through myclass.s.showf rather than ShowDialog,
                            // and no Owner is set.
                            myclass.s.showf(ed_frmKol);


                        }
                        else if (tn.Level == 2)
                        {

                            if (!mainclass.cup(1230))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            {
                                frmObdatoCoding frmObdato = new frmObdatoCoding();
                                // kolId is the parent kol's Id, and selectedObdatoId is the edited
                                // obdato's.
                                frmObdato.kolId = Convert.ToInt32(tn.Parent.Tag);
                                frmObdato.cmb_edit.SelectedIndex = 1;
                                frmObdato.selectedObdatoId = Convert.ToInt32(tn.Tag);
                                myclass.s.showf(frmObdato);
                            }
                        }
                        else if (tn.Level == 3)
                        {

                            {
                                frmTafsealCoding ed_frmInsertTaf = new frmTafsealCoding();
                                // Two Parent steps up reach the kol, and one reaches the obdato.
                                ed_frmInsertTaf.kolId = Convert.ToInt32(tn.Parent.Parent.Tag);
                                ed_frmInsertTaf.obdatoId = Convert.ToInt32(tn.Parent.Tag);
                                ed_frmInsertTaf.cmb_edit.SelectedIndex = 1;
                                ed_frmInsertTaf.selectedTafsealId = Convert.ToInt32(tn.Tag);

                                myclass.s.showf(ed_frmInsertTaf);
                            }
                        }
                        else if (tn.Level == 4)
                        {
                            {
                                new_taf2 f = new new_taf2();
                                // Three Parent steps reach the kol, two the obdato and one the
                                // tafseal. The child's Id and caption go into the form's text
                                // boxes, and the tafseal Id is stored as a decimal.
                                f.kolId = Convert.ToInt32(tn.Parent.Parent.Parent.Tag);
                                f.obdatoId = Convert.ToInt32(tn.Parent.Parent.Tag);
                                f.selectedTafsealId =(decimal) Convert.ToInt32(tn.Parent.Tag);
                                f.idtaf2.Text = tn.Tag.ToString();
                                f.tb_sharh.Text = tn.Text.ToString();
                                f.cmb_edit.SelectedIndex = 1;
                                myclass.s.showf(f);
                            }
                        }
                        break;
                    }
                case "tsmi_Delete":
                    {
                        //::::::::::::::::::::::: عنوانهاي سرفصل :::::::::::::::::::::::
                        //كل => Kol
                        //معين => Obdato
                        //تفصيل => Taf
                        //زيرشاخه => Zir
                        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
                        tn = tv_Topics.SelectedNode;
                        // Delete reuses the add codes for each level: 92 for kol, 93 for obdato, 94
                        // for tafseal. Levels 1 to 3 ask for confirmation first. Level 4 goes
                        // straight to Tafseal2Delete, and level 0 does nothing.
                        if (tn.Level == 1)
                        {
                            if (!mainclass.cup(92))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            // The question names the node, and only a Yes answer lets the delete
                            // run.
                            DialogResult result = MessageBox.Show("آيا مي خواهيد سرفصل " + tn.Text + " حذف شود", "نرم افزار حسابداري صبا",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // The selection is read again after the modal question, before its Id
                            // is taken.
                            tn = tv_Topics.SelectedNode;
                            if (result == DialogResult.Yes) KolDelete(Convert.ToInt32(tn.Tag), 1);
                        }
                        else if (tn.Level == 2)
                        {
                            if (!mainclass.cup(93))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            // The question therefore names the obdato that is about to be deleted.
                            DialogResult result = MessageBox.Show("آيا مي خواهيد سرفصل " + parentNode.Text + " حذف شود", "نرم افزار حسابداري صبا",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tn = tv_Topics.SelectedNode;
                            if (result == DialogResult.Yes)
                                ObdatoDelete(Convert.ToInt32(tn.Tag), 2);
                        }
                        else if (tn.Level == 3)
                        {
                            if (!mainclass.cup(94))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            DialogResult result = MessageBox.Show("آيا مي خواهيد سرفصل " + parentNode.Text + " حذف شود", "نرم افزار حسابداري صبا",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tn = tv_Topics.SelectedNode;
                            if (result == DialogResult.Yes) TafsealDelete(Convert.ToInt32(tn.Tag), 3);
                        }
                        else if (tn.Level == 4)
                        {
                            // No cup check is made for level 4, so Tafseal2Delete's own checks are
                            // the only guards on this path.
                            Tafseal2Delete(Convert.ToInt32(tn.Tag), 4);
                        }
                        break;
                    }
                   

              case "tsm_edit_obdato":
                {
                    // Change-parent by level: edit_group for a kol, edit_kol for a obdato, edit_obdato
                    // for a tafseal. The captions set in tv_Topics_AfterSelect follow the same
                    // mapping.
                    if (tn.Level == 1)
                    {
                        // edit_group makes its own cup(1249) check.
                        edit_group();

                    }
                    else if (tn.Level == 2)
                    {
                        // Level 2 is checked for cup(1249) here and again inside edit_kol; on
                        // refusal the message shows and the switch breaks.
                        if (!mainclass.cup(1249))
                        {
                            MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else edit_kol();
                    }
                    else if (tn.Level == 3)
                    {
                        // Level 3 is checked for cup(1230) here and again inside edit_obdato.
                        if (!mainclass.cup(1230))
                        {
                            MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        edit_obdato();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Opens obdato_change for the selected node's Id. The tree is rebuilt, keeping the
        /// selection, only when the dialog returns OK.
        /// </summary>
        private void edit_obdato()
        {
            TreeNode tn = new TreeNode();
            TreeNode parentNode = new TreeNode();
            tn = tv_Topics.SelectedNode;
            parentNode = tv_Topics.SelectedNode;
            int p = Convert.ToInt32(parentNode.Tag);
            if (!mainclass.cup(1230))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            obdato_change obdato = new obdato_change(p);
            obdato.ShowDialog();

            if (obdato.DialogResult == DialogResult.OK)
            {
                this.FillTreeView(0,0);
            }
        }
        /// <summary>
        /// Opens kol_change for the selected obdato's Id behind a cup(1249) check, and rebuilds the
        /// tree, keeping the selection, only when the dialog returns OK.
        /// </summary>
        private void edit_kol()
        {
            TreeNode tn = new TreeNode();
            TreeNode parentNode = new TreeNode();
            tn = tv_Topics.SelectedNode;
            parentNode = tv_Topics.SelectedNode;
            int p = Convert.ToInt32(parentNode.Tag);
            if (!mainclass.cup(1249))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            kol_change kol = new kol_change(p);
            kol.ShowDialog();

            if (kol.DialogResult == DialogResult.OK)
            {
                this.FillTreeView(0 , 0 );
            }
        }
        /// <summary>
        /// Opens group_change for the selected kol's Id behind a cup(1249) check, and rebuilds the
        /// tree, keeping the selection, only when the dialog returns OK.
        /// </summary>
        private void edit_group()
        {
            TreeNode tn = new TreeNode();
            TreeNode parentNode = new TreeNode();
            tn = tv_Topics.SelectedNode;
            parentNode = tv_Topics.SelectedNode;
            int p = Convert.ToInt32(parentNode.Tag);
            if (!mainclass.cup(1249))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            group_change group = new group_change(p);
            group.ShowDialog();

            if (group.DialogResult == DialogResult.OK)
            {
                this.FillTreeView(0, 0);
            }
        }
        private void frmAccountingCoding_Shown(object sender, EventArgs e)
        {
         
        }

        private void tbc_AccCoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_forms();
        }

        private void load_forms()
        {
            
        }

        private void tsmi_Add_Click(object sender, EventArgs e)
        {
            
        }

        private void tbp_Level5_Enter(object sender, EventArgs e)
        {

        }

        private void tsm_edit_obdato_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Full rebuild with st_kala 0 and the selection kept; it also replaces a tree filtered by
        /// FillTreeView_search with the complete one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
       {
          this.  FillTreeView (0 ,0 );
       }

        /// <summary>
        /// Passes the selected tafseal's Id as the first viewSarfasl argument, named kolid here,
        /// and 0 as the second.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int kolid;
            int moinid = 0;
            // tv_Topics_AfterSelect enables button2 only after a level-3 node is selected, which
            // is what makes this Tag a tafseal Id.
            kolid = Convert.ToInt32(tv_Topics.SelectedNode.Tag);

            viewSarfasl v = new viewSarfasl(kolid, moinid);
            myclass.s.showf(v);
        }

        private void cms_RightClick_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {

        }

        /// <summary>
        /// Saves the form's settings before it closes; FormClosed then calls frm_close.
        /// </summary>
        private void frmAccountingCoding_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting (this );
        }

        /// <summary>
        /// Rebuilds with st_kala 1, the only value other than 0 that reaches the level-3 query, and
        /// keeps the selection.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.FillTreeView(1, 0);
        }

        private void frmAccountingCoding_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Opens frm_re_coding behind cup(1248); the refusal here is a plain MessageBox without the
        /// right-to-left options used elsewhere.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1248))
            { MessageBox.Show("شما مجوز ورود به این بخش را ندارید"); return; }

            frm_re_coding f= new frm_re_coding();
            myclass.s.showf(f);
        }

        /// <summary>
        /// bt_new, bt_edit, bt_del and bt_edit_tree each focus the tree and then call
        /// cms_RightClick_ItemClicked with a synthetic event for one menu item, chosen by index in
        /// the designer order: 0 add, 1 edit, 2 delete, 3 change parent. The handler never looks at
        /// Enabled, so the states set in tv_Topics_NodeMouseClick do not limit these buttons.
        /// </summary>
        private void bt_new_Click(object sender, EventArgs e)
        {
            tv_Topics.Focus();
            ToolStripItem g = cms_RightClick.Items[0];//new
            ToolStripItemClickedEventArgs d = new ToolStripItemClickedEventArgs(g);
            this.cms_RightClick_ItemClicked(sender, d);
        }

        private void bt_edit_Click(object sender, EventArgs e)
        {
            tv_Topics.Focus();
            ToolStripItem g = cms_RightClick.Items[1];//edit
            ToolStripItemClickedEventArgs d = new ToolStripItemClickedEventArgs(g);
            this.cms_RightClick_ItemClicked(sender, d);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            tv_Topics.Focus();
            ToolStripItem g = cms_RightClick.Items[2];//del
            ToolStripItemClickedEventArgs d = new ToolStripItemClickedEventArgs(g);
            this.cms_RightClick_ItemClicked(sender, d);
        }

        private void bt_edit_tree_Click(object sender, EventArgs e)
        {
            tv_Topics.Focus();
            // Index 3 is tsm_edit_obdato, which the designer creates disabled; the call still
            // reaches its branch.
            ToolStripItem g = cms_RightClick.Items[3];
            ToolStripItemClickedEventArgs d = new ToolStripItemClickedEventArgs(g);
            this.cms_RightClick_ItemClicked(sender, d);
        }

        /// <summary>
        /// Saves the level5 title in the mode cmb_edit_level5 holds. Insert calls run_sp.level5_ins
        /// and refreshes only when it returns true. Edit updates the grid's current row with a
        /// parameterized statement and always refreshes. The text is checked after trimming but
        /// stored as typed.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(124))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (string.IsNullOrEmpty (tb_level5_nam.Text.Trim ()))
            {
                MessageBox.Show("لطفا عنوان سطح پنجم را وارد کنید");
                tb_level5_nam.Focus();
                return;
            }
            string nam = tb_level5_nam.Text;
            
            if (cmb_edit_level5.SelectedIndex == 0)
            {
                if (run_sp.level5_ins(nam))
                { refresh_dg_level5(); };
            }
            //کوئری در حالت ویرایش
            else if (cmb_edit_level5.SelectedIndex == 1)
            {
                // In edit mode the row to change is the grid's current row, which
                // dg_l5frmlevel5_DoubleClick fixed in place by disabling the grid.
                if (dg_l5frmlevel5.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_l5frmlevel5.GetRow().Cells["id"].Value);

                    SqlConnection conec = new SqlConnection(mainclass.ConString());
                    try
                    {
                        conec.Open();
                        SqlCommand cmd = conec.CreateCommand();
                        cmd.CommandText = "update dbo.level5 set levelnam=@nam where id=@id";
                        cmd.Parameters.AddWithValue("@nam", nam);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    finally
                    {
                        conec.Close();
                    }
                    refresh_dg_level5();
                }
                // After an edit the page goes back to insert mode, the save caption is reset from
                // the combo's item text, and the grid, disabled by the double-click, is enabled
                // again.
                cmb_edit_level5.SelectedIndex = 0;
                bt_sabt_level5.Text = cmb_edit_level5.SelectedItem.Text;
                dg_l5frmlevel5.Enabled = true;
            }
            // The textbox is cleared after either mode, including an insert that run_sp.level5_ins
            // reported as not done.
            tb_level5_nam.Clear();
        }

        /// <summary>
        /// Soft-deletes the current level5 row by setting stut to 1, then marks the bound cell and
        /// removes the row from the grid without a reload. Row below 0 means there is no current
        /// row.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dg_l5frmlevel5.Row < 0) return;
            DialogResult result = MessageBox.Show("آيا از حذف " + dg_l5frmlevel5.GetRow().Cells["nam"].Value.ToString() + " مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result == DialogResult.Yes)
            {
                {
                    int id = Convert.ToInt32(dg_l5frmlevel5.GetRow().Cells["id"].Value);
                    // The Id is an int, converted to text inside the statement.
                    mainclass.runsql("update dbo.level5"
                       + " set stut=1 where id=" + id.ToString());
                    dg_l5frmlevel5.GetRow().Cells["stut"].Value = 1;
                    // CurrentRow.Delete removes the row from the bound table so it disappears at
                    // once; refresh_dg_level5 would leave it out too, since it loads only stut =
                    // 0.
                    dg_l5frmlevel5.CurrentRow.Delete();
                }
            }
        }

        /// <summary>
        /// Same flow as bt_sabt_Click for level6, guarded by cup(125), inserting through
        /// run_sp.level6_ins and updating dbo.level6 in edit mode.
        /// </summary>
        private void bt_sabt_l6_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(125)) { 
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; 
            
            }
            if (string.IsNullOrEmpty(tb_level6_nam.Text.Trim()))
            {
                MessageBox.Show("لطفا عنوان سطح ششم را وارد کنید");
                tb_level6_nam.Focus();
                return;
            }
            string nam = tb_level6_nam.Text;

            if (cmb_edit_level6.SelectedIndex == 0)
            {
                if (run_sp.level6_ins(nam))
                { refresh_dg_level6(); };
            }
            //کوئری در حالت ویرایش
            else if (cmb_edit_level6.SelectedIndex == 1)
            {
                if (dg_l6frmlevel6.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_l6frmlevel6.GetRow().Cells["id"].Value );

                    SqlConnection conec = new SqlConnection(mainclass.ConString());
                    try
                    {
                        conec.Open();
                        SqlCommand cmd = conec.CreateCommand();
                        cmd.CommandText = "update dbo.level6 set levelnam=@nam where id=@id";
                        cmd.Parameters.AddWithValue("@nam", nam);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    finally
                    {
                        conec.Close();
                    }
                    refresh_dg_level6();
                }
                cmb_edit_level6.SelectedIndex = 0;
                // The caption comes from the combo's Text here, while the level5 page uses
                // SelectedItem.Text.
                bt_sabt_l6.Text = cmb_edit_level6.Text;
                dg_l6frmlevel6.Enabled = true;
            }
            tb_level6_nam.Clear();
        }

        /// <summary>
        /// Soft-deletes the current level6 row the same way as the level5 delete, with an extra
        /// RowCount check after the question.
        /// </summary>
        private void btn_del_Click_1(object sender, EventArgs e)
        {
            if (dg_l6frmlevel6.Row < 0) return;
            DialogResult result = MessageBox.Show("آیا از حذف " + dg_l6frmlevel6.GetRow().Cells["nam"].Value.ToString() + " مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result == DialogResult.Yes)
            {
                if (dg_l6frmlevel6.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_l6frmlevel6.GetRow().Cells["id"].Value);
                    mainclass.runsql("update dbo.level6 set stut=1 where id=" + id.ToString());
                    dg_l6frmlevel6.GetRow().Cells["stut"].Value = 1;
                    dg_l6frmlevel6.CurrentRow.Delete();
                }
            }
        }

        /// <summary>
        /// Prepares the level6 tab like load_level5, hiding the editing controls when cup(125) is
        /// false; the combo is put in insert mode only if it has items.
        /// </summary>
        private void load_level6()
        {

            if (!mainclass.cup(125))
            {
                bt_sabt_l6.Visible = false;
                tb_level6_nam.Visible = false;
                dg_l6frmlevel6.Visible = false;
                btn_del_l6.Visible = false;
            }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_l6frmlevel6.LoadComponentSettings();
            }



            if (cmb_edit_level6.Items.Count > 0) cmb_edit_level6.SelectedIndex = 0;
            refresh_dg_level6();
        }

        /// <summary>
        /// Loads only level6 rows with stut = 0.
        /// </summary>
        public void refresh_dg_level6()
        {
            DataSet ds = mainclass.selsql("select * from level6 where stut=0");
            dg_l6frmlevel6.DataSource = ds.Tables[0];

        }

        /// <summary>
        /// A right-click opens the grid-settings form for the level6 grid.
        /// </summary>
        private void dg_l6frmlevel6_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting g = new frmgridxsetting(this.dg_l6frmlevel6);
                g.Show();
            }
        }

        /// <summary>
        /// Pause clears the grid's sort order. Enter is suppressed so the grid does not act on it,
        /// and then works as a double-click that starts editing the current row.
        /// </summary>
        private void dg_l6frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_l6frmlevel6);

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_l6frmlevel6_DoubleClick(sender, e);
            }


        }

        /// <summary>
        /// Starts editing the current level6 row: the grid is disabled so the row cannot change,
        /// the name is copied into the textbox, the mode flag goes to 1, the save caption follows
        /// it, and the caret goes to the end. Only the edit branch of bt_sabt_l6_Click enables the
        /// grid again.
        /// </summary>
        private void dg_l6frmlevel6_DoubleClick(object sender, EventArgs e)
        {
            dg_l6frmlevel6.Enabled = false;
            if (dg_l6frmlevel6.RowCount > 0)
            {
                tb_level6_nam.Text = dg_l6frmlevel6.GetRow().Cells["nam"].Value.ToString();

            }
            if (cmb_edit_level6.Items.Count > 0)
            {
                cmb_edit_level6.SelectedIndex = 1;
            }

            bt_sabt_l6.Text = cmb_edit_level6.Text;

            tb_level6_nam.Focus();
            tb_level6_nam.SelectionStart = tb_level6_nam.Text.Length;
        }

        /// <summary>
        /// A right-click opens the grid-settings form for the level5 grid.
        /// </summary>
        private void dg_l5frmlevel5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting g = new frmgridxsetting(this.dg_l5frmlevel5);
                g.Show();
            }
        }

        /// <summary>
        /// Pause clears the sort order. Enter is suppressed and does what
        /// dg_l5frmlevel5_DoubleClick does, except that the grid stays enabled.
        /// </summary>
        private void dg_l5frmlevel5_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_l5frmlevel5);

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (dg_l5frmlevel5.RowCount > 0)
                {
                    tb_level5_nam.Text = dg_l5frmlevel5.GetRow().Cells["nam"].Value.ToString();
                }
                
                if (cmb_edit_level5.Items.Count > 0)
                {
                    cmb_edit_level5.SelectedIndex = 1;
                }

                bt_sabt_level5.Text = cmb_edit_level5.SelectedItem.Text;

                tb_level5_nam.Focus();
                tb_level5_nam.SelectionStart = tb_level5_nam.Text.Length;

            }
        }

        /// <summary>
        /// Starts editing the current level5 row the same way as the level6 double-click: grid
        /// disabled, name copied, edit mode set, caption updated and caret at the end.
        /// </summary>
        private void dg_l5frmlevel5_DoubleClick(object sender, EventArgs e)
        {
            dg_l5frmlevel5.Enabled = false;
            if (dg_l5frmlevel5.RowCount > 0)
                tb_level5_nam.Text = dg_l5frmlevel5.GetRow().Cells["nam"].Value.ToString();
            if (cmb_edit_level6.Items.Count >= 0) cmb_edit_level5.SelectedIndex = 1;
            bt_sabt_level5.Text = cmb_edit_level5.SelectedItem.Text;
            tb_level5_nam.Focus();
            tb_level5_nam.SelectionStart = tb_level5_nam.Text.Length;
            
        }

        
        /// <summary>
        /// Adds a tafseal group in two calls to taf_group_sp on one command. Selector 1 looks the
        /// trimmed name up, and any returned row means a duplicate; otherwise selector 2 inserts
        /// it. Exceptions in both calls are swallowed without a message. Afterwards the combo is
        /// reloaded with no group selected, and the list is rebuilt.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_new.Text.Trim()))
            {
                MessageBox.Show("لطفا نام را وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataSet das = new DataSet();
            SqlConnection ccon = new SqlConnection(mainclass.ConString());
            SqlCommand cc1 = new SqlCommand();
            try
            {
                cc1.Connection = ccon;
                ccon.Open();
                cc1.CommandType = CommandType.StoredProcedure;
                cc1.CommandText = "taf_group_sp";
                cc1.Parameters.AddWithValue("@st", 1);
                cc1.Parameters.AddWithValue("@nam", tb_new.Text.Trim());
                SqlDataAdapter da6 = new SqlDataAdapter(cc1);
                da6.Fill(das);
            }
            catch (Exception ex)
            {


            }
            finally
            {

                ccon.Close();
            }
            // Any row from selector 1 counts as a duplicate, and the insert is not attempted.
            if (das.Tables[0].Rows.Count != 0)
            {
                MessageBox.Show("این نام تکراری است", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {

                // The command is reused, so its parameters are cleared before the second call; a
                // SqlConnection can be opened again after Close.
                cc1.Parameters.Clear();
                cc1.Connection = ccon;
                ccon.Open();
                cc1.CommandType = CommandType.StoredProcedure;
                cc1.CommandText = "taf_group_sp";
                cc1.Parameters.AddWithValue("@st", 2);
                cc1.Parameters.AddWithValue("@nam", tb_new.Text.Trim());
                cc1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {


            }
            finally
            {

                ccon.Close();
            }

            tb_new.Text = "";
            // Setting DataSource to null before Select_taf_group lets the combo be rebound with
            // the new group included.
            comboBox1.DataSource = null;
            comboBox1.Refresh();
            b.Select_taf_group(comboBox1);
            comboBox1.SelectedIndex = -1;

            re_create_list();
            MessageBox.Show("نام گروه جدید ثبت شد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            return;
        }

        /// <summary>
        /// Runs selector 3 of taf_group_sp for the group in comboBox1, then reloads the list with
        /// refresh_list. The call reads no rows and errors are swallowed, so the reload happens
        /// either way.
        /// </summary>
        private void re_create_list()
        {
            // A null SelectedValue becomes 0 through Convert.ToInt32.
            int id_group = Convert.ToInt32(comboBox1.SelectedValue);

            DataSet das = new DataSet();
            SqlConnection ccon = new SqlConnection(mainclass.ConString());
            SqlCommand cc1 = new SqlCommand();
            try
            {
                cc1.Parameters.Clear();
                cc1.Connection = ccon;
                ccon.Open();
                cc1.CommandType = CommandType.StoredProcedure;
                cc1.CommandText = "taf_group_sp";
                cc1.Parameters.AddWithValue("@st", 3);
                cc1.Parameters.AddWithValue("@id_group", id_group);
                cc1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            finally
            {

                ccon.Close();
            }
            refresh_list();
            return;
        }

        /// <summary>
        /// Loads the tafseal list for the group tab through selector 4, filtered by sstr, and binds
        /// the grid to Tables[0] of whatever came back.
        /// </summary>
        private void refresh_list()
        {
            DataSet das = new DataSet();
            SqlConnection ccon = new SqlConnection(mainclass.ConString());
            SqlCommand cc1 = new SqlCommand();
            // Example: after typing a and b, sstr is "ab" and the pattern is "%ab%"; before any
            // key it is "%%".
            string ksstr = "%" + sstr + "%";
            try
            {
                cc1.Parameters.Clear();
                cc1.Connection = ccon;
                ccon.Open();
                cc1.CommandType = CommandType.StoredProcedure;
                cc1.CommandText = "taf_group_sp";
                cc1.Parameters.AddWithValue("@st", 4);
                cc1.Parameters.AddWithValue("@sstr", ksstr);
                SqlDataAdapter da6 = new SqlDataAdapter(cc1);
                da6.Fill(das);
            }
            catch (Exception ex)
            {
            }
            finally
            {

                ccon.Close();
            }
            dg_s_taf.DataSource = das.Tables[0];
            return;

        }

        /// <summary>
        /// Renames the group chosen in comboBox1 to the trimmed text through selector 6 of
        /// taf_group_sp. It returns early on an empty name or an Id of -1, and database errors are
        /// swallowed. Afterwards the combo is reloaded, the same index is selected again, the list
        /// is rebuilt and a done message is shown.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            tb_edit_nam.Text = tb_edit_nam.Text.Trim();
            if (string.IsNullOrEmpty(tb_edit_nam.Text)) return;
            // The Id of the selected group; a value of -1 returns without writing.
            int id = Convert.ToInt32 (comboBox1.SelectedValue);
            if (id == -1)
            { return; }
            DataSet das = new DataSet();
            SqlConnection ccon = new SqlConnection(mainclass.ConString());
            SqlCommand cc1 = new SqlCommand();
            try
            {
                cc1.Connection = ccon;
                ccon.Open();
                cc1.CommandType = CommandType.StoredProcedure;
                cc1.CommandText = "taf_group_sp";
                cc1.Parameters.AddWithValue("@st", 6);
                cc1.Parameters.AddWithValue("@nam", tb_edit_nam.Text.Trim());
                cc1.Parameters.AddWithValue("@id", id);
                cc1.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
            }
            catch (Exception ex)
            {
            }
            finally
            {
                ccon.Close();
            }
            // The index is kept rather than the Id, so the same group is reselected only as long
            // as the reload returns the groups in the same order.
            int slc = comboBox1.SelectedIndex;
            tb_edit_nam.Text = "";
            comboBox1.DataSource = null;
            comboBox1.Refresh();
            b.Select_taf_group(comboBox1);
            comboBox1.SelectedIndex = slc;
            re_create_list();
            MessageBox.Show("انجام شد", "حسابداری صبا");
            return;
        }

        /// <summary>
        /// Writes one row's membership in the selected group straight away, through selector 5 of
        /// taf_group_sp, each time a cell value changes. It needs rows, a current row and a
        /// selected group.
        /// </summary>
        private void dg_s_taf_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

            if (dg_s_taf.RowCount == 0) return;
            if (dg_s_taf.Row < 0) return;
            if (comboBox1.SelectedIndex < 0) return;
            int id = Convert.ToInt32 (dg_s_taf.GetRow().Cells["id"].Value );
            int id_group = Convert.ToInt32 (comboBox1.SelectedValue);
            int sel = 0;
            // sel becomes 1 for any positive value in the sel cell; a checked box converts to 1
            // and an unchecked one to 0.
            if (Convert.ToInt32(dg_s_taf.GetValue("sel")) > 0)
            {
                sel = 1;
            }

            SqlConnection ccon = new SqlConnection(mainclass.ConString());
            SqlCommand cc1 = new SqlCommand();
            try
            {
                cc1.Connection = ccon;
                ccon.Open();
                cc1.CommandType = CommandType.StoredProcedure;
                cc1.CommandText = "taf_group_sp";
                cc1.Parameters.AddWithValue("@st", 5);
                cc1.Parameters.AddWithValue("@id", id);
                cc1.Parameters.AddWithValue("@sel", sel);
                cc1.Parameters.AddWithValue("@id_group", id_group);
                cc1.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Unlike the other group-tab calls, failures here are shown to the user.
                MessageBox.Show(ex.Message);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

                ccon.Close();
            }
        }

        /// <summary>
        /// The Left arrow clears the typed search and reloads the full list; it is the only way
        /// sstr gets shorter.
        /// </summary>
        private void dg_s_taf_KeyDown(object sender, KeyEventArgs e)
        {
            Keys kc = e.KeyCode;
            if (kc == Keys.Left)
            {
                sstr = "";
                refresh_list();
            }
        }

        /// <summary>
        /// Each accepted character is appended to sstr and the list is queried again, so the filter
        /// narrows with every key.
        /// </summary>
        private void dg_s_taf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted codes are 65 to 90, 97 to 122, 128 to 254, 1515 to 1740, and 40 to 57
            // except 47. && binds tighter than ||, so the 47 exclusion applies only to the last
            // range. Example: 'a' (97) is added, '/' (47) is not, and Backspace (8) is ignored.
            if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741)
                 || ((e.KeyChar > 39 && e.KeyChar < 58))  && (e.KeyChar != 47)) 
            {
                sstr += e.KeyChar;
                refresh_list();
            }
        }

        private void dg_s_taf_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting g = new frmgridxsetting(this.dg_s_taf);
                g.Show();
            }
        }

        /// <summary>
        /// Fills comboBox1 with the groups and restores the group grid's saved layout when grid
        /// settings are on.
        /// </summary>
        private void load_tafseal_group()
        {
           
            b.Select_taf_group(comboBox1);

            if (globalvarable.grid_setting)
            {
                dg_s_taf.LoadComponentSettings();
            }
        }

        /// <summary>
        /// Shows the type, kol and obdato above the selected tafseal, using a lookup with selector 4
        /// and the row Id. The labels are blanked first, so nothing stale stays on screen when no
        /// row comes back.
        /// </summary>
        private void dg_s_taf_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_s_taf.Row < 0) return;
            long id =0;
            DataSet  ds=new DataSet();
            id = Convert.ToInt64 ( dg_s_taf.GetRow().Cells["id"].Value);
            ds=b.coding_search(4, id);
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            lbl_type.Text = "";
          

             if (ds.Tables.Count == 0) return;
               if (ds.Tables[0].Rows.Count == 0) return;
               lbl_type.Text = ds.Tables[0].Rows[0]["sharh_type"].ToString();
               lbl_kol.Text = ds.Tables[0].Rows[0]["sharh_kol"].ToString();
               lbl_obdato.Text = ds.Tables[0].Rows[0]["sharh_obdato"].ToString();
               ds.Dispose();

        }

        /// <summary>
        /// Every change of group runs selector 3 and reloads the list.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            re_create_list();
        }

        /// <summary>
        /// Enter and Leave both pass the combo to myclass.s.enter.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Prints the chart of accounts: loads the rows from selector 6 of SP_AccountingCoding,
        /// fills the title and date fields of print_coding.mrt, registers the rows as report data
        /// and either prints or opens a print dialog. Data-load errors are swallowed, while report
        /// errors are shown and logged.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            DataSet request = new DataSet();
            SqlConnection conec = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {

                cmd.Connection = conec;
                conec.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountingCoding";
                cmd.Parameters.AddWithValue("@st", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(request);

            }
            catch (System.Data.SqlClient.SqlException s)
            {
            }
            catch (Exception w)
            {
            }
         
            string title1 = "", title2 = "";
            string modat;
            // The printed date is mainclass.ShamsiDateNow's text, used as it comes back.
            modat = mainclass.ShamsiDateNow();
            RptClass rep = new RptClass();
            DataTable dt = rep.Get_title(); 
            DataTable dt2 = request.Tables[0];
            // Titles come from the first row of RptClass.Get_title and stay empty when it has no
            // rows.
            if (dt.Rows.Count>0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }
         
            try
            {
                // The report file must exist in the reports folder; without it a message is shown
                // and nothing prints.
                if (!objstimal.isReportExists("print_coding.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست print_coding.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                Stimulsoft.Report.StiReport r = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "print_coding.mrt";
                r.Load(path);

                // Components are matched by name, so the text fields in print_coding.mrt must be
                // named txt_title1, txt_title2 and txt_date for these values to appear.
                foreach (Stimulsoft.Report.Components.StiComponent dataObject in r.GetComponents())
                {
                    if (dataObject.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)dataObject).Text = title1;
                    else if (dataObject.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)dataObject).Text = title2;
                    else if (dataObject.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)dataObject).Text = modat;
                    
                }
                // RegData registers the table so the report's data bands can read it.
                r.RegData(dt2);

                printer_Option.Set_Stimuls_printer_Option1(r);
                // A Shift press since the last print sends the report to frm_PrintDialog instead,
                // and resets the flag.
                if (this.shiftState == 1)
                {
                    this.shiftState = 0;
                    frm_PrintDialog frmp1 = new frm_PrintDialog ( r );
                    myclass.s.showf(frmp1);
                    return;
                }
                else
                {
                    // Otherwise it prints without the printer dialog only when
                    // printer_Option.IPC() is positive; any other value leaves the report
                    // unprinted.
                    if (printer_Option.IPC() > 0)
                    {
                        r.PrinterSettings.ShowDialog = false;
                        r.Print();

                    }

                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", extention.setlenformsg(ex1.Message), "");
            }
        }

        /// <summary>
        /// Modifiers must equal Shift alone, so Ctrl+Shift or Alt+Shift do not set the flag. The
        /// value stays 1 until uiButton4_Click consumes it.
        /// </summary>
        private void frmAccountingCoding_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Shift)
            {
                this.shiftState = 1;
                return;
            }
        }

        /// <summary>
        /// Keeps the tab control 30 pixels narrower and 130 shorter than the form; for example, an
        /// 820 by 640 form gives 790 by 510.
        /// </summary>
        private void frmAccountingCoding_Resize(object sender, EventArgs e)
        {
            tbc_AccCoding.Width = this.Width - 30;
            tbc_AccCoding.Height = this.Height - 130;
        }

        /// <summary>
        /// Rebuilds the tree filtered by the text in tb_search.
        /// </summary>
        private void uiButton5_Click(object sender, EventArgs e)
        {

            FillTreeView_search();
        }
        /// <summary>
        /// Rebuilds the tree like FillTreeView, but every level from types to tafseals uses the
        /// search selectors with the trimmed text from tb_search, while the level-4 children come
        /// from AllTafseal2 unfiltered. No selection is restored. An empty box sends an empty
        /// string.
        /// </summary>
        public void FillTreeView_search()
        {

            TreeNode tn = new TreeNode();     //تريي نود براي جستجو
            
            // This local hides the sstr field, which stays the group tab's search text.
            string sstr = tb_search.Text.Trim();
            tv_Topics.Nodes.Clear();
            TreeNode tn2;
            DataTable dt = AllKolType_search(sstr).Tables[0];
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                tn2 = new TreeNode();          //سطح صفر
                tn2.ForeColor = Color.Black;
                tn2.Text = dt.Rows[k]["Title"].ToString();
                tn2.Tag = Convert.ToInt32(dt.Rows[k]["Id"]);
                tv_Topics.Nodes.Add(tn2);

                DataTable dt2 = AllKol_search(Convert.ToInt32(dt.Rows[k]["Id"]), sstr).Tables[0]; //خواندن کل های پدر

                for (int j = 0; j < dt2.Rows.Count; j++)
                {
                    tn2 = new TreeNode();          //سطح یک
                    tn2.ForeColor = Color.Blue;
                    tn2.Text = dt2.Rows[j]["Title"].ToString();
                    tn2.Tag = Convert.ToInt32(dt2.Rows[j]["Id"]);
                    tv_Topics.Nodes[k].Nodes.Add(tn2);


                    DataTable dt3 = AllObdato_search(Convert.ToInt32(dt2.Rows[j]["Id"]), sstr).Tables[0];//خواندن معین های مربوط به کل پدر

                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        tn2 = new TreeNode();      //سطح دو
                        tn2.ForeColor = Color.Green;
                        tn2.Text = dt3.Rows[i]["Title"].ToString();
                        tn2.Tag = Convert.ToInt32(dt3.Rows[i]["Id"]);
                        tv_Topics.Nodes[k].Nodes[j].Nodes.Add(tn2);


                        DataTable dt4 = AllTafseal_search(Convert.ToInt32(dt3.Rows[i]["Id"]), sstr).Tables[0];  //خواندن تفصیل های مربوط به موین

                        for (int m = 0; m < dt4.Rows.Count; m++)
                        {
                            tn2 = new TreeNode();      //سطح سه
                            tn2.ForeColor = Color.Red;
                            tn2.Text = dt4.Rows[m]["Title"].ToString();
                            tn2.Tag = Convert.ToInt32(dt4.Rows[m]["Id"]);
                            tv_Topics.Nodes[k].Nodes[j].Nodes[i].Nodes.Add(tn2);

                            DataTable dt5 = AllTafseal2(Convert.ToInt32(dt4.Rows[m]["Id"])).Tables[0];  //خواندن زیر شاخه های تفصیل

                            for (int r = 0; r < dt5.Rows.Count; r++)
                            {
                                tn2 = new TreeNode();      //سطح چهار
                                tn2.ForeColor = Color.Salmon;
                                tn2.Text = dt5.Rows[r]["Title"].ToString();
                                tn2.Tag = Convert.ToInt32(dt5.Rows[r]["Id"]);
                                tv_Topics.Nodes[k].Nodes[j].Nodes[i].Nodes[m].Nodes.Add(tn2);
                            }

                        }
                    }
                }
            }
            // ExpandAll shows every match at once.
            tv_Topics.ExpandAll();
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Restores a level6 row by setting stut back to 0 and updating the bound cell; the row is
        /// neither removed nor reloaded.
        /// </summary>
        private void uiButton7_Click(object sender, EventArgs e)
        {
            if (dg_l6frmlevel6.Row < 0) return;
            DialogResult result = MessageBox.Show("آیا از بازگشت " + dg_l6frmlevel6.GetRow().Cells["nam"].Value.ToString() + " مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result == DialogResult.Yes)
            {
                if (dg_l6frmlevel6.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_l6frmlevel6.GetRow().Cells["id"].Value);
                    mainclass.runsql("update dbo.level6 set stut=0 where id=" + id.ToString());
                    dg_l6frmlevel6.GetRow().Cells["stut"].Value = 0;
                    
                }
            }
        }

        /// <summary>
        /// Restores a level5 row the same way, without the RowCount check used for level6.
        /// </summary>
        private void uiButton6_Click_1(object sender, EventArgs e)
        {
            if (dg_l5frmlevel5.Row < 0) return;
            DialogResult result = MessageBox.Show("آيا از بازگشت  " + dg_l5frmlevel5.GetRow().Cells["nam"].Value.ToString() + " مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result == DialogResult.Yes)
            {
                int id = Convert.ToInt32(dg_l5frmlevel5.GetRow().Cells["id"].Value);
                mainclass.runsql("update dbo.level5 set stut=0 where id=" + id.ToString());
                dg_l5frmlevel5.GetRow().Cells["stut"].Value = 0;

            }
        }
       
    }

}
