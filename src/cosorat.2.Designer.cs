using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class cosorat : Form
    {
        private int h, id2, idtaf_bank;
        private int st = 0, idsa = 0;

        private String sharhb = "";
        private String datb = "";
        private String mabb = "";

        bank ba_form;
        private TextBox tb_sharh;
        private Label label1;
        private Label label2;

        SqlConnection con = new SqlConnection(mainclass.ConString());

        public cosorat(int id, bank btmp, int idsanadt)
        {
            h = id;
            id2 = Convert.ToInt32(id);
            idtaf_bank = Convert.ToInt32(id);
            idsa = idsanadt;
            ba_form = btmp;
            InitializeComponent();
        }

        private void cosoorat_Load(object sender, EventArgs e)
        {

            KeyPreview = true;

            tb_tarikh_g3.Text = mainclass.ShamsiDateNow();
            myclass.s.frm_load(this);

            if (idsa != 0)
            {
                String fld = "numfact=" + idsa + " and stut=100";
                tb_sharh.Text = mainclass.DLookup("sharh", "fn_naghd()", fld);
                tb_mab.Text = mainclass.DLookup("bas", "fn_naghd()", fld);
                tb_tarikh_g3.Text = mainclass.DLookup("dat", "fn_naghd()", fld);
                tb_tarikh_g3.Text = tb_tarikh_g3.Text.ToShamsiDate();

                sharhb = tb_sharh.Text;
                datb = tb_tarikh_g3.Text;
                mabb = tb_mab.Text;
            }

        }


        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            decimal bed = 0;

            string sharh;
            sharh = mainclass.Nz(tb_sharh.Text, "");
            if (string.IsNullOrEmpty(sharh.Trim()))
            {
                MessageBox.Show("لطفا شرح را وارد كنيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sharh.Focus();
                return;
            }
            string mab;
            mab = mainclass.Nz(tb_mab.Value.ToString().Trim(), "0");
            if (string.IsNullOrEmpty(mab.Trim()))
            {
                MessageBox.Show("لطفا مبلغ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab.Focus();
                tb_mab.SelectAll();
                return;
            }
            if (mainclass.IsNumeric(mab) == false)
            {
                MessageBox.Show(" اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab.Focus();
                tb_mab.SelectAll();
                return;
            }
            if (Convert.ToDecimal(mab) <= 0)
            {
                MessageBox.Show("لطفا مبلغ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab.Focus();
                tb_mab.SelectAll();
                return;
            }
            if (main.isdatep(tb_tarikh_g3.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tarikh_g3.Focus();
                return;
            }

            decimal bes = Convert.ToDecimal(mab);
            DateTime dars = Convert.ToDateTime(tb_tarikh_g3.Text.ToMiladiDate());

            if (main.Is_DateLimitOK(tb_tarikh_g3.Text) == false)
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tarikh_g3.Focus();
                return;
            }
            if (main.Is_DateOkForFuture(tb_tarikh_g3.Text) == false)
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tarikh_g3.Focus();
                return;
            }

            if (idsa != 0)
            {

                    SqlConnection con19 = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd19 = new SqlCommand();

                    try
                    {

                        decimal mabres = Convert.ToDecimal(tb_mab.Text.Replace(",", ""));
                        cmd19.Connection = con19;
                        cmd19.CommandType = CommandType.StoredProcedure;

                        con19.Open();

                        cmd19.CommandText = "kosorat_edit";

                        cmd19.Parameters.AddWithValue("@idtot", (idsa.ToString()));
                        cmd19.Parameters.AddWithValue("@mab", mabres);
                        cmd19.Parameters.AddWithValue("@sharh", tb_sharh.Text.ToString());
                        cmd19.Parameters.AddWithValue("@dat", dars);
                        cmd19.ExecuteNonQuery();


                        //  logg

                        if (datb != dars.ToString().ToShamsiDate())
                        {
                            mab = "تغییر تاریخ ثبت از تاریخ :" + datb + "به تاریخ :" + tb_tarikh_g3.Text.Trim() + " در ثبت شماره " + idsa;
                            run_sp.insert_yadfactor(mab, idsa.ToString(), 0);

                        }
                        if (sharhb != tb_sharh.Text)
                        {
                            mab = "تغییر شرح ثبت از  :" + sharhb + "به  :" + tb_sharh.Text + " در ثبت شماره " + idsa;
                            run_sp.insert_yadfactor(mab, idsa.ToString(), 0);
                        }

                        if (Convert.ToDecimal(mabb) != mabres)
                        {
                            mab = "تغییر  مبلغ ثبت از  :" + mabb + "به  :" + tb_mab.Text + " در ثبت شماره " + idsa;
                            run_sp.insert_yadfactor(mab, idsa.ToString(), 0);
                        }

                    }
                    catch (SqlException Sqlex3)
                    {
                        MessageBox.Show(extention.setlenformsg(Sqlex3.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "bank_cosorat_sp", extention.setlenformsg(Sqlex3.Message), "");


                    }
                    catch (Exception ex3)
                    {
                        run_sp.set_exception_log(this.Name, "bank_cosorat_sp", extention.setlenformsg(ex3.Message), "");

                    }
                    finally
                    {
                        con19.Close();

                    }

                Close();

                MessageBox.Show("تغییرات ثبت شد", "cyvelin");
            }
            else
            {

                double numf = run_sp.numf();
                long id = Convert.ToInt64(numf);

                decimal tar = Convert.ToDecimal(mab);
                decimal bed2 = Convert.ToDecimal(mab);
                int id2 = 11;

                string co;
                co = "ثبت  کسورات بانكي (" + sharh + ")";
                int kar = 0, mon = 0, mas = 0;
                string numsa = numf.ToString();


                decimal bed3 = Convert.ToDecimal((mab).ToString());
                decimal bd = new decimal(0);

                decimal bs = Convert.ToDecimal(mab);
                int s2 = 100, s3 = 8;
                string s4 = sharh, s5 = sharh;

                int s6 = 0;
                string s7 = "", s8 = "";

                int s10 = 0, curu = rpti.curuserid();
                string curun = rpti.curusernam();

                int s13 = 0, s14 = 0, s15 = run_sp.cmc(Convert.ToInt32(idtaf_bank)), s16 = Convert.ToInt32(idtaf_bank), s17 = run_sp.ckc(s16), s18 = 0, s19 = 0, s20 = 0;

                DataSet ds = new DataSet();
                ds = mainclass.selsql("select id,idkol,idmoin from tafseal where st_taf=25");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    s18 = Convert.ToInt32(ds.Tables[0].Rows[0]["idkol"]);
                    s19 = Convert.ToInt32(ds.Tables[0].Rows[0]["idmoin"]);
                    s20 = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);
                }

                int s21 = 0;
                decimal s22 = 0, s23 = 0;
                string s24 = "", s25 = "";
                long s26 = 0;
                int s27 = 0, s28 = 0, s29 = 0;
                bool s30 = false, s31 = false;
                if (run_sp.readidpc1(out int ss) == false)
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int ridpc = ss;



                if (run_sp.bank_cosoratins_sp(id, tar, bed2, dars, id2,co,kar,mon,mas,numsa, bed3, bd,bed,bs,s2,s3,s4,s5, s6, s7, s8, s10, curu, curun,s13,s14,s17, s18,s15,s19,s16, s20, s21, s22, s23, s24, s25, s26, s27, s28, s29, s30, s31, ridpc) == false)
                {
                    MessageBox.Show("مشكل در اجراي bank_cosoratins_sp", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    MessageBox.Show("ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    int tab2 = 6;
                    ba_form.list_select(idtaf_bank, tab2, 0);
                    ds.Dispose();
                    Close();
                    return;
                }
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cosorat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            /* Calculator */
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
                myclass.s.showcalculator();
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {

        }
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }
   

        private void tb_mab_Leave(object sender, EventArgs e)
        {

        }

        private void tb_mab_Enter(object sender, EventArgs e)
        {

        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
        }

        private void button2_Leave(object sender, EventArgs e)
        {
        }

        private void button2_Enter(object sender, EventArgs e)
        {
        }

        private void cosorat_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
        }

        private void label3_Leave(object sender, EventArgs e)
        {
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }
        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void tb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_sharh.Focus();
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                bt_sabt.Focus();
        }

        private void tb_tarikh_g3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{tab}");
        }
        private void tb_tarikh_g3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_tarikh_g3.Text.Trim()))
            {
            }
            else
            {

                var tarikh = main.machdate(tb_tarikh_g3.Text.Trim());
                if (main.isdatep(tarikh) == true)
                {
                    tb_tarikh_g3.Text = tarikh;
                }
                else
                    myclass.s.tb_lw(tb_tarikh_g3);
            }
        }

        private void cosorat_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void bt_sabt_Click_1(object sender, EventArgs e)
        {

        }

        private void tb_mab_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tarikh_g3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mab_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cosorat_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void cosorat_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tarikh_g3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_mab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(13, 108);
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(375, 22);
            this.tb_sharh.TabIndex = 2;
            this.tb_sharh.Tag = "label1,in";
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(396, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "شرح";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label2.Location = new System.Drawing.Point(399, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "مبلغ";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_tarikh_g3);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.tb_mab);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_sharh);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 144);
            this.panel1.TabIndex = 0;
            this.panel1.Tag = "null,null,null,1,1,1,2,pn";
            // 
            // tb_tarikh_g3
            // 
            this.tb_tarikh_g3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tarikh_g3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tarikh_g3.Location = new System.Drawing.Point(250, 16);
            this.tb_tarikh_g3.Name = "tb_tarikh_g3";
            this.tb_tarikh_g3.Size = new System.Drawing.Size(115, 22);
            this.tb_tarikh_g3.TabIndex = 0;
            this.tb_tarikh_g3.Tag = "label17,in";
            this.tb_tarikh_g3.Leave += new System.EventHandler(this.tb_tarikh_g3_Leave);
            this.tb_tarikh_g3.Enter += new System.EventHandler(this.tb_tarikh_g3_Enter);
            this.tb_tarikh_g3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tarikh_g3_KeyDown);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label17.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label17.Location = new System.Drawing.Point(389, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 14);
            this.label17.TabIndex = 33;
            this.label17.Text = "تاريخ ";
            // 
            // tb_mab
            // 
            this.tb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mab.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mab.Location = new System.Drawing.Point(152, 61);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new System.Drawing.Size(213, 22);
            this.tb_mab.TabIndex = 1;
            this.tb_mab.Tag = "label2,in";
            this.tb_mab.Text = "0";
            this.tb_mab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mab.Value = ((long)(0));
            this.tb_mab.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
            this.tb_mab.Leave += new System.EventHandler(this.tb_mab_Leave_1);
            this.tb_mab.Enter += new System.EventHandler(this.tb_mab_Enter_1);
            this.tb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mab_KeyDown);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button2.Location = new System.Drawing.Point(306, 150);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 6;
            this.button2.Tag = "ca";
            this.button2.Text = "انصراف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(366, 150);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(6, 150);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 60;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // cosorat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(440, 213);
            this.ControlBox = false;
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "cosorat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "`";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cosorat_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cosorat_FormClosed);
            this.Load += new System.EventHandler(this.cosoorat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cosorat_KeyDown);
            this.Leave += new System.EventHandler(this.cosorat_Leave);
            this.Resize += new System.EventHandler(this.cosorat_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private Janus.Windows.EditControls.UIGroupBox panel1;

        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mab;

        private TextBox tb_tarikh_g3;
        private Label label17;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
