/*
 * Lists installment sales and lets the user return a chosen one to its state before installments
 * were set. Every read goes through the stored procedure return_faghsat_sp, and the @st mode picks
 * the query: 1 loads all installment sales, 2 loads the schedule of one sale, 3 returns the counts
 * used to check a typed number, and 4 loads the sale with that number. The hidden box
 * tb_idtotatghsat holds the chosen sale id. Pressing Enter on the upper grid writes that id and
 * fills the lower grid, and any selection change sets it back to "0". The return itself is handed
 * to run_sp, but only after the period-permission and paid-installment checks pass. All queries
 * share one SqlConnection field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using CYVELIN.myclass ;

namespace CYVELIN
{
    /// <summary>
    /// The form keeps its working state in its controls and has no separate model. The chosen id is
    /// the text of tb_idtotatghsat, and the rows shown are whatever each grid's DataSource holds.
    /// </summary>
    public class frmreturn_faghsati : orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_Ghestbandi;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_baygani;
        private Janus.Windows.GridEX.GridEX dg_forusheaghsati;
        private Janus.Windows.EditControls.UIGroupBox panel6;
        public Janus.Windows.EditControls.UIGroupBox grbx_totaghsat;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idtotatghsat;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// This one connection is shared by every query on the form. Each method opens it at the
        /// start of its try block and closes it in finally, so no query leaves it open for the next
        /// handler.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        private System.ComponentModel.IContainer components = null;
        
        public frmreturn_faghsati()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the upper grid with mode 1, which is every installment sale. A SqlException is
        /// shown to the user and logged with the mode code "1". Any other exception is logged
        /// silently. If the query fails, the grid keeps the data source it had before.
        /// </summary>
        private void fill_dg_forusheaghsati()
        {
            DataTable dt = new DataTable();
            
                    try
                    {
                        conn.Open(); 
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "return_faghsat_sp";
                        cmd.Parameters.AddWithValue("@st", 1);
                        SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                                dt.Clear(); 
                            adpt.Fill(dt);
                            dg_forusheaghsati.DataSource = dt;
                    }

                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "return_faghsat_sp", ex.Message.setlenformsg(),"1");
                        return;
                    }
                    catch (System.Exception ex)
                    {
                        run_sp.set_exception_log(this.Name,"fill_dg_forusheaghsati()",ex.Message.setlenformsg(),"");
                        return;
                    }
                       
                    finally
                    {
                        // The finally block runs even after the early returns in the catch blocks,
                        // so the shared connection is closed on every path.
                        conn.Close();
                    }
             
            
        }

        /// <summary>
        /// Fills the lower grid with mode 2, the schedule of the sale whose id sits in
        /// tb_idtotatghsat. It does nothing when the upper grid has no rows, so an empty list never
        /// triggers a query.
        /// </summary>
        private void fill_dg_Ghestbandi()
        {
            if (!(dg_forusheaghsati.RowCount > 0)) return;
            DataTable dt = new DataTable();
            int id = Convert.ToInt32(tb_idtotatghsat.Text.Nz("0"));
                try
                {
                    conn.Open(); 
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "return_faghsat_sp";
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                        dt.Clear();
                        adpt.Fill(dt);
                        dg_Ghestbandi.DataSource = dt;
                }

                catch (System.Data.SqlClient.SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "return_faghsat_sp", ex.Message.setlenformsg(),"2");
                    return;
                }
                catch (System.Exception ex)
                {
                    run_sp.set_exception_log(this.Name,"fill_dg_Ghestbandi()",ex.Message.setlenformsg(),"");
                    return;
                }
               
                finally
                {
                    conn.Close();
                }

        }
        /// <summary>
        /// Saved grid layouts are restored before the first fill, so the rows arrive in the user's
        /// column setup. The full list is loaded last, after the shared frm_load helper has run.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_forusheaghsati.LoadComponentSettings();
                dg_Ghestbandi.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
            fill_dg_forusheaghsati();
        }

        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, which raises FormClosing and FormClosed, the same as the
            // exit button does.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            Close();
        }
                 
        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs the number search when focus leaves the box. Blank text returns at once and leaves
        /// the grid as it is. Non-numeric text shows a message and puts focus back in the box.
        /// Otherwise mode 3 is run first and two checks follow. If the count c in table 0 is 0, the
        /// number does not exist. If c2 in table 1 is not 0, the sale has a paid installment. Mode
        /// 4 runs only when both checks pass.
        /// </summary>
        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            DataSet ds = new DataSet();
            if (string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim())) return;
            if (!tb_Shomarehsabt.Text.Trim().IsNumeric("", 0, 1))//آيا عدد است يا خير
            {
                System.Windows.Forms.MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_Shomarehsabt.SelectAll();
                tb_Shomarehsabt.Focus();

            }
            else
            {
                // The designer limits this box to 9 characters. Any all-digit value therefore
                // stays below Int32.MaxValue (999999999 < 2147483647), and Convert.ToInt32 does
                // not overflow.
                int sh = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "return_faghsat_sp";
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@id", sh);
                        SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                            ds.Clear();
                            adpt.Fill(ds);
                    }

                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "return_faghsat_sp", ex.Message.setlenformsg(),"3");
                        return;
                    }
                    catch (System.Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                        return;
                    }
                  
                    finally
                    {
                        conn.Close();
                    }

                // بايستي اول به بررسي اين شماره در جدول فروش اقساطي رکورد ثبت شده است يا خير
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                // پس از مشخص شدن اينکه شماره وجود دارد , بايستي ايا اين شماره قسم پرداخت شده دارد يا خير
                if (Convert.ToInt32(ds.Tables[1].Rows[0]["c2"]) != 0)
                {
                    System.Windows.Forms.MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت شده می باشدو نمی توان در این قسمت بر روی آن عملیاتی انجام داد ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                // حال بايد لود گريد فروش اقساط با اين شماره صورت گيرد
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "return_faghsat_sp";
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@id", sh);
                    SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                        // The same DataSet from mode 3 is reused here. Clearing it drops the count
                        // rows, so Tables[0] holds only rows returned by mode 4 when it is bound
                        // to the upper grid.
                        ds.Clear();
                        adpt.Fill(ds);
                        dg_forusheaghsati.DataSource = ds.Tables[0];
                }

                catch (System.Data.SqlClient.SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "return_faghsat_sp", ex.Message.setlenformsg(),"4");
                    return;
                }
                catch (System.Exception ex)
                {
                    run_sp.set_exception_log(this.Name,"tb_Shomarehsabt_Leave()",ex.Message.setlenformsg(), "");
                    return;
                }
                
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Any change of row in the upper grid throws away the schedule and the chosen id. The
        /// lower grid then cannot show one sale while a different sale's id is used. The user must
        /// press Enter again before the return button will accept a sale.
        /// </summary>
        private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
        {
            dg_Ghestbandi.DataSource = null;
            tb_idtotatghsat.Text = "0";
        }

        /// <summary>
        /// Each guard is a separate check and returns early with a message where it applies. Both
        /// grids must have rows, the period must allow new entries (chk_permis_sanad), the id must
        /// not be 0, and the sale must have no paid installment. For example, pressing Enter on the
        /// row with id 57 sets the box to "57" and fills the schedule. Clicking then passes the
        /// guards and calls return_forosh_aghsati(57). On success the form shows 57 in the message
        /// and closes.
        /// </summary>
        private void bt_baygani_Click(object sender, EventArgs e)
        {

            if (!(dg_forusheaghsati.RowCount > 0)) return;
            if (!(dg_Ghestbandi.RowCount > 0)) return;
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // در صورتي که فروش اقساط مورد نظر انتخاب نشده باشد
            if (Convert.ToInt32(tb_idtotatghsat.Text.Nz("0")) == 0)
            {
                System.Windows.Forms.MessageBox.Show("فروش اقساطی انتخاب نشده است ,لطفا برای انتخاب فروش اقساطی مورد نظر بر روی آن در لیست بالایی کلید ENTER را فشار دهید", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // The paid-installment check is repeated here because only a typed search runs the
            // mode 3 check. A row picked from the full mode 1 list reaches this point without
            // having been checked.
            int id = Convert.ToInt32(tb_idtotatghsat.Text.Nz("0"));
            // بايستي بررسي شود ايا اين شماره قسط پرداخت شده دارد يا خير
            if (!run_sp.chk_aghsat_for_return(id))
            {
                System.Windows.Forms.MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت شده می باشدو نمی توان در این قسمت بر روی آن عملیاتی انجام داد ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // حال که اطلاعات صحيح است , بايستي به ثبت اقدام کنيم
            if (!run_sp.return_forosh_aghsati(id))
            {
                System.Windows.Forms.MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(" بازگشت فروش اقساطی به شماره  " + id.ToString() + " به حالت قبل از قسط بندی با موفقیت انجام شد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus to the grid raises Leave on the search box. That is what runs the
            // number search when Enter is pressed.
            if (e.KeyCode == Keys.Return) { dg_forusheaghsati.Focus(); }
        }

        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings while it is closing. This happens before FormClosed calls
            // frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Right-clicking opens the grid settings form for the upper grid. It is opened with Show,
        /// so it is not modal and this form stays usable.
        /// </summary>
        private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_forusheaghsati) ;
                frm.Show();
            }
        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_Ghestbandi);
                frm.Show();
            }
        }

        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes any sorting the user applied to the upper grid.
            if (e.KeyCode == System.Windows.Forms.Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_forusheaghsati);

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // در صورتي که روي گريد کلید اينتر صورت بگيرد ,
                // لود کردن گريد پاييني صورت مي گيرد
                int id = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
                tb_idtotatghsat.Text = id.ToString();
                fill_dg_Ghestbandi();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                // چنانچه عمل برگشت با فلش  سمت چپ صورت گيرد 
                // بقبه اطلاعات دوباره لود صورت ميگيرد
                dg_Ghestbandi.DataSource = null;
                // The Left arrow undoes a number search. It clears the schedule and the chosen id,
                // then reloads the full mode 1 list.
                tb_idtotatghsat.Text = "0";
                fill_dg_forusheaghsati();
            }
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes sorting from the lower grid, the same way it does for the upper grid.
            if (e.KeyCode == System.Windows.Forms.Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_Ghestbandi);
        }

                
        private void chk_hazfedirkard_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void rdb_hazf_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void rdb_bazgasht_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            // The search box uses the shared enter and leave helpers. Its Leave handler calls
            // leave before doing its own checks.
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtotatghsat_Enter(object sender, EventArgs e)
        {
            // The hidden id box is also wired to the shared focus helpers, even though TabStop is
            // false and it is not visible.
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtotatghsat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens the help for this form through the shared helper.
            helpsaba.show(this);
        }

        private void frmreturn_faghsati_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then hands off to the base form.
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
        /// Builds the controls and wires every event handler the form uses. The grid column layouts
        /// come from the form's resources. tb_idtotatghsat is created invisible with TabStop false,
        /// so it only stores the chosen id. The search box is limited to 9 characters. The form's
        /// Load, FormClosing, FormClosed and KeyDown events go to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_forusheaghsati_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmreturn_faghsati));
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_forusheaghsati = new Janus.Windows.GridEX.GridEX();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghestbandi = new Janus.Windows.GridEX.GridEX();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_baygani = new Janus.Windows.EditControls.UIButton();
            this.panel6 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_idtotatghsat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grbx_totaghsat = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).BeginInit();
            this.grbx_totaghsat.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_forusheaghsati
            // 
            this.dg_forusheaghsati.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_forusheaghsati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_forusheaghsati_DesignTimeLayout.LayoutString = resources.GetString("dg_forusheaghsati_DesignTimeLayout.LayoutString");
            this.dg_forusheaghsati.DesignTimeLayout = dg_forusheaghsati_DesignTimeLayout;
            this.dg_forusheaghsati.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_forusheaghsati.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_forusheaghsati.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_forusheaghsati.GroupByBoxVisible = false;
            this.dg_forusheaghsati.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_forusheaghsati.Location = new System.Drawing.Point(3, 18);
            this.dg_forusheaghsati.Name = "dg_forusheaghsati";
            this.dg_forusheaghsati.RecordNavigator = true;
            this.dg_forusheaghsati.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_forusheaghsati.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_forusheaghsati.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_forusheaghsati.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_forusheaghsati.Size = new System.Drawing.Size(783, 261);
            this.dg_forusheaghsati.TabIndex = 0;
            this.dg_forusheaghsati.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_forusheaghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_forusheaghsati.SelectionChanged += new System.EventHandler(this.dg_forusheaghsati_SelectionChanged);
            this.dg_forusheaghsati.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_forusheaghsati_MouseClick);
            this.dg_forusheaghsati.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_forusheaghsati_KeyDown);
            this.dg_forusheaghsati.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_forusheaghsati_FormattingRow);
            // 
            // tb_Shomarehsabt
            // 
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(423, 10);
            this.tb_Shomarehsabt.MaxLength = 9;
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(185, 22);
            this.tb_Shomarehsabt.TabIndex = 0;
            this.tb_Shomarehsabt.Tag = "label1,se";
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave);
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Shomarehsabt_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(626, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو بر اساس شماره ثبت";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dg_Ghestbandi);
            this.panel2.Location = new System.Drawing.Point(2, 317);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 172);
            this.panel2.TabIndex = 1;
            // 
            // dg_Ghestbandi
            // 
            this.dg_Ghestbandi.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Ghestbandi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghestbandi_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_DesignTimeLayout.LayoutString");
            this.dg_Ghestbandi.DesignTimeLayout = dg_Ghestbandi_DesignTimeLayout;
            this.dg_Ghestbandi.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghestbandi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi.GroupByBoxVisible = false;
            this.dg_Ghestbandi.Location = new System.Drawing.Point(0, 0);
            this.dg_Ghestbandi.Name = "dg_Ghestbandi";
            this.dg_Ghestbandi.RecordNavigator = true;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi.Size = new System.Drawing.Size(786, 172);
            this.dg_Ghestbandi.TabIndex = 0;
            this.dg_Ghestbandi.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_Ghestbandi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Ghestbandi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_MouseClick);
            this.dg_Ghestbandi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_KeyDown);
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_khorooj.Location = new System.Drawing.Point(583, 495);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 3;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_baygani
            // 
            this.bt_baygani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_baygani.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_baygani.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_baygani.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_baygani.Location = new System.Drawing.Point(644, 495);
            this.bt_baygani.Name = "bt_baygani";
            this.bt_baygani.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_baygani.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_baygani.Size = new System.Drawing.Size(145, 60);
            this.bt_baygani.TabIndex = 2;
            this.bt_baygani.Tag = "ca";
            this.bt_baygani.Text = "بازگشت فروش اقساطی";
            this.bt_baygani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_baygani.Click += new System.EventHandler(this.bt_baygani_Click);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.tb_idtotatghsat);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.tb_Shomarehsabt);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(790, 34);
            this.panel6.TabIndex = 0;
            // 
            // tb_idtotatghsat
            // 
            this.tb_idtotatghsat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idtotatghsat.Location = new System.Drawing.Point(3, 8);
            this.tb_idtotatghsat.Name = "tb_idtotatghsat";
            this.tb_idtotatghsat.Size = new System.Drawing.Size(37, 22);
            this.tb_idtotatghsat.TabIndex = 2;
            this.tb_idtotatghsat.TabStop = false;
            this.tb_idtotatghsat.Visible = false;
            this.tb_idtotatghsat.Leave += new System.EventHandler(this.tb_idtotatghsat_Leave);
            this.tb_idtotatghsat.Enter += new System.EventHandler(this.tb_idtotatghsat_Enter);
            // 
            // grbx_totaghsat
            // 
            this.grbx_totaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_totaghsat.BackColor = System.Drawing.Color.Transparent;
            this.grbx_totaghsat.Controls.Add(this.dg_forusheaghsati);
            this.grbx_totaghsat.Location = new System.Drawing.Point(0, 32);
            this.grbx_totaghsat.Name = "grbx_totaghsat";
            this.grbx_totaghsat.Size = new System.Drawing.Size(789, 282);
            this.grbx_totaghsat.TabIndex = 1;
            this.grbx_totaghsat.Text = "فروش اقساطی";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(2, 495);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmreturn_faghsati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.bt_khorooj);
            this.Controls.Add(this.grbx_totaghsat);
            this.Controls.Add(this.bt_baygani);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmreturn_faghsati";
            this.Text = "بازگرداندن فروش اقساطی به حالت قبل از قسط بندی";
            this.Load += new System.EventHandler(this.ag_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form4_FormClosing);
            this.Resize += new System.EventHandler(this.frmreturn_faghsati_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).EndInit();
            this.grbx_totaghsat.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
