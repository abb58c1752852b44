/*
 * Sends a percentage and a rounding step for the group selected in cmb_kalagroup to the stored
 * procedure ch_price_kalagroup_sp, and shows what the procedure returns in a read-only grid. The
 * @st parameter picks the action: 1 for the first input row (uiButton1), 2 for the second row
 * (uiButton3), and 3 to reload the grid. Each apply path checks its inputs in a fixed order, calls
 * its write helper, shows a message, resets its percent box to 0 and then reloads the grid. Focus,
 * load, close and settings handling are passed on to myclass.s.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// The form is built on orginal1. Its two input rows (cmb_pt1, tb_peradd, tb_round1, uiButton1
    /// and cmb_pt2, tb_permin, tb_round2, uiButton3) share cmb_kalagroup and the result grid.
    /// </summary>
    public class ch_price_per : CYVELIN.orginal1
    {
        private Janus.Windows.GridEX.EditControls.EditBox tb_peradd;
        private Janus.Windows.GridEX.EditControls.EditBox tb_permin;
        private Janus.Windows.EditControls.UIComboBox cmb_kalagroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_round1;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_round2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        public Janus.Windows.GridEX.GridEX dg_listprc_chpricekg;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIComboBox cmb_pt1;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIComboBox cmb_pt2;
        /// <summary>
        /// Created with the form and used only on Load, where cmb_kalagroup is passed to
        /// Select_KalaGroup.
        /// </summary>
        private AccessToDB db = new AccessToDB();
        private System.ComponentModel.IContainer components = null;




        public ch_price_per()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gives the group combo to db.Select_KalaGroup before handing the form to
        /// myclass.s.frm_load.
        /// </summary>
        private void ch_price_per_Load(object sender, System.EventArgs e)
        {
            db.Select_KalaGroup(cmb_kalagroup);
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Closing the form raises the FormClosing and FormClosed handlers further down.
        /// </summary>
        private void uiButton2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks stop at the first failure and put focus on the control that failed. They run
        /// in this order: group, price type, percent, then the rounding step (numeric, accepted by
        /// isint, and not zero). refrsh_list_add is called only after all of them pass.
        /// </summary>
        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            //تغییر قیمت اضافه
            if (cmb_kalagroup.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لطفا گروه کالای مورد نظر را انتخاب کنید");
                cmb_kalagroup.Focus();
                return;
            }
            if (cmb_pt1.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لطفا نوع قیمت  را انتخاب کنید");
                cmb_pt1.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_peradd.Text, "", 0, 0))
            {
                System.Windows.Forms.MessageBox.Show("لطفا در صد را اصلاح کنید");
                tb_peradd.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_round1.Text, "", 0, 0))
            {
                System.Windows.Forms.MessageBox.Show("لطفا عدد رند را اصلاح کنید");
                tb_round1.Focus();
                return;
            }

            if (mainclass.isint(tb_round1.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show(" عدد رند باید مثبت باشد و بدون اعشار ");
                tb_round1.Focus();
                return;
            }
            // Zero is rejected after the isint test, so the value sent as @round1 is never 0.
            if (Convert.ToInt32(tb_round1.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("عدد رند نمی تواند صفر باشد");
                tb_round1.Focus();
                return;
            }
            refrsh_list_add();
            // refrsh_list_add catches its own exceptions, so this message and the reset below run
            // whether or not the procedure call succeeded.
            System.Windows.Forms.MessageBox.Show("تغییرات انجام شد");
            // After the reset, a second click without retyping sends 0 instead of repeating the
            // same change.
            tb_peradd.Text = "0";
            refresh_list_prc();
        }

        private void refrsh_list_add()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            // The combo index starts at 0 but @pt starts at 1, so the third entry (index 2) is
            // sent as 3. No selection would give 0, which the click handler rules out.
            int ptj = cmb_pt1.SelectedIndex + 1;
            try
            {
                con.Open();
                int kg1 = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ch_price_kalagroup_sp";
                // CommandTimeout is in seconds, so 15000 allows about 250 minutes before a timeout
                // is raised.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@kg1", kg1);
                cmd.Parameters.AddWithValue("@per1", Convert.ToInt32(tb_peradd.Text));
                cmd.Parameters.AddWithValue("@round1", Convert.ToInt32(tb_round1.Text));
                cmd.Parameters.AddWithValue("@pt", ptj);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exm)
            {
                // SQL errors are shown right-aligned and logged under the procedure name.
                System.Windows.Forms.MessageBox.Show(exm.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ch_price_kalagroup_sp", exm.Message.setlenformsg(), "1");
            }
            catch (Exception exg)
            {
                // Any other exception, such as a conversion error from the Convert calls, is
                // logged under no_sp and not shown to the user.
                run_sp.set_exception_log(this.Name, "no_sp,ch_price_per()", exg.Message.setlenformsg(), "");
            }
            finally
            {
                // Close runs on every path, including failures before Open completes.
                con.Close();
            }
        }
        private void refresh_list_kam()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            int ptj = cmb_pt2.SelectedIndex + 1;
            cmd.Connection = con;
            try
            {
                con.Open();
                int kg1 = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ch_price_kalagroup_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@kg1", kg1);
                cmd.Parameters.AddWithValue("@per1", Convert.ToDecimal(tb_permin.Text));
                cmd.Parameters.AddWithValue("@round1", Convert.ToInt32(tb_round2.Text));
                cmd.Parameters.AddWithValue("@pt", ptj);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exm)
            {
                System.Windows.Forms.MessageBox.Show(exm.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ch_price_kalagroup_sp", exm.Message.setlenformsg(), "2");
            }
            catch (Exception exg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,ch_price_per()", exg.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Uses the same check order as uiButton1_Click, with one extra test: an upper bound on the
        /// percent, checked before the zero test on the rounding step.
        /// </summary>
        private void uiButton3_Click(object sender, System.EventArgs e)
        {
            if (cmb_kalagroup.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لطفا گروه کالای مورد نظر را انتخاب کنید");
                cmb_kalagroup.Focus();
                return;
            }
            if (cmb_pt2.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لطفا نوع قیمت  را انتخاب کنید");
                cmb_pt2.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_permin.Text, "", 0, 0))
            {
                System.Windows.Forms.MessageBox.Show("لطفا در صد را اصلاح کنید");
                tb_permin.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_round2.Text, "", 0, 0))
            {
                System.Windows.Forms.MessageBox.Show("لطفا عدد رند را اصلاح کنید");
                tb_round2.Focus();
                return;
            }

            if (mainclass.isint(tb_round2.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show(" عدد رند باید مثبت باشد و بدون اعشار ");
                tb_round2.Focus();
                return;
            }

            // Values above 100 are refused, and exactly 100 is accepted.
            if (Convert.ToDecimal(tb_permin.Text) > 100)
            {
                System.Windows.Forms.MessageBox.Show(" در صد کاهش نمی تواند از 100 در صد کمتر باشد ");
                tb_permin.Focus();
                return;
            }

            if (Convert.ToInt32(tb_round2.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("عدد رند نمی تواند صفر باشد");
                tb_round2.Focus();
                return;
            }

            refresh_list_kam();
            System.Windows.Forms.MessageBox.Show("تغییرات انجام شد");
            tb_permin.Text = "0";
            refresh_list_prc();
        }

        /// <summary>
        /// Clearing the grid when the index is -1 keeps refresh_list_prc, which reads
        /// SelectedValue, from running without a selection. Any real selection reloads the grid at
        /// once.
        /// </summary>
        private void cmb_kalagroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_kalagroup.SelectedIndex == -1)
            {
                dg_listprc_chpricekg.DataSource = null;
                return;
            }
            refresh_list_prc();
        }

        private void refresh_list_prc()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;

            DataSet ds = new DataSet();
            try
            {
                con.Open();
                int kg1 = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ch_price_kalagroup_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@kg1", kg1);
                cmd.Parameters.AddWithValue("@pt", 0);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // The procedure must return at least one result set. With none, Tables[0] throws
                // and the general catch logs the error.
                dg_listprc_chpricekg.DataSource = ds.Tables[0];
            }
            catch (SqlException exm)
            {
                System.Windows.Forms.MessageBox.Show(exm.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ch_price_kalagroup_sp", exm.Message.setlenformsg(), "2");
            }
            catch (Exception exg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,ch_price_per()", exg.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }


        /// <summary>
        /// Every Enter and Leave handler below forwards its control to myclass.s.enter or
        /// myclass.s.leave, for the three combos and the four edit boxes alike.
        /// </summary>
        private void tb_peradd_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_permin_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_round1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_round2_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_peradd_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_permin_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_round1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_round2_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so save_form_setting runs before frm_close.
        /// </summary>
        private void ch_price_per_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

            myclass.s.frm_close(this);
        }

        private void ch_price_per_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Each KeyDown handler turns Enter into Tab, which moves focus in TabIndex order:
        /// cmb_kalagroup 0, cmb_pt1 1, tb_peradd 2, tb_round1 3, uiButton1 4, then cmb_pt2 5,
        /// tb_permin 6, tb_round2 7, uiButton3 8. SuppressKeyPress keeps the Enter key itself from
        /// reaching the control.
        /// </summary>
        private void cmb_kalagroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_pt1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_peradd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_round1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_pt2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_permin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_round2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_kalagroup_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_pt1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_pt2_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_kalagroup_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_pt1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_pt2_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listprc_chpricekg_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ch_price_per));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.tb_peradd = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_permin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_kalagroup = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_round1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_round2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.dg_listprc_chpricekg = new Janus.Windows.GridEX.GridEX();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_pt1 = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_pt2 = new Janus.Windows.EditControls.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprc_chpricekg)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_peradd
            // 
            this.tb_peradd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_peradd.Location = new System.Drawing.Point(179, 78);
            this.tb_peradd.Name = "tb_peradd";
            this.tb_peradd.Size = new System.Drawing.Size(47, 22);
            this.tb_peradd.TabIndex = 2;
            this.tb_peradd.Enter += new System.EventHandler(this.tb_peradd_Enter);
            this.tb_peradd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_peradd_KeyDown);
            this.tb_peradd.Leave += new System.EventHandler(this.tb_peradd_Leave);
            // 
            // tb_permin
            // 
            this.tb_permin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_permin.Location = new System.Drawing.Point(179, 121);
            this.tb_permin.Name = "tb_permin";
            this.tb_permin.Size = new System.Drawing.Size(47, 22);
            this.tb_permin.TabIndex = 6;
            this.tb_permin.Enter += new System.EventHandler(this.tb_permin_Enter);
            this.tb_permin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_permin_KeyDown);
            this.tb_permin.Leave += new System.EventHandler(this.tb_permin_Leave);
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup.Location = new System.Drawing.Point(324, 27);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.Size = new System.Drawing.Size(111, 22);
            this.cmb_kalagroup.TabIndex = 0;
            this.cmb_kalagroup.SelectedIndexChanged += new System.EventHandler(this.cmb_kalagroup_SelectedIndexChanged);
            this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_kalagroup_Enter);
            this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kalagroup_KeyDown);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.cmb_kalagroup_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.label1.Location = new System.Drawing.Point(234, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "درصد افزایش";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(235, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "درصد کاهش";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(445, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "گروه کالااول";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(12, 78);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(50, 23);
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Text = "ثبت";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(472, 359);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(50, 50);
            this.uiButton2.TabIndex = 10;
            this.uiButton2.Tag = "ex";
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(135, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "رند به";
            // 
            // tb_round1
            // 
            this.tb_round1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_round1.Location = new System.Drawing.Point(73, 78);
            this.tb_round1.Name = "tb_round1";
            this.tb_round1.Size = new System.Drawing.Size(55, 22);
            this.tb_round1.TabIndex = 3;
            this.tb_round1.Text = "10";
            this.tb_round1.Enter += new System.EventHandler(this.tb_round1_Enter);
            this.tb_round1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_round1_KeyDown);
            this.tb_round1.Leave += new System.EventHandler(this.tb_round1_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(135, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "رند به";
            // 
            // tb_round2
            // 
            this.tb_round2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_round2.Location = new System.Drawing.Point(73, 121);
            this.tb_round2.Name = "tb_round2";
            this.tb_round2.Size = new System.Drawing.Size(55, 22);
            this.tb_round2.TabIndex = 7;
            this.tb_round2.Tag = "";
            this.tb_round2.Text = "10";
            this.tb_round2.Enter += new System.EventHandler(this.tb_round2_Enter);
            this.tb_round2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_round2_KeyDown);
            this.tb_round2.Leave += new System.EventHandler(this.tb_round2_Leave);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(12, 121);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(50, 23);
            this.uiButton3.TabIndex = 8;
            this.uiButton3.Text = "ثبت";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // dg_listprc_chpricekg
            // 
            this.dg_listprc_chpricekg.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listprc_chpricekg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listprc_chpricekg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_listprc_chpricekg.BlendColor = System.Drawing.SystemColors.ScrollBar;
            this.dg_listprc_chpricekg.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listprc_chpricekg_DesignTimeLayout.LayoutString = resources.GetString("dg_listprc_chpricekg_DesignTimeLayout.LayoutString");
            this.dg_listprc_chpricekg.DesignTimeLayout = dg_listprc_chpricekg_DesignTimeLayout;
            this.dg_listprc_chpricekg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listprc_chpricekg.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listprc_chpricekg.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc_chpricekg.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc_chpricekg.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprc_chpricekg.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listprc_chpricekg.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listprc_chpricekg.GridLineColor = System.Drawing.Color.WhiteSmoke;
            this.dg_listprc_chpricekg.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listprc_chpricekg.GroupByBoxVisible = false;
            this.dg_listprc_chpricekg.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listprc_chpricekg.Location = new System.Drawing.Point(2, 149);
            this.dg_listprc_chpricekg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dg_listprc_chpricekg.Name = "dg_listprc_chpricekg";
            this.dg_listprc_chpricekg.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dg_listprc_chpricekg.RecordNavigator = true;
            this.dg_listprc_chpricekg.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listprc_chpricekg.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc_chpricekg.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc_chpricekg.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprc_chpricekg.Size = new System.Drawing.Size(520, 202);
            this.dg_listprc_chpricekg.TabIndex = 9;
            this.dg_listprc_chpricekg.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listprc_chpricekg.Tag = "";
            this.dg_listprc_chpricekg.TreeLineColor = System.Drawing.SystemColors.ControlLight;
            this.dg_listprc_chpricekg.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(445, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "نوع قیمت";
            // 
            // cmb_pt1
            // 
            this.cmb_pt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "قیمت اول";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "قیمت دوم";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "قیمت سوم";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "قیمت چهارم";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "قیمت پنجم";
            this.cmb_pt1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.cmb_pt1.Location = new System.Drawing.Point(324, 82);
            this.cmb_pt1.Name = "cmb_pt1";
            this.cmb_pt1.Size = new System.Drawing.Size(111, 22);
            this.cmb_pt1.TabIndex = 1;
            this.cmb_pt1.Enter += new System.EventHandler(this.cmb_pt1_Enter);
            this.cmb_pt1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_pt1_KeyDown);
            this.cmb_pt1.Leave += new System.EventHandler(this.cmb_pt1_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(445, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 14);
            this.label7.TabIndex = 17;
            this.label7.Text = "نوع قیمت";
            // 
            // cmb_pt2
            // 
            this.cmb_pt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "قیمت اول";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "قیمت دوم";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "قیمت سوم";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "قیمت چهارم";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "قیمت پنجم";
            this.cmb_pt2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10});
            this.cmb_pt2.Location = new System.Drawing.Point(324, 117);
            this.cmb_pt2.Name = "cmb_pt2";
            this.cmb_pt2.Size = new System.Drawing.Size(111, 22);
            this.cmb_pt2.TabIndex = 5;
            this.cmb_pt2.Enter += new System.EventHandler(this.cmb_pt2_Enter);
            this.cmb_pt2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_pt2_KeyDown);
            this.cmb_pt2.Leave += new System.EventHandler(this.cmb_pt2_Leave);
            // 
            // ch_price_per
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 421);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmb_pt2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_pt1);
            this.Controls.Add(this.dg_listprc_chpricekg);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_round2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_round1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_kalagroup);
            this.Controls.Add(this.tb_permin);
            this.Controls.Add(this.tb_peradd);
            this.Name = "ch_price_per";
            this.Text = "تغییر قیمت گروه کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ch_price_per_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ch_price_per_FormClosed);
            this.Load += new System.EventHandler(this.ch_price_per_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprc_chpricekg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
