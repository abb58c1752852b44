/*
 * Lets the user pick a visitor and move product rows between two grids. The left grid (dg_kala_pv)
 * is filled by visitor_kala_sp with @st 5, filtered by product group and a typed search string.
 * The right grid (dg_sel_pv) is filled with @st 3. The arrow buttons call change_table with @st 1
 * (left rows plus the visitor id) or @st 2 (right rows), then reload both grids. Each database
 * call opens its own connection and closes it in finally. The search text builds up in sstr and
 * sstr2 as keys are typed, and is cleared by the Left arrow or by a filter change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;

namespace CYVELIN
{
public class visitor_kala : orginal1
    {
    /// <summary>
    /// Search text for the left grid. Key presses add to it, and it is reset to empty on load, on
    /// Left arrow and on filter changes.
    /// </summary>
    private string sstr;
    /// <summary>
    /// Search text for the right grid. It starts as null; concatenating a null string yields just
    /// the new character, so the first key press still works.
    /// </summary>
    private string sstr2;
    private Janus.Windows.EditControls.UIComboBox cmb_kalagroup;
    private System.Windows.Forms.Label label3;
    public Janus.Windows.GridEX.GridEX dg_kala_pv;
    public Janus.Windows.GridEX.GridEX dg_sel_pv;
    private Janus.Windows.EditControls.UIButton bt_exit;
    private Janus.Windows.EditControls.UIButton uiButton1;
    private Janus.Windows.EditControls.UIButton uiButton2;
    private Janus.Windows.EditControls.UIButton uiButton3;
    private Janus.Windows.EditControls.UIButton uiButton4;
    private System.Windows.Forms.Label label4;
    private Janus.Windows.EditControls.UIComboBox cmb_visitor;
    private Janus.Windows.EditControls.UIButton uiButton5;
    private AccessToDB db = new AccessToDB();
    private System.ComponentModel.IContainer components = null;

    public visitor_kala()
    {
    InitializeComponent();
        }

    private void uiButton2_Click(object sender, EventArgs e)
    {
    Close();
        }

    private void refresh_cmb_visitor()
    {
        SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
    SqlCommand com1 = new SqlCommand();

    com1.Connection = sqlcon;
    DataSet ds = new DataSet();
    try
    {
        sqlcon.Open();

        com1.CommandType = CommandType.StoredProcedure;
        com1.CommandText = "visitor_kala_sp";

        com1.CommandTimeout = 150000;
        com1.Parameters.AddWithValue("@st", 4);
        SqlDataAdapter adapter = new SqlDataAdapter(com1);
        adapter.Fill(ds);


        cmb_visitor.DataSource = ds.Tables[0];
        cmb_visitor.ValueMember = "id";
        cmb_visitor.DisplayMember = "nam";


    }
    catch (SqlException ex)
    {
    MessageBox.Show( ex.Message.setlenformsg());
        run_sp.set_exception_log( this.Name, "visitor_kala", ex.Message.setlenformsg(), "4");
        }
    catch (Exception ex)
    {
    run_sp.set_exception_log( this.Name, "no_sp,refresh_cmb_visitor", ex.Message.setlenformsg(), "");
        }
    finally
    {
        sqlcon.Close();
        }
    }

    /// <summary>
    /// Loads the group and visitor combos before the grids, because refresh_g1 reads both
    /// selections. Saved grid layouts are applied only when globalvarable.grid_setting is true.
    /// </summary>
    private void permis_visitor_kala_Load(object sender, EventArgs e)
    {
    myclass.s.frm_load(this);

        db.Select_KalaGroup(cmb_kalagroup);
    DataSet ds = new DataSet();
        refresh_cmb_visitor();
        if (globalvarable.grid_setting)
        {
            dg_kala_pv.LoadComponentSettings();
        dg_sel_pv.LoadComponentSettings();
        }
        this.sstr = "";
        this.refresh_g1();
    }

    private void refresh_g2()
    {
    if (cmb_visitor.SelectedIndex == -1)
    {
        dg_sel_pv.DataSource = null;
        }
    else
    {
    int id = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
            DataSet ds = new DataSet();
    this.sstr = this.sstr.Replace(" ", "");
    SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
    SqlCommand comtrl2 = new SqlCommand();
    comtrl2.Connection = sqlcon;
    comtrl2.CommandType = CommandType.StoredProcedure;
    comtrl2.CommandTimeout = 15000;
    comtrl2.CommandText = "visitor_kala_sp";
    try
    {
        comtrl2.Parameters.AddWithValue("@st", 3);
        comtrl2.Parameters.AddWithValue("@idp", id);

        comtrl2.Parameters.AddWithValue("@sstr", sstr2);
              
        sqlcon.Open();
    SqlDataAdapter adapter = new SqlDataAdapter(comtrl2);
    adapter.Fill(ds);

    dg_sel_pv.DataSource = ds.Tables[0];
    }
    catch (SqlException ex)
    {
    MessageBox.Show( ex.Message.setlenformsg());
        }
    catch (Exception ex)
    {
        MessageBox.Show( ex.Message.setlenformsg());
        }
    finally
    {
    sqlcon.Close();
        }
    }
    }

    private void refresh_g1()
    {
    this.sstr = this.sstr.Replace(" ","");
    if (cmb_visitor.SelectedIndex == -1)
    {
        dg_kala_pv.DataSource = null;
        }
    else
    {
    int id = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
    int idgroup = 0;
    if (cmb_kalagroup.SelectedIndex!=-1)
    {
        idgroup = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
    }
    DataSet ds = new DataSet();
    this.sstr = this.sstr.Replace(" ", "");
    SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
    SqlCommand comtrl2 = new SqlCommand();
    comtrl2.Connection = sqlcon;
    comtrl2.CommandType = CommandType.StoredProcedure;
    comtrl2.CommandTimeout = 15000;
    comtrl2.CommandText = "visitor_kala_sp";
    try
    {
        comtrl2.Parameters.AddWithValue("@st", 5);
        comtrl2.Parameters.AddWithValue("@idp", id);
        comtrl2.Parameters.AddWithValue("@idgroup", idgroup);
        comtrl2.Parameters.AddWithValue("@sstr", sstr);
              
        sqlcon.Open();
    SqlDataAdapter adapter = new SqlDataAdapter(comtrl2);
    adapter.Fill(ds);

    dg_kala_pv.DataSource = ds.Tables[0];
    }
    catch (SqlException ex)
    {
    MessageBox.Show( ex.Message.setlenformsg());
        }
    catch (Exception ex)
    {
        MessageBox.Show( ex.Message.setlenformsg());
        }
    finally
    {
    sqlcon.Close();
        }
    }
    }

    /// <summary>
    /// Left arrow clears the left search text and reloads the grid unfiltered.
    /// </summary>
    private void dg_kala_pv_KeyDown(object sender, KeyEventArgs e)
    {
    if (e.KeyCode == Keys.Left)
    {
        this.sstr = "";
        this.refresh_g1();
        }
    }

    /// <summary>
    /// Only characters inside three code ranges are added to the search. For example, '5' (0x35)
    /// lies between 0x27 and 0x3a and is appended; space (0x20) lies in none of the ranges and is
    /// ignored. Each accepted key causes a full database reload.
    /// </summary>
    private void dg_kala_pv_KeyPress(object sender, KeyPressEventArgs e)
    {
    if ((e.KeyChar > 0x7f && e.KeyChar < 0xff) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 0x27 && e.KeyChar < 0x3a))
    {
        this.sstr = this.sstr + e.KeyChar.ToString();
        this.refresh_g1();
        }
    }

    /// <summary>
    /// Each filter change clears the typed search before reloading, so old text doesn't narrow the
    /// new list.
    /// </summary>
    private void cmb_anbar_SelectedIndexChanged(object sender, EventArgs e)
    {
    this.sstr = "";
    this.refresh_g1();
    }

    private void cmb_kalagroup_SelectedIndexChanged(object sender, EventArgs e)
    {
    this.sstr = "";
    this.refresh_g1();
    }

    private void cmb_producer_SelectedIndexChanged(object sender, EventArgs e)
    {
    this.sstr = "";
    this.refresh_g1();
    }

    private void uiButton1_Click(object sender, EventArgs e)
    {
    if (dg_kala_pv.Row < 0)
    {
        }
    else
    {
        if (cmb_visitor.SelectedIndex == -1)
    {
        MessageBox.Show("لطفا نام ویریتور را مشخص کنید", "نوا");
        cmb_visitor.Focus();
        return;
        }
    int id_prc = Convert.ToInt32(dg_kala_pv.GetValue("id").ToString());
        int id_visitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());

    change_table(1, id_prc, id_visitor);
        int row = dg_kala_pv.Row;
    refresh_g1();
    if (dg_kala_pv.RowCount < row + 1)
    {
        row--;
    }
    if (dg_kala_pv.RowCount != 0)
    {
        dg_kala_pv.Row = row;
        }
    refresh_g2();
        }
    }

    private void change_table(int st, int idprc, int idv)
    {
    SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
    SqlCommand sqlcom = new SqlCommand();
    sqlcom.Connection = sqlcon;
    try
    {
        sqlcon.Open();
    sqlcom.CommandText = "visitor_kala_sp";
    sqlcom.CommandTimeout = 1500000;
    sqlcom.CommandType = CommandType.StoredProcedure;
    sqlcom.Parameters.AddWithValue("@st", st);
    sqlcom.Parameters.AddWithValue("@idprc", idprc);
    sqlcom.Parameters.AddWithValue("@idp", idv);
    sqlcom.ExecuteNonQuery();
        }
    catch (SqlException ex)
    {
    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        run_sp.set_exception_log( this.Name, "visitor_kala_sp", ex.Message.setlenformsg(), st.ToString());
        }
    catch (Exception ex)
    {
    run_sp.set_exception_log( this.Name, "no_sp,change_table()", ex.Message.setlenformsg(), "");
        }
    finally
    {
    sqlcon.Close();
        }
    }

    private void uiButton3_Click(object sender, EventArgs e)
    {
    if (dg_sel_pv.Row < 0)
    {
        }
    else
    {
        if (cmb_visitor.SelectedIndex == -1)
    {
        MessageBox.Show("لطفا نام ویزیتور را مشخص کنید", "نوا");
        cmb_visitor.Focus();
        return;
        }
    int id = Convert.ToInt32(dg_sel_pv.GetValue("id").ToString());

    change_table(2, id, 0);
        int row = dg_sel_pv.Row;
    refresh_g2();
    if (dg_sel_pv.RowCount < row + 1)
    {
        row--;
    }
    if (dg_sel_pv.RowCount != 0)
    {
        dg_sel_pv.Row = row;
        }
    refresh_g1();
        }
    }

    /// <summary>
    /// Same key ranges as dg_kala_pv_KeyPress, but the text builds up in sstr2 and only the right
    /// grid reloads.
    /// </summary>
    private void dg_sel_pv_KeyPress(object sender, KeyPressEventArgs e)
    {
    if ((e.KeyChar > 0x7f && e.KeyChar < 0xff) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 0x27 && e.KeyChar < 0x3a))
    {
        this.sstr2 = this.sstr2 + e.KeyChar.ToString();
        this.refresh_g2();
        }
    }

    private void dg_sel_pv_KeyDown(object sender, KeyEventArgs e)
    {
    if (e.KeyCode == Keys.Left)
    {
        this.sstr2 = "";
        this.refresh_g2();
        }
    }

    /// <summary>
    /// A new visitor changes both lists, so both grids are reloaded.
    /// </summary>
    private void cmb_visitor_SelectedIndexChanged(object sender, EventArgs e)
    {
    refresh_g1();
        refresh_g2();
    }

    private void bt_exit_Click(object sender, EventArgs e)
    {
    if (cmb_visitor.SelectedIndex == -1)
    {
        return;
        }
    int id_kala;
    int id_visitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
    for (int i = 0; i <= dg_kala_pv.RowCount - 1; i++)
    {
        id_kala = Convert.ToInt32(dg_kala_pv.GetRow(i).Cells["id"].Value.ToString());
        change_table(1, id_kala, id_visitor);
        }
    refresh_g1();
        refresh_g2();
    }

    private void uiButton4_Click(object sender, EventArgs e)
    {
    if (cmb_visitor.SelectedIndex == -1)
    {
        return;
        }
    int id_kala;
    int id_visitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
    for (int i = 0; i <= dg_sel_pv.RowCount - 1; i++)
    {
        id_kala = Convert.ToInt32(dg_sel_pv.GetRow(i).Cells["id"].Value.ToString());
        change_table(2, id_kala, id_visitor);
        }
    refresh_g1();
        refresh_g2();
    }

    private void visitor_kala_FormClosed(object sender, FormClosedEventArgs e)
    {
    myclass.s.frm_close(this);
        }

    /// <summary>
    /// Form settings are saved while closing, before FormClosed hands the form to frm_close.
    /// </summary>
    private void visitor_kala_FormClosing(object sender, FormClosingEventArgs e)
    {
    myclass.s.save_form_setting(this);
        }

    private void uiButton5_Click(object sender, EventArgs e)
    {
    myclass.s.sendToExcell(dg_sel_pv);
    }

    private void cmb_visitor_Enter(object sender, EventArgs e)
    {
    myclass.s.enter(sender);
        }

    private void cmb_visitor_Leave(object sender, EventArgs e)
    {
    myclass.s.leave(sender);
        }

    /// <summary>
    /// Enter is suppressed and turned into Tab, so Return moves focus to the next control.
    /// cmb_kalagroup also uses this handler.
    /// </summary>
    private void cmb_visitor_KeyDown(object sender, KeyEventArgs e)
    {
    if (e.KeyCode == Keys.Return)
    {
        e.SuppressKeyPress = true;
        SendKeys.Send("{Tab}");
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls and wires their events. cmb_kalagroup reuses the cmb_visitor Enter,
    /// Leave and KeyDown handlers. The grids' column layouts come from resource strings.
    /// </summary>
    private void InitializeComponent()
    {
        Janus.Windows.EditControls.UIComboBoxItem itemNotSettled = new Janus.Windows.EditControls.UIComboBoxItem();
        Janus.Windows.EditControls.UIComboBoxItem itemSettled = new Janus.Windows.EditControls.UIComboBoxItem();
        Janus.Windows.GridEX.GridEXLayout dg_kala_pv_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(visitor_kala));
        Janus.Windows.GridEX.GridEXLayout dg_sel_pv_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
        Janus.Windows.EditControls.UIComboBoxItem itemPrinter2 = new Janus.Windows.EditControls.UIComboBoxItem();
        Janus.Windows.EditControls.UIComboBoxItem itemPrinter3 = new Janus.Windows.EditControls.UIComboBoxItem();
        this.cmb_kalagroup = new Janus.Windows.EditControls.UIComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.dg_kala_pv = new Janus.Windows.GridEX.GridEX();
        this.dg_sel_pv = new Janus.Windows.GridEX.GridEX();
        this.bt_exit = new Janus.Windows.EditControls.UIButton();
        this.uiButton1 = new Janus.Windows.EditControls.UIButton();
        this.uiButton2 = new Janus.Windows.EditControls.UIButton();
        this.uiButton3 = new Janus.Windows.EditControls.UIButton();
        this.uiButton4 = new Janus.Windows.EditControls.UIButton();
        this.label4 = new System.Windows.Forms.Label();
        this.cmb_visitor = new Janus.Windows.EditControls.UIComboBox();
        this.uiButton5 = new Janus.Windows.EditControls.UIButton();
        ((System.ComponentModel.ISupportInitialize)(this.dg_kala_pv)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dg_sel_pv)).BeginInit();
        this.SuspendLayout();
        // 
        // cmb_kalagroup
        // 
        this.cmb_kalagroup.BackColor = System.Drawing.Color.White;
        this.cmb_kalagroup.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
        this.cmb_kalagroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        itemNotSettled.FormatStyle.Alpha = 0;
        itemNotSettled.IsSeparator = false;
        itemNotSettled.Text = "تسویه نشده";
        itemSettled.FormatStyle.Alpha = 0;
        itemSettled.IsSeparator = false;
        itemSettled.Text = "تسویه شده";
        this.cmb_kalagroup.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
        itemNotSettled,
        itemSettled});
        this.cmb_kalagroup.Location = new System.Drawing.Point(54, 19);
        this.cmb_kalagroup.Name = "cmb_kalagroup";
        this.cmb_kalagroup.Size = new System.Drawing.Size(204, 21);
        this.cmb_kalagroup.TabIndex = 1;
        this.cmb_kalagroup.SelectedIndexChanged += new System.EventHandler(this.cmb_kalagroup_SelectedIndexChanged);
        this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_visitor_Enter);
        this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
        this.cmb_kalagroup.Leave += new System.EventHandler(this.cmb_visitor_Leave);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(267, 22);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(50, 14);
        this.label3.TabIndex = 16;
        this.label3.Text = "گروه کالا";
        // 
        // dg_kala_pv
        // 
        this.dg_kala_pv.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
        this.dg_kala_pv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dg_kala_pv.BlendColor = System.Drawing.Color.RosyBrown;
        dg_kala_pv_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_pv_DesignTimeLayout.LayoutString");
        this.dg_kala_pv.DesignTimeLayout = dg_kala_pv_DesignTimeLayout;
        this.dg_kala_pv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
        this.dg_kala_pv.FlatBorderColor = System.Drawing.SystemColors.InactiveBorder;
        this.dg_kala_pv.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_kala_pv.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_kala_pv.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_kala_pv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
        this.dg_kala_pv.Font = new System.Drawing.Font("Tahoma", 9.75F);
        this.dg_kala_pv.GridLineColor = System.Drawing.Color.RosyBrown;
        this.dg_kala_pv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
        this.dg_kala_pv.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
        this.dg_kala_pv.GroupByBoxVisible = false;
        this.dg_kala_pv.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
        this.dg_kala_pv.Location = new System.Drawing.Point(21, 59);
        this.dg_kala_pv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dg_kala_pv.Name = "dg_kala_pv";
        this.dg_kala_pv.RecordNavigator = true;
        this.dg_kala_pv.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_kala_pv.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_kala_pv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_kala_pv.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.dg_kala_pv.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
        this.dg_kala_pv.Size = new System.Drawing.Size(316, 424);
        this.dg_kala_pv.TabIndex = 2;
        this.dg_kala_pv.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
        this.dg_kala_pv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.dg_kala_pv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_pv_KeyDown);
        this.dg_kala_pv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_kala_pv_KeyPress);
        // 
        // dg_sel_pv
        // 
        this.dg_sel_pv.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
        this.dg_sel_pv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dg_sel_pv.BlendColor = System.Drawing.Color.RosyBrown;
        this.dg_sel_pv.DataSource = this.dg_kala_pv.Layouts;
        dg_sel_pv_DesignTimeLayout.LayoutString = resources.GetString("dg_sel_pv_DesignTimeLayout.LayoutString");
        this.dg_sel_pv.DesignTimeLayout = dg_sel_pv_DesignTimeLayout;
        this.dg_sel_pv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
        this.dg_sel_pv.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_sel_pv.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_sel_pv.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_sel_pv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
        this.dg_sel_pv.Font = new System.Drawing.Font("Tahoma", 9.75F);
        this.dg_sel_pv.GridLineColor = System.Drawing.Color.RosyBrown;
        this.dg_sel_pv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
        this.dg_sel_pv.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
        this.dg_sel_pv.GroupByBoxVisible = false;
        this.dg_sel_pv.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
        this.dg_sel_pv.Location = new System.Drawing.Point(395, 59);
        this.dg_sel_pv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dg_sel_pv.Name = "dg_sel_pv";
        this.dg_sel_pv.RecordNavigator = true;
        this.dg_sel_pv.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_sel_pv.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_sel_pv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_sel_pv.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.dg_sel_pv.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
        this.dg_sel_pv.Size = new System.Drawing.Size(377, 424);
        this.dg_sel_pv.TabIndex = 9;
        this.dg_sel_pv.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
        this.dg_sel_pv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.dg_sel_pv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sel_pv_KeyDown);
        this.dg_sel_pv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sel_pv_KeyPress);
        // 
        // bt_exit
        // 
        this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.bt_exit.Location = new System.Drawing.Point(343, 252);
        this.bt_exit.Name = "bt_exit";
        this.bt_exit.ShowFocusRectangle = false;
        this.bt_exit.Size = new System.Drawing.Size(46, 30);
        this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
        this.bt_exit.TabIndex = 6;
        this.bt_exit.Tag = "";
        this.bt_exit.Text = "<<";
        this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
        // 
        // uiButton1
        // 
        this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.uiButton1.Location = new System.Drawing.Point(343, 212);
        this.uiButton1.Name = "uiButton1";
        this.uiButton1.ShowFocusRectangle = false;
        this.uiButton1.Size = new System.Drawing.Size(46, 30);
        this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
        this.uiButton1.TabIndex = 5;
        this.uiButton1.Tag = "";
        this.uiButton1.Text = "<";
        this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
        // 
        // uiButton2
        // 
        this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.uiButton2.Location = new System.Drawing.Point(691, 490);
        this.uiButton2.Name = "uiButton2";
        this.uiButton2.ShowFocusRectangle = false;
        this.uiButton2.Size = new System.Drawing.Size(80, 60);
        this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
        this.uiButton2.TabIndex = 10;
        this.uiButton2.Tag = "ex";
        this.uiButton2.Text = "خروج";
        this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
        // 
        // uiButton3
        // 
        this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.uiButton3.Location = new System.Drawing.Point(343, 335);
        this.uiButton3.Name = "uiButton3";
        this.uiButton3.ShowFocusRectangle = false;
        this.uiButton3.Size = new System.Drawing.Size(46, 30);
        this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
        this.uiButton3.TabIndex = 7;
        this.uiButton3.Tag = "";
        this.uiButton3.Text = ">";
        this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
        // 
        // uiButton4
        // 
        this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.uiButton4.Location = new System.Drawing.Point(343, 372);
        this.uiButton4.Name = "uiButton4";
        this.uiButton4.ShowFocusRectangle = false;
        this.uiButton4.Size = new System.Drawing.Size(47, 30);
        this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
        this.uiButton4.TabIndex = 8;
        this.uiButton4.Tag = "";
        this.uiButton4.Text = ">>";
        this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
        // 
        // label4
        // 
        this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(732, 22);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(36, 14);
        this.label4.TabIndex = 18;
        this.label4.Text = "ویزیتور";
        // 
        // cmb_visitor
        // 
        this.cmb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmb_visitor.BackColor = System.Drawing.Color.White;
        this.cmb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
        this.cmb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        itemPrinter2.FormatStyle.Alpha = 0;
        itemPrinter2.IsSeparator = false;
        itemPrinter2.Text = "پرینتر دوم";
        itemPrinter3.FormatStyle.Alpha = 0;
        itemPrinter3.IsSeparator = false;
        itemPrinter3.Text = "پرینتر سوم";
        this.cmb_visitor.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
        itemPrinter2,
        itemPrinter3});
        this.cmb_visitor.Location = new System.Drawing.Point(519, 19);
        this.cmb_visitor.Name = "cmb_visitor";
        this.cmb_visitor.Size = new System.Drawing.Size(204, 21);
        this.cmb_visitor.TabIndex = 0;
        this.cmb_visitor.SelectedIndexChanged += new System.EventHandler(this.cmb_visitor_SelectedIndexChanged);
        this.cmb_visitor.Enter += new System.EventHandler(this.cmb_visitor_Enter);
        this.cmb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
        this.cmb_visitor.Leave += new System.EventHandler(this.cmb_visitor_Leave);
        // 
        // uiButton5
        // 
        this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.uiButton5.Location = new System.Drawing.Point(604, 490);
        this.uiButton5.Name = "uiButton5";
        this.uiButton5.ShowFocusRectangle = false;
        this.uiButton5.Size = new System.Drawing.Size(81, 60);
        this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
        this.uiButton5.TabIndex = 11;
        this.uiButton5.Tag = "";
        this.uiButton5.Text = "اکسل";
        this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
        // 
        // visitor_kala
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 562);
        this.Controls.Add(this.uiButton5);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.cmb_visitor);
        this.Controls.Add(this.uiButton4);
        this.Controls.Add(this.uiButton3);
        this.Controls.Add(this.uiButton2);
        this.Controls.Add(this.uiButton1);
        this.Controls.Add(this.bt_exit);
        this.Controls.Add(this.dg_sel_pv);
        this.Controls.Add(this.dg_kala_pv);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.cmb_kalagroup);
        this.Name = "visitor_kala";
        this.Text = "دسترسی ویزیتور به کالا";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.visitor_kala_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.visitor_kala_FormClosed);
        this.Load += new System.EventHandler(this.permis_visitor_kala_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dg_kala_pv)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dg_sel_pv)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    }
}
