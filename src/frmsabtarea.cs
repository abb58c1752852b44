/*
 * Lets the user define areas and the routes under them, shows both as a two-level tree, and edits
 * or deletes them. Reads go through the area_sp stored procedure, with its @st number choosing the
 * action, while inserts, updates and deletes go through run_sp helpers. Load fills the area combo
 * and builds the tree; each save or delete then rebuilds the tree, and area changes also refill
 * the combo. Pressing F9 on a tree node loads that area or route into its group box, switches a
 * hidden mode combo from index 0 (add) to 1 (edit) and disables the tree, so the selected node's
 * Tag still holds the record id when the save button runs. Every database call opens its own
 * connection and closes it in finally; SQL errors are shown and logged with their @st value, other
 * errors are only logged, and anything that escapes goes to main.global_exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using Microsoft.SqlServer.Management.Smo;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;
using Stimulsoft.Base.Calendar;

namespace CYVELIN
{
    public partial class frmsabtarea : orginal1
    {
        public frmsabtarea()
        {
            InitializeComponent();
        }
        public void creat_treeview() 
        {
            try
            {
                treeview_area.Nodes.Clear();
                SqlConnection cn=new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 1;
                    TreeNode tn;
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();
                    ds.Clear();
                    cn.Open();
                    SqlCommand sc = cn.CreateCommand();
                    sc.CommandType = CommandType.StoredProcedure;
                    sc.CommandText = "area_sp";
                    // CommandTimeout is in seconds; every area_sp call in this class uses the same
                    // value.
                    sc.CommandTimeout = 1500000;
                    sc.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter sd=new SqlDataAdapter(sc);
                    sd.Fill(ds);
                    dt = ds.Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tn = new TreeNode();
                        // Node text is the trimmed name followed by the trimmed pre-code in
                        // parentheses, e.g. area_nam "Center " and precod_area 3 give "Center(3)";
                        // the record id is kept only in Tag, as a string.
                        tn.Text = dt.Rows[i]["area_nam"].ToString().Trim() + "(" + dt.Rows[i]["precod_area"].ToString().Trim() + ")";
                        tn.Tag = dt.Rows[i]["id"].ToString();
                        treeview_area.Nodes.Add(tn);
                        treeview_area.Nodes[0].ExpandAll();
                        // The child query is keyed on tn.Tag, so Tag has to be set before this
                        // call.
                        creat_childnodes(tn);
                        
                    }
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "area_sp", exc.Message, "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,creat_treeview()", ex.Message, "");
                }
                finally { cn.Close(); }
            }
            catch (Exception exc)
            { main.global_exception(exc, 6956); }
        }
        public void creat_childnodes(TreeNode tn) 
        {
            try
            {
                int idarea = 0;
                // Tag holds the id string set in creat_treeview; a non-numeric Tag throws here,
                // outside the inner try, and reaches main.global_exception through the outer
                // catch.
                idarea = System.Convert.ToInt32(tn.Tag);
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 5;
                    TreeNode tn1;
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();
                    ds.Clear();
                    cn.Open();
                    SqlCommand sc = cn.CreateCommand();
                    sc.CommandType = CommandType.StoredProcedure;
                    sc.CommandText = "area_sp";
                    sc.CommandTimeout = 1500000;
                    sc.Parameters.AddWithValue("@st", st);
                    sc.Parameters.AddWithValue("@idarea", idarea);
                    SqlDataAdapter sd = new SqlDataAdapter(sc);
                    sd.Fill(ds);
                    dt = ds.Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tn1 = new TreeNode();
                        // Route nodes use the same text pattern as area nodes; Tag keeps the route
                        // id used by fill_masir, the edit save and the delete handler.
                        tn1.Text = dt.Rows[i]["maser_nam"].ToString().Trim() + "(" + dt.Rows[i]["precod_maser"].ToString().Trim() + ")";
                        tn1.Tag = dt.Rows[i]["id"].ToString();
                        tn.Nodes.Add(tn1);
                    }
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "area_sp", exc.Message, "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,creat_childnodes()", ex.Message, "");
                }
                finally { cn.Close(); }
            }
            catch (Exception exc)
            { main.global_exception(exc, 6957); }
        }
        public bool repeatyname(string nam, int st)
        {
            try
            {
                int outv = 0;
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "area_sp";
                    cm.CommandTimeout = 1500000;
                    cm.Parameters.AddWithValue("@st", st);
                    cm.Parameters.AddWithValue("@nam", nam);
                    // The answer comes from the output parameter, not from ExecuteScalar's return
                    // value, which is discarded; if @outvar comes back as DBNull, the int cast
                    // throws and the error is only logged.
                    SqlParameter p = cm.Parameters.Add("@outvar", SqlDbType.Int);
                    p.Direction = ParameterDirection.Output;
                    cm.ExecuteScalar();
                    outv = (int)cm.Parameters["@outvar"].Value;
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "area_sp", exc.Message, st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", ex.Message, "");
                }
                finally { cn.Close(); }
                if (outv > 0)
                   return true;
                else
                    return false;
            }
            catch (Exception s)
            {
                main.global_exception(s, 6958);
                return false;
            }
        }
        public void fillcmbarea() 
        {
            try
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 1;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "area_sp";
                    cm.CommandTimeout = 1500000;
                    cm.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter sc = new SqlDataAdapter(cm);
                    sc.Fill(ds);
                    cmb_area.DataSource = ds.Tables[0];
                    cmb_area.DisplayMember = "area_nam";
                    cmb_area.ValueMember = "id";
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "area_sp", exc.Message, "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillcmbarea()", ex.Message, "");
                }
                finally{cn.Close();}
            }
            catch (Exception exc)
               {main.global_exception(exc,6959);}
           
        }
        /// <summary>
        /// Order matters: the combo is filled before the tree, and both mode combos start at index
        /// 0, so the save buttons insert until F9 switches one of them to edit.
        /// </summary>
        private void frmsabtarea_Load(object sender, EventArgs e)
        {
            try 
            {
                fillcmbarea();
                creat_treeview();
                cmb_edit_sabt.SelectedIndex = 0;
                cmb_edit_sabt_ma.SelectedIndex = 0;
                // KeyPreview lets frmsabtarea_KeyDown see keys before the focused control does,
                // which is what makes Enter and the arrow keys move focus across the form.
                this.KeyPreview = true;
                // Called last, after the controls hold data; save_form_setting and frm_close are
                // called on the same object when the form closes.
                myclass.s.frm_load(this);
            }
            catch (Exception exc){main.global_exception(exc, 6960);}
        }

        private void btn_enseraf_Click(object sender, EventArgs e)
        {
            try {tb_areaname.Clear();}
            catch (Exception exc) { main.global_exception(exc, 6961); }
        }

        /// <summary>
        /// Saves the route form. In add mode (cmb_edit_sabt_ma index 0) it inserts through
        /// run_sp.add_newmaser; otherwise it updates the route whose id is in the selected tree
        /// node's Tag, which stays put because F9 disabled the tree. Validation stops at the first
        /// missing or bad field and focuses it.
        /// </summary>
        private void btn_sabt_maser_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tb_masername.Text.Trim())) { MessageBox.Show("لطفا نام مسير را وارد كنيد"); tb_masername.Focus(); return; }
                string nam;
                // The duplicate-name check (@st = 0) runs only when adding; answering No returns
                // to the name box, and Yes continues with the save.
                if (cmb_edit_sabt_ma.SelectedIndex == 0)
                {
                    if (tb_masername.Text.Trim().Length != 0)
                    {
                        nam = tb_masername.Text.Trim();
                        bool r = repeatyname(nam, 0);
                        if (r == true)
                        {
                            if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                            { tb_masername.Focus(); return; }
                        }
                    }
                }
                // SelectedIndex -1 means no area row is chosen in the combo, so there is no area
                // id to attach the route to.
                if (cmb_area.SelectedIndex == -1)
                { MessageBox.Show("لطفا نام منطقه را مشخص كنيد"); cmb_area.Focus(); return; }
                if (string.IsNullOrEmpty(tb_precod_masir.Text.Trim())) { MessageBox.Show("لطفا پيش كد مسير را وارد كنيد"); tb_precod_masir.Focus(); tb_precod_masir.SelectAll(); return; }
                // The pre-code must be non-empty and pass mainclass.isint before Convert.ToInt32
                // parses it below.
                if (!mainclass.isint(tb_precod_masir.Text.Trim())) {MessageBox.Show("لطفا پيش كد مسير را با دقت وارد کنید"); tb_precod_masir.Focus(); tb_precod_masir.SelectAll(); return; }
                string nam_maser;
                int pre_code;
                nam_maser = tb_masername.Text.Trim();
                pre_code = System.Convert.ToInt32(tb_precod_masir.Text);
                // SelectedValue is the id column of the chosen area row, because fillcmbarea set
                // ValueMember to id.
                int idarea = System.Convert.ToInt32(cmb_area.SelectedValue);
                if (cmb_edit_sabt_ma.SelectedIndex == 0)
                {
                    if (run_sp.add_newmaser(idarea, nam_maser, pre_code) == true)
                    {
                        MessageBox.Show("" + nam_maser.Trim() + " ثبت گرديد \n\n" + "این مسیر برای تمام فرمول های فعال سیستم تخفیف وجوایز اعمال شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mainclass.ClearAllEdit(this, tb_masername);
                        cmb_area.Refresh();
                        tb_precod_masir.Clear();
                    }
                    else
                    {
                        MessageBox.Show("مسير جديد اضافه نشد دوباره امتحان كنيد");
                    }
                }
                else
                {
                    // In edit mode SelectedNode is the route node on which F9 was pressed, and its
                    // Tag is the route id; idarea comes from the combo, so it can differ from the
                    // route's old area if the user picked another one.
                    int idmaser = System.Convert.ToInt32(treeview_area.SelectedNode.Tag);
                    if (run_sp.update_maser(idarea, nam_maser, pre_code,idmaser) == true)
                    {
                        MessageBox.Show("" + nam_maser.Trim() + " ویرایش گرديد ", "توجه");
                         mainclass.ClearAllEdit(this, tb_masername);
                         cmb_area.Refresh();
                         tb_precod_masir.Clear();
                         tb_masername.Clear();
                         // After a successful edit, the button caption, mode combo and tree go
                         // back to add mode; the failure branch resets the same three, so the form
                         // does not stay locked in edit mode.
                         btn_sabt_maser.Text = "ثبت";
                         cmb_edit_sabt_ma.SelectedIndex = 0;
                         treeview_area.Enabled = true;
                     }
                    else
                    {
                        MessageBox.Show("مسير ویرایش نشد دوباره امتحان كنيد");
                        btn_sabt_maser.Text = "ثبت"; cmb_edit_sabt_ma.SelectedIndex = 0;
                        treeview_area.Enabled = true;
                    }
                }
                // Both outcomes clear the fields and rebuild the tree so that new or renamed
                // routes show; the area combo is not refilled here.
                tb_masername.Text = "";
                tb_precod_masir.Text = "";
                creat_treeview();
            }
            catch (Exception exc){main.global_exception(exc, 6962);}
        }

        /// <summary>
        /// This button is the form's CancelButton, so it is also the target of Escape.
        /// </summary>
        private void btn_enseraf_maser_Click(object sender, EventArgs e)
        {
            try {this.Close();}
            catch (Exception exc) { main.global_exception(exc, 6963); }
        }

        /// <summary>
        /// Runs first for every key because KeyPreview is on: Escape closes the form, Up sends
        /// Shift+Tab to move focus back, Down and Enter send Tab to move forward, and Right is left
        /// alone.
        /// </summary>
        private void frmsabtarea_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape: { this.Close(); break; }
                    case Keys.Up: { System.Windows.Forms.SendKeys.Send("+{tab}"); break; }
                    case Keys.Down: { System.Windows.Forms.SendKeys.Send("{Tab}"); break; }
                    // SuppressKeyPress keeps the Enter key from being passed on to the focused
                    // control, so Enter only moves focus.
                    case Keys.Return: { e.SuppressKeyPress = true; System.Windows.Forms.SendKeys.Send("{Tab}"); break; }
                    case Keys.Right: {break;}
                }
            }
            catch (Exception exc)
            { main.global_exception(exc, 6964); }
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tb_areaname.Text.Trim())) { MessageBox.Show("لطفا نام منطقه را وارد كنيد"); tb_areaname.Focus(); return; }
                string nam;
                if (cmb_edit_sabt.SelectedIndex == 0)
                {
                    if (tb_areaname.Text.Trim().Length != 0)
                    {
                        nam = tb_areaname.Text.Trim();
                        bool r = repeatyname(nam,4);
                        if (r == true)
                        {
                            if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                            { tb_areaname.Focus(); return; }
                        }
                    }
                }
                if (string.IsNullOrEmpty(nupd_areacod.Value.ToString())) { MessageBox.Show("لطفا  ضزيب منطقه را مشخص كنيد"); nupd_areacod.Focus(); return; }
                // The factor box allows one decimal place and steps by 0.1; with its default
                // minimum of 0, zero is the only value this check refuses, while 1.5, for example,
                // passes and reaches ar_cod as 1.5.
                if (System.Convert.ToDecimal(nupd_areacod.Value) == 0) { MessageBox.Show("لطفا  ضزيب منطقه را مشخص كنيد"); nupd_areacod.Focus(); return; }
                if (string.IsNullOrEmpty(tb_precod_area.Text.Trim())) { MessageBox.Show("لطفا پيش كد منطقه را وارد كنيد"); tb_precod_area.Focus(); tb_precod_area.SelectAll(); return; }
                // The pre-code has to satisfy both mainclass.IsNumeric and mainclass.isint before
                // it is parsed.
                if (!(mainclass.IsNumeric(tb_precod_area.Text.Trim(), "", 0, 1) && mainclass.isint(tb_precod_area.Text.Trim()))) { MessageBox.Show("لطفا پيش كد منطقه را با دقت وارد كنيد"); tb_precod_area.Focus(); tb_precod_area.SelectAll(); return; }
                   
                string nam_area;
                double ar_cod;
                int pre_code;
                nam_area = tb_areaname.Text.Trim();
                ar_cod = System.Convert.ToDouble(nupd_areacod.Value);
                pre_code = System.Convert.ToInt32(tb_precod_area.Text);
                if (cmb_edit_sabt.SelectedIndex == 0)
                {
                    if (run_sp.add_newarea(ar_cod, nam_area, pre_code) == true)
                    {
                        MessageBox.Show("" + nam_area.Trim() + " ثبت گرديد ", "توجه");
                        mainclass.ClearAllEdit(this, tb_areaname);
                        tb_areaname.Clear();
                        tb_precod_area.Clear();
                        // After an insert, the factor returns to 1, the designer's starting value.
                        nupd_areacod.Value = 1;
                    }
                    else
                    {
                        MessageBox.Show("منطقه جديد اضافه نشد دوباره امتحان كنيد");
                    }
                }
                else
                {
                    // The tree was disabled by F9, so SelectedNode is still the area node being
                    // edited, and its Tag is that area's id.
                    int idarea = System.Convert.ToInt32(treeview_area.SelectedNode.Tag);
                    if (run_sp.update_area(ar_cod, nam_area, pre_code, idarea) == true)
                    {
                        MessageBox.Show("" + nam_area.Trim() + " ویرایش گرديد ", "توجه");
                        mainclass.ClearAllEdit(this, tb_areaname);
                        tb_areaname.Clear();
                        tb_precod_area.Clear();
                        nupd_areacod.Value = 1;
                        btn_sabt.Text = "ثبت";
                        cmb_edit_sabt.SelectedIndex = 0;
                        treeview_area.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("منطقه ویرایش نشد دوباره امتحان كنيد");
                        btn_sabt.Text = "ثبت"; cmb_edit_sabt.SelectedIndex = 0;
                        treeview_area.Enabled = true;
                    }
                }
                // Area changes refill the combo as well as the tree, so the route form's area list
                // matches the tree.
                fillcmbarea();
                creat_treeview();
            }
            catch (Exception exc){main.global_exception(exc, 6965);}
        }

        private void treeview_area_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
            }
           
            catch (Exception exc)
            { main.global_exception(exc, 6966); }
        }

        private void btn_del_area_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected there is no Tag to read, so the handler stops before any
                // prompt.
                if (treeview_area.SelectedNode == null)
                {
                    MessageBox.Show("لطفا منطقه را انتخاب کنید", "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (MessageBox.Show(" آيا مايل به حذف منطقه " + treeview_area.SelectedNode.Text.ToString().Trim(), "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {
                    int idarea = System.Convert.ToInt32(treeview_area.SelectedNode.Tag);
                    int outv = 0;
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        int st = 6;
                        cn.Open();
                        SqlCommand sc1 = cn.CreateCommand();
                        sc1.CommandType = CommandType.StoredProcedure;
                        sc1.CommandText = "area_sp";
                        sc1.CommandTimeout = 1500000;
                        sc1.Parameters.AddWithValue("@st", st);
                        sc1.Parameters.AddWithValue("@idarea", idarea);
                        SqlParameter p = sc1.Parameters.Add("@outvar", SqlDbType.Int);
                        p.Direction = ParameterDirection.Output;
                        sc1.ExecuteScalar();
                        outv = (int)sc1.Parameters["@outvar"].Value;

                    }
                    catch (SqlException exc)
                    {
                        MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "area_sp", exc.Message, "6");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,btn_del_area_Click()", ex.Message, "");
                    }
                    finally { cn.Close(); }
                    // A count above zero blocks the delete; otherwise run_sp.del_area runs and, on
                    // success, both the combo and the tree are rebuilt.
                    if (outv > 0)
                    {
                        MessageBox.Show("اين منطقه شامل مسير است نمي تواند حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        if (run_sp.del_area(idarea) == true)
                        { MessageBox.Show("حذف منطقه انجام شد"); fillcmbarea(); creat_treeview(); }
                    }
                }
            }
            catch (Exception exc){main.global_exception(exc, 6967);}
        }

        private void btn_del_masir_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeview_area.SelectedNode == null)
                {
                    MessageBox.Show("لطفا منطقه را انتخاب کنید", "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (MessageBox.Show(" آيا مايل به حذف مسير " + treeview_area.SelectedNode.Text.ToString().Trim(), "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {
                    int idmasir = System.Convert.ToInt32(treeview_area.SelectedNode.Tag);
                    int outv_masir=0;
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        int st = 8;
                        cn.Open();
                        SqlCommand sc1_masir = cn.CreateCommand();
                        sc1_masir.CommandType = CommandType.StoredProcedure;
                        sc1_masir.CommandText = "area_sp";
                        sc1_masir.CommandTimeout = 1500000;
                        sc1_masir.Parameters.AddWithValue("@st", st);
                        sc1_masir.Parameters.AddWithValue("@idmasir", idmasir);
                        SqlParameter p = sc1_masir.Parameters.Add("@outvar", SqlDbType.Int);
                        p.Direction = ParameterDirection.Output;
                        sc1_masir.ExecuteScalar();
                        outv_masir = (int)sc1_masir.Parameters["@outvar"].Value;

                    }
                    catch (SqlException exc)
                    {
                        MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "area_sp", exc.Message, "8");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,btn_del_masir_Click()", ex.Message, "");
                    }
                    finally { cn.Close(); }
                    if (outv_masir > 0)
                    { MessageBox.Show("اين مسير شامل مشتري است نمي تواند حذف شود");  }
                    else
                    {
                        // Only the tree is rebuilt after a route delete, since the area combo
                        // lists areas only.
                        if (run_sp.del_masir(idmasir) == true)
                        { MessageBox.Show("حذف مسير انجام شد"); creat_treeview(); }
                    }
                }
            }
            catch (Exception exc){main.global_exception(exc, 6968);}
        }

        /// <summary>
        /// F9 on a selected node enters edit mode: Level 0 nodes are areas and load into the area
        /// box through fill_area, and Level 1 nodes are routes and load into the route box through
        /// fill_masir. Either way the tree is disabled, so the selection, and with it the id the
        /// save button will use, cannot change until that save resets the mode.
        /// </summary>
        private void treeview_area_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F9)
                {
                    if (treeview_area.SelectedNode != null)
                    {
                        if (treeview_area.SelectedNode.Level == 0) 
                        {
                            treeview_area.Enabled = false; 
                            int idarea = System.Convert.ToInt32(treeview_area.SelectedNode.Tag); fill_area(idarea);
                            btn_sabt.Text = "ذخیره";
                            // btn_sabt_Click tests for index 1 of the hidden mode combo to update
                            // instead of insert; the caption change shows that the button now
                            // saves an edit.
                            cmb_edit_sabt.SelectedIndex = 1;
                        }
                        else if (treeview_area.SelectedNode.Level == 1) 
                        {
                            treeview_area.Enabled = false; 
                            int idmasir = System.Convert.ToInt32(treeview_area.SelectedNode.Tag); fill_masir(idmasir);
                            btn_sabt_maser.Text = "ذخیره";
                            cmb_edit_sabt_ma.SelectedIndex = 1;
                        }
                    }
                }
            }
            catch (Exception exc)
            { main.global_exception(exc, 6969); }
        }
        private void fill_area(int idarea)
        {
            try
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 11;//area_sp
                    DataSet ds = new DataSet();
                    ds.Clear();
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "area_sp";
                    cm.CommandTimeout = 1500000;
                    cm.Parameters.AddWithValue("@st", st);
                    cm.Parameters.AddWithValue("@idarea", idarea);

                    SqlDataAdapter sc = new SqlDataAdapter(cm);
                    sc.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // mainclass.Nz receives the already trimmed string, with an empty default
                        // for the name and "0" for the pre-code.
                        tb_areaname.Text = Convert.ToString(mainclass.Nz(ds.Tables[0].Rows[0]["area_nam"].ToString().Trim(), ""));
                        tb_precod_area.Text = Convert.ToString(mainclass.Nz(ds.Tables[0].Rows[0]["precod_area"].ToString().Trim(), "0"));
                        // NumericUpDown rejects a value outside its Minimum and Maximum, left at
                        // their defaults of 0 and 100, by throwing, and the generic catch below
                        // only logs it.
                        nupd_areacod.Value = System.Convert.ToDecimal(ds.Tables[0].Rows[0]["area_cod"]);                        
                    }
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "fill_area", exc.Message, "11");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillcmbarea()", ex.Message, "");
                }
                finally { cn.Close(); }
            }
            catch (Exception exc)
            { main.global_exception(exc, 6970); }
        }
        private void fill_masir(int idmasir)
        {
            try
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 12;//area_sp
                    DataSet ds = new DataSet();
                    ds.Clear();
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "area_sp";
                    cm.CommandTimeout = 1500000;
                    cm.Parameters.AddWithValue("@st", st);
                    cm.Parameters.AddWithValue("@idmasir", idmasir);

                    SqlDataAdapter sc = new SqlDataAdapter(cm);
                    sc.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        tb_masername.Text = Convert.ToString(mainclass.Nz(ds.Tables[0].Rows[0]["maser_nam"].ToString().Trim(), ""));
                        // Setting SelectedValue relies on fillcmbarea having bound the combo with
                        // id as its ValueMember.
                        cmb_area.SelectedValue = System.Convert.ToInt32(ds.Tables[0].Rows[0]["area_id"]);
                        tb_precod_masir.Text = Convert.ToString(mainclass.Nz(ds.Tables[0].Rows[0]["precod_maser"].ToString().Trim(), "0")); 
                    }
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "area_sp", exc.Message, "12");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fill_masir()", ex.Message, "");
                }
                finally { cn.Close(); }
            }
            catch (Exception exc)
            { main.global_exception(exc, 6971); }
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so the settings are saved before frm_close is called
        /// on the same object.
        /// </summary>
        private void frmsabtarea_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                myclass.s.save_form_setting(this);
            }
            catch (Exception exc) { main.global_exception(exc, 6972); }
        }

        private void frmsabtarea_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myclass.s.frm_close(this);
            }
            catch (Exception exc) { main.global_exception(exc, 6973); }
        }

        /// <summary>
        /// Each Enter handler here and below passes the control that gained focus to
        /// myclass.s.enter, and the matching Leave handlers pass it to myclass.s.leave.
        /// </summary>
        private void tb_areaname_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_precod_area_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_area_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_masername_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_precod_masir_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_sabt_ma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Leave counterpart of the Enter handlers, wired to the same controls.
        /// </summary>
        private void tb_areaname_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_precod_area_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_area_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_masername_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_precod_masir_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_sabt_ma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_edit_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void frmsabtarea_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// The factor box is wired to the same enter and leave calls as the text boxes and combos.
        /// </summary>
        private void nupd_areacod_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void nupd_areacod_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
    }
}
