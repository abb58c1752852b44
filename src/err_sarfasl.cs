/*
 * A Windows Forms dialog that lists coding errors handed in by its caller, shows a caller-supplied
 * message above them, and offers repairs through stored procedures. The mode number st, fixed at
 * construction, steers every action: it picks the value sent to sanad_eftetahiye_sp for the
 * automatic repair, the @st passed to asl_err_sarfasl, and whether the ledger picker is filtered
 * by the row's idkol. Per-row repairs read the current grid row's id, call asl_err_sarfasl, and
 * copy the first returned row's nam, msharh, sharh, tafseal, idmoin and idkol into that row's
 * cells. Only the delete action reloads the whole grid afterwards, from err_coding.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;


namespace CYVELIN
{
    public class err_sarfasl : orginal1
    {
        /// <summary>
        /// Text shown read-only in tb_txt once the form loads.
        /// </summary>
        private string t;
        /// <summary>
        /// Mode chosen by the caller; 0 disables automatic repair, and 1, 2 and 3 select different
        /// procedure parameters in the handlers below.
        /// </summary>
        private int st;
        /// <summary>
        /// Grid source; the constructor replaces this initial empty table, and get_ds_err later
        /// rebinds the grid to a fresh table without touching this field.
        /// </summary>
        DataTable ds = new DataTable();
        private Janus.Windows.GridEX.GridEX dg_list_err;
        private System.Windows.Forms.TextBox tb_txt;
        private Janus.Windows.EditControls.UIButton uiButton1;
        /// <summary>
        /// These buttons are public, so code outside the form can reach them after construction.
        /// </summary>
        public Janus.Windows.EditControls.UIButton btn_asl_auto;
        public Janus.Windows.EditControls.UIButton btn_del;
        public Janus.Windows.EditControls.UIButton btn_asl_kol;
        public Janus.Windows.EditControls.UIButton btn_asl_obdato;
        private Janus.Windows.EditControls.UIButton btn_help;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist; the arguments are only stored here
        /// and applied in the Load handler.
        /// </summary>
        public err_sarfasl(DataTable d, string txt, int s)
        {
            InitializeComponent();
            t = txt;
            ds = d;
            st = s;
        }

        /// <summary>
        /// Settings are loaded before the caller's text and table are bound, so the grid layout is
        /// in place when the data arrives.
        /// </summary>
        private void err_sanad_efte_Load(object sender, EventArgs e)
        {

            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_list_err.LoadComponentSettings();
            }

            CYVELIN.myclass.s.frm_load(this);

            tb_txt.Text = t;
            tb_txt.BackColor = this.BackColor;
            dg_list_err.DataSource = ds;
            // In mode 0 there is no procedure value for automatic repair, so that button is
            // disabled.
            if (st == 0)
            {
                btn_asl_auto.Enabled = false;
            }
            uiButton1.Focus();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();


        }

        /// <summary>
        /// Handler for btn_asl_auto; the form closes after runsql even if it reported an error,
        /// because runsql catches and shows its own exceptions.
        /// </summary>
        private void btn_sabt_final_Click(object sender, EventArgs e)
        {
            runsql(st);
            Close();
        }

        private void runsql(int st)
        {

            int st2=0;
            if (st == 1)
            {
                st2 = 32;
            }
            if (st == 2)
            {
                st2 = 33;
            }
 

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

                try
                {
                    
                    cmd.Connection = conn;

                    cmd.CommandText = "sanad_eftetahiye_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st2);
                    cmd.CommandTimeout = 15000;

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(),"حسابداری صبا");
                }
                finally
                {
                    conn.Close();
                }
 

        }


        /// <summary>
        /// Requires a current grid row; Row is below zero when none is selected.
        /// </summary>
        private void runsql2(int st)
        {
            if (dg_list_err.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا سر فصل مورد نظر را انتخاب کنید", "صبا");
                return;
            }

            // The id cell is read as text and parsed, so a non-numeric value throws before the
            // connection is made.
            int id = Convert.ToInt32(dg_list_err.GetRow().Cells["id"].Value.ToString());

            DataSet ds = new DataSet();

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

                try
                {
                    
                    cmd.Connection = conn;

                    cmd.CommandText = "asl_err_sarfasl";
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.CommandTimeout = 15000;

                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // Reads only the first row of the first result table; an empty result throws
                    // here and is reported by the catch, leaving the row's cells unchanged. Note
                    // the procedure column tafseal goes into the grid cell idtafseal.
                    dg_list_err.GetRow().Cells["nam"].Text = ds.Tables[0].Rows[0]["nam"].ToString();
                    dg_list_err.GetRow().Cells["msharh"].Text = ds.Tables[0].Rows[0]["msharh"].ToString();
                    dg_list_err.GetRow().Cells["sharh"].Text = ds.Tables[0].Rows[0]["sharh"].ToString();
                    dg_list_err.GetRow().Cells["idtafseal"].Text = ds.Tables[0].Rows[0]["tafseal"].ToString();
                    dg_list_err.GetRow().Cells["idmoin"].Text = ds.Tables[0].Rows[0]["idmoin"].ToString();
                    dg_list_err.GetRow().Cells["idkol"].Text = ds.Tables[0].Rows[0]["idkol"].ToString();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(),"حسابداری صبا");
                }
                finally
                {
                    conn.Close();
                }


        
        }

        private void runsql3(int id, int idmoin)
        {
            DataSet ds = new DataSet();

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();



                try
                {
                    
                    cmd.Connection = conn;

                    cmd.CommandText = "asl_err_sarfasl";
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@idmoin", idmoin);
                    cmd.CommandTimeout = 15000;

                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(),"حسابداری صبا");
                }
                finally
                {
                    conn.Close();
                }

            // Unlike runsql2, these cell writes sit after the try block, so they run even when the
            // catch has already shown an error.
            dg_list_err.GetRow().Cells["nam"].Text = ds.Tables[0].Rows[0]["nam"].ToString();
            dg_list_err.GetRow().Cells["msharh"].Text = ds.Tables[0].Rows[0]["msharh"].ToString();
            dg_list_err.GetRow().Cells["sharh"].Text = ds.Tables[0].Rows[0]["sharh"].ToString();
            dg_list_err.GetRow().Cells["idtafseal"].Text = ds.Tables[0].Rows[0]["tafseal"].ToString();
            dg_list_err.GetRow().Cells["idmoin"].Text = ds.Tables[0].Rows[0]["idmoin"].ToString();
            dg_list_err.GetRow().Cells["idkol"].Text = ds.Tables[0].Rows[0]["idkol"].ToString();
            
        }

        private void err_sarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog the same way the exit button does.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            } 
        }

        private void tb_txt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            
        }

        private void tb_txt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Saves the form settings while the form is still open, before FormClosed runs frm_close.
        /// </summary>
        private void err_sarfasl_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Handler for btn_del: after the user confirms, it runs runsql2 in the form's own mode,
        /// then reloads the whole grid from err_coding in that same mode so removed rows disappear.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            string s = " در این عملیات سرفصلهای تفضیلی دارای ایراد مشروط به نداشتن گردش ومربوط نیودن به کالاها حذف می گردد " +
                "\r\n آیا ادامه می دهید؟";
            if (MessageBox.Show(s, "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            runsql2(st);

            get_ds_err(st);
        }

        /// <summary>
        /// Handler for btn_asl_kol: maps mode 2 to 4 and mode 3 to 6 before calling runsql2; any
        /// other mode, for example 1, sends 0. Unlike the delete action, the grid is not reloaded.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            string s = " در این عملیات سر فصل کل , حساب معین به عنوان سر فصل کل حساب تفضیل در نظر گرقته میشود " +
                "\r\n آیا ادامه می دهید؟";
            if (MessageBox.Show(s, "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }

            int st1 = 0;
            if (st == 2)
            {
                st1 = 4;
            }
            if (st == 3)
            {
                st1 = 6;
            }
            runsql2(st1);
        }

        private void btn_asl_obdato_Click(object sender, EventArgs e)
        {
            if (dg_list_err.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا سر فصل مورد نظر را انتخاب کنید", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_list_err.Focus();
                return;
            }
            // In mode 2 the picker is only allowed for rows whose msharh cell is blank.
            if (st == 2)
            {
                string msh = dg_list_err.GetRow().Cells["msharh"].Text.ToString();
                if (msh.Trim().Length != 0)
                {
                    MessageBox.Show(" این کلید تنها برای سرفصلهایی کار می کند که سر فصل معین آنها وجود نداشته باشد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // idkol stays 0 unless the mode is 1 or 3 and the row has a non-blank idkol; for
            // example, mode 3 with idkol "12" opens the picker with 12.
            int idkol =0;
            if (dg_list_err.GetValue("idkol").ToString().Trim() != "")
            {
                if (st == 3 || st == 1)
                {
                    idkol = Convert.ToInt32(dg_list_err.GetValue("idkol").ToString());
                }
            }
            int id = Convert.ToInt32(dg_list_err.GetValue("id").ToString());
            int idmoin = 0;
            // ShowDialog blocks until the picker closes; its answer is read from its tb_resualt
            // text, where -1 means nothing was chosen.
            select_obdato f = new select_obdato(idkol);
            f.ShowDialog();
            idmoin = Convert.ToInt32(f.tb_resualt.Text);
            if (idmoin == -1)
            {
                return;
            }
            runsql3(id, idmoin);

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void err_sarfasl_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void err_sarfasl_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the error list for the given mode from err_coding and binds the grid to its
        /// first table; on failure the message is shown and the grid keeps its previous data.
        /// </summary>
        private void get_ds_err(int st)
        {
            DataSet ds = new DataSet();
            try
            {

                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "err_coding";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(ds);
                dg_list_err.DataSource = ds.Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "صبا");
            }
        }







        /// <summary>
        /// Disposes designer-created components only when called from Dispose, not from a
        /// finalizer.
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
        /// Builds the grid and buttons. The grid is read-only, so its cells change only through the
        /// code above. Button wiring: btn_asl_auto runs btn_sabt_final_Click, btn_del runs
        /// uiButton2_Click, btn_asl_kol runs uiButton3_Click, btn_asl_obdato runs
        /// btn_asl_obdato_Click, and uiButton1 closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(err_sarfasl));
            Janus.Windows.GridEX.GridEXLayout dg_list_err_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_list_err = new Janus.Windows.GridEX.GridEX();
            this.tb_txt = new System.Windows.Forms.TextBox();
            this.btn_asl_auto = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.btn_asl_kol = new Janus.Windows.EditControls.UIButton();
            this.btn_asl_obdato = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_err)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_list_err
            // 
            this.dg_list_err.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_err.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_err.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_list_err.BuiltInTextsData = resources.GetString("dg_list_err.BuiltInTextsData");
            dg_list_err_DesignTimeLayout.LayoutString = resources.GetString("dg_list_err_DesignTimeLayout.LayoutString");
            this.dg_list_err.DesignTimeLayout = dg_list_err_DesignTimeLayout;
            this.dg_list_err.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_list_err.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_err.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_list_err.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_err.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_err.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_err.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_err.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_list_err.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dashed;
            this.dg_list_err.GroupByBoxVisible = false;
            this.dg_list_err.HasEditorsControlStyle = true;
            this.dg_list_err.HideSelection = Janus.Windows.GridEX.HideSelection.WithoutFocus;
            this.dg_list_err.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.AnywherePrefix;
            this.dg_list_err.Location = new System.Drawing.Point(5, 41);
            this.dg_list_err.Name = "dg_list_err";
            this.dg_list_err.RecordNavigator = true;
            this.dg_list_err.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_list_err.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_err.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_err.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_list_err.Size = new System.Drawing.Size(773, 466);
            this.dg_list_err.TabIndex = 0;
            this.dg_list_err.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_err.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_txt
            // 
            this.tb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_txt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_txt.Location = new System.Drawing.Point(5, 8);
            this.tb_txt.Name = "tb_txt";
            this.tb_txt.ReadOnly = true;
            this.tb_txt.Size = new System.Drawing.Size(773, 16);
            this.tb_txt.TabIndex = 2;
            this.tb_txt.Tag = "null,ou";
            this.tb_txt.Leave += new System.EventHandler(this.tb_txt_Leave);
            this.tb_txt.Enter += new System.EventHandler(this.tb_txt_Enter);
            // 
            // btn_asl_auto
            // 
            this.btn_asl_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_asl_auto.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_asl_auto.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_asl_auto.Location = new System.Drawing.Point(628, 513);
            this.btn_asl_auto.Name = "btn_asl_auto";
            this.btn_asl_auto.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_asl_auto.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_asl_auto.ShowFocusRectangle = false;
            this.btn_asl_auto.Size = new System.Drawing.Size(87, 60);
            this.btn_asl_auto.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_asl_auto.TabIndex = 2;
            this.btn_asl_auto.Tag = "ed";
            this.btn_asl_auto.Text = "اصلاح اتوماتیک";
            this.btn_asl_auto.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_asl_auto.Click += new System.EventHandler(this.btn_sabt_final_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(717, 513);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_del.Location = new System.Drawing.Point(316, 513);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.ShowFocusRectangle = false;
            this.btn_del.Size = new System.Drawing.Size(110, 60);
            this.btn_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del.TabIndex = 5;
            this.btn_del.Tag = "ed";
            this.btn_del.Text = "حذف بدون گردشها";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_del.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_asl_kol
            // 
            this.btn_asl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_asl_kol.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_asl_kol.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_asl_kol.Location = new System.Drawing.Point(516, 513);
            this.btn_asl_kol.Name = "btn_asl_kol";
            this.btn_asl_kol.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_asl_kol.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_asl_kol.ShowFocusRectangle = false;
            this.btn_asl_kol.Size = new System.Drawing.Size(110, 60);
            this.btn_asl_kol.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_asl_kol.TabIndex = 3;
            this.btn_asl_kol.Tag = "ed";
            this.btn_asl_kol.Text = "اصلاح کد کل";
            this.btn_asl_kol.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_asl_kol.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // btn_asl_obdato
            // 
            this.btn_asl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_asl_obdato.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_asl_obdato.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_asl_obdato.Location = new System.Drawing.Point(427, 513);
            this.btn_asl_obdato.Name = "btn_asl_obdato";
            this.btn_asl_obdato.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_asl_obdato.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_asl_obdato.ShowFocusRectangle = false;
            this.btn_asl_obdato.Size = new System.Drawing.Size(87, 60);
            this.btn_asl_obdato.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_asl_obdato.TabIndex = 4;
            this.btn_asl_obdato.Tag = "ed";
            this.btn_asl_obdato.Text = "انتخاب معین";
            this.btn_asl_obdato.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_asl_obdato.Click += new System.EventHandler(this.btn_asl_obdato_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(5, 513);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // err_sarfasl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 579);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_asl_obdato);
            this.Controls.Add(this.btn_asl_kol);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_asl_auto);
            this.Controls.Add(this.tb_txt);
            this.Controls.Add(this.dg_list_err);
            this.Name = "err_sarfasl";
            this.Text = "بررسی کدینگ";
            this.Load += new System.EventHandler(this.err_sanad_efte_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.err_sarfasl_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.err_sarfasl_FormClosing);
            this.Resize += new System.EventHandler(this.err_sarfasl_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.err_sarfasl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_err)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




    }
}
