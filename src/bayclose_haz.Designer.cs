namespace CYVELIN {
    using System;
    public partial class bayclose_haz : System.Windows.Forms.Form {

        private void bt_sabt_Click(object sender, System.EventArgs e) {
            if (!run_sp.chk_permis_sanad()) {
                System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            if (idkol_ba == 0) {
                System.Windows.Forms.MessageBox.Show("لطفا طرف حساب بستانکار  را مشخص كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                dg_sarfasl_bas_haz.Focus();
                return;
            }
            if (cmb_ttype.SelectedIndex == -1) {
                System.Windows.Forms.MessageBox.Show("لطفا نوع تسهیم را مشخص کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cmb_ttype.Focus();
                return;
            }
            if (cmb_ttype.SelectedIndex == 2) {
                int chk = mainclass.Dcount("idcast", "chk_wi_bay", "wi=0 and  idcast=" + idcas.ToString());
                if (chk != 0) {
                    string des= mainclass.DLookup("nam", "chk_wi_bay", "wi=0 and  idcast=" + idcas.ToString());
                    System.Windows.Forms.MessageBox.Show(  "  نوع تسهیم نمی تواند بر اساس وزن باشد چون وزن " +des +"   در بخش تعریف کالاها مشخص نشده است", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                
                }
            }
            if (idtafseal_ba != 0) {
                if (!mainclass.cup2(System.Convert.ToInt32(idtafseal_ba), 3, 1, 0)) {
                    System.Windows.Forms.MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
            } else if (idmoin_ba != 0) {
                if (!mainclass.cup2(System.Convert.ToInt32(idmoin_ba), 2, 1, 0)) {
                    System.Windows.Forms.MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
            } else {
                if (!mainclass.cup2(System.Convert.ToInt32(idkol_ba), 1, 1, 0)) {
                    System.Windows.Forms.MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
            }
            if (string.IsNullOrEmpty(this.ntb_mab.Text.Trim())) {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ  را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.ntb_mab.Focus();
                this.ntb_mab.SelectAll();
                return;
            }
            if (!mainclass.isint(ntb_mab.Text.Replace(",", "").Trim())) {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ  را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.ntb_mab.Focus();
                this.ntb_mab.SelectAll();
                return;
            }
            if (System.Convert.ToInt64(ntb_mab.Text.Replace(",", "")) == 0) {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ  را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.ntb_mab.Focus();
                this.ntb_mab.SelectAll();
                return;
            }
            if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1)) {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ  را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.ntb_mab.Focus();
                this.ntb_mab.SelectAll();
                return;
            }

            if ((idtafseal_ba == run_sp.id_taf_chk_dar()) || (run_sp.cod_obdato_relation(idmoin_ba, 30))) {
                if (!mainclass.IsNumeric(ntb_serial.Text, "", 0, 1)) {
                    System.Windows.Forms.MessageBox.Show("شماره سريال بايد عدد باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    ntb_serial.Focus();
                    return;
                }
                if (System.Convert.ToInt64(ntb_serial.Text) < 0) {
                    System.Windows.Forms.MessageBox.Show("شماره سريال چك را درست وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    ntb_serial.Focus();
                    return;
                }
                if (tb_sarresid.Text.Trim().Length == 0) {
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_sarresid.Focus();
                    return;
                }
                if (tb_sayad.Text.Trim().Length > 0) {
                    if (!mainclass.IsNumeric(tb_sayad.Text.Trim(), "", 0, 1)) {
                        System.Windows.Forms.MessageBox.Show("شماره صیاد بايد عدد باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_sayad.Focus();
                        return;
                    }
                }
                if (!CYVELIN.main.isdatep(tb_sarresid.Text.Trim())) {
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_sarresid.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(tb_shomarehesab.Text.Trim())) {
                    System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_shomarehesab.Focus();
                    return;
                }
                if (mainclass.Nz(tb_shomarehesab.Text, "0") == "0") {
                    System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_shomarehesab.Focus();
                    return;
                }
            }
            if (idkol_ba == 20) {
                if (string.IsNullOrEmpty(mcb_bank.Text.Trim())) {
                    System.Windows.Forms.MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    mcb_bank.Focus();
                    return;
                }
            }
            if (idkol_ba == 20) {
                rpti.userset();
                if (globalvarable.use_chksereal) {
                    if (mcb_bank.SelectedValue != null) {
                        if (!main.chksereal(System.Convert.ToInt32(mcb_bank.SelectedValue), System.Convert.ToInt32(mainclass.Nz(this.ntb_serial.Text, "0")))) {
                            this.ntb_serial.Focus();
                            this.ntb_serial.SelectAll();
                            return;
                        }
                    }
                }
                st = 14;
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                System.Data.DataSet dr = new System.Data.DataSet();
                int idb = 0;
                if (mcb_bank.SelectedValue != null)
                    idb = System.Convert.ToInt32(mcb_bank.SelectedValue);
                string sh = this.ntb_serial.Text.Trim();
                try {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "trans_hesab";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id", idb);
                    cmd.Parameters.AddWithValue("@sh", sh);
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    dr.Clear();
                    da.Fill(dr);
                } catch (System.Data.SqlClient.SqlException sqe) {
                    System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(sqe.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "trans_hesab", CYVELIN.extention.setlenformsg(sqe.Message), "14");
                } catch (System.Exception ee) {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", CYVELIN.extention.setlenformsg(ee.Message), "");
                } finally {
                    conn.Close();
                }
                if (System.Convert.ToInt32(dr.Tables[0].Rows[0]["c"]) > 0) {
                    if (globalvarable.use_chksereal) {
                        System.Windows.Forms.MessageBox.Show("اين شماره سريال قبلااستفاده شده است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        this.ntb_serial.Focus();
                        return;
                    } else {
                        if (System.Convert.ToInt32(tb_shsanad.Text) == 0) {
                            if (System.Windows.Forms.MessageBox.Show("اين برگ چك قبلا ثبت شده است آيا از ادامه عمليات مطمئن هستيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No) {
                                this.ntb_serial.Focus();
                                return;
                            }
                        }
                    }
                }
            }
            if (CYVELIN.main.is_cast(idtafseal_ba) == 1) {
                rpti.userset();
                if (globalvarable.use_visitor) {
                    if (mcb_visitor_bas.SelectedIndex == -1) {
                        System.Windows.Forms.MessageBox.Show("لطفا نام ويزيتور طرف حساب بستانکار را مشخص كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        mcb_visitor_bas.Focus();
                        return;
                    }
                }
            }

            if (idtafseal_be == run_sp.id_taf_chk_dar()) {//بر گشت چك دار (بزن بدهكار عمليات بر گشت چك)   

                if (System.Convert.ToInt32(this.tb_shsanad.Text) != 0) {
                    update_chk_dar();
                } else {
                    chk_dar();
                }
                if (System.Convert.ToInt32(this.tb_shsanad.Text) != 0) {
                    this.tb_shsanad.Text = "0";
                    this.Close();
                }
                this.tb_tovzihat_g1.Clear();
                this.ntb_mab.Clear();
                this.tb_shsanad.Text = "0";
            } else {
                if (idkol_ba == 20) {
                    string serial = this.ntb_serial.Text.ToString().Trim();
                    decimal mab = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", "").Trim());
                    System.DateTime ssodor = DateTime.Now.Date;
                    System.DateTime sresid = main.ptoe(tb_sarresid.Text);
                    int idcas = this.idcas;
                    string tozih =this. tb_tovzihat_g2.Text;

                    string title = this.mcb_bank.Text.Trim();

                    int ty = 2; //برداشت
                    System.Data.DataSet ds2 = mainclass.selsql("select sh,idbank from dbo.tafseal where id=" + idtafseal_ba);
                    int idbank = System.Convert.ToInt32(mainclass.Nz(ds2.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                    string sh = mainclass.Nz(ds2.Tables[0].Rows[0]["sh"].ToString(), "0");
                    bool bbar = false;
                    int cartype = 3;//  انتقال بین حسابی

                    string sayad = tb_sayad.Text;
                    if (!run_sp.baychktmpins_sp(serial, mab, ssodor, sresid, idcas, tozih, title, ty, sh, bbar, idbank, cartype, idtafseal_ba, sayad)) {
                        System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    bayclose bc = (bayclose)System.Windows.Forms.Application.OpenForms["bayclose"];
                    bc.refresh_dg_chk();
                }
                sabt();
                this.Close();
            }
        }

        private void ntb_mab_TextChanged(object sender, System.EventArgs e) {
            if (mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1) == true) {
                tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.Replace(",", "").ToString());
                ntb_mab.Text = mainclass.num_format(ntb_mab.Text.Replace(",", ""));
                this.ntb_mab.SelectionStart = this.ntb_mab.Text.Length;
                this.ntb_mab.SelectionLength = 0;
            }
        }
        private void bt_enseraf_Click(object sender, System.EventArgs e) {
            this.tb_shsanad.Text = "0";
            Close();
        }


        private void tb_sarresid_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_sarresid.Text.Trim())) {
                CYVELIN.myclass.s.tb_lw(tb_sarresid);
                return;
            }
            string ffs = tb_sarresid.Text;
            ffs = main.machdate(ffs);
            if (!main.isdatep(ffs)) {
                System.Windows.Forms.MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_sarresid.Focus();
                tb_sarresid.SelectAll();
            } else {
                tb_sarresid.Text = ffs;
                CYVELIN.myclass.s.tb_lw(tb_sarresid);
            }

        }

        private void tb_tovzihat_g2_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_tovzihat_g2);
        }

        private void bt_enseraf_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.btn_e(bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.btn_l(bt_enseraf);
        }

        private void ntb_serial_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(ntb_serial);
        }

        private void ntb_serial_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(ntb_serial);
        }

        private void tb_sarresid_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_sarresid);
        }

        private void tb_shomarehesab_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_shomarehesab);
        }

        private void tb_shomarehesab_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_shomarehesab);
        }

        private void bt_sabt_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.btn_l(bt_sabt);
        }

        private void label5_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.lb_l(label5);
        }

        private void label11_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.lb_e(label11);
        }

        private void label11_Leave(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.lb_l(label11);
        }

        private void ntb_serial_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                tb_sarresid.Focus();
                return;
            }
        }

        private void tb_sarresid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                string ff = tb_sarresid.Text;
                ff = main.machdate(ff);
                tb_sarresid.Text = ff;
                if (tb_sarresid.Text.Length != 10) {
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    ntb_serial.Focus();
                } else {
                    tb_sarresid.Text = ff;
                    ntb_serial.Focus();
                    tb_sayad.Focus();
                }
                return;
            }
        }

        private void tb_shomarehesab_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                tb_tovzihat_g2.Focus();
                return;
            }
        }

        private void mcb_bank_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                ntb_serial.Focus();
                return;
            }
        }

        private void frmTranshesab_Leave(object sender, System.EventArgs e) {
        }

        private void mcb_bank_Enter(object sender, System.EventArgs e) {

        }

        private void mcb_bank_Leave(object sender, System.EventArgs e) {

        }

        private void bt_enseraf_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Right) {
                this.bt_sabt.Focus();
                e.Handled = true;
                return;
            }
        }

        private void bt_sabt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Left) {
                this.bt_enseraf.Focus();
                e.Handled = true;
                return;
            }
        }

        private void frmTranshesab_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.Modifiers & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift && e.KeyCode == System.Windows.Forms.Keys.F11)    // ماشين حساب
            {
                myclass.s.showcalculator(); return;
            }

            switch (e.KeyCode) {
                case System.Windows.Forms.Keys.Escape:
                Close();
                break;
                case System.Windows.Forms.Keys.F2:
                bt_sabt_Click(sender, e);
                break;

            }
        }

        private void frmTranshesab_Load(object sender, System.EventArgs e) {
            if (!mainclass.cup(132)) {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            rpti.userset();
            if (globalvarable.grid_setting) {
                dg_sarfasl_bas_haz.LoadComponentSettings();
                dg_sarfasl_bed.LoadComponentSettings();
            }
            this.KeyPreview = true;
            dg_sarfasl_bed.Focus();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void tb_tovzihat_g1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                return;
            }
        }

        private void tb_tovzihat_g1_Enter(object sender, System.EventArgs e) {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_tovzihat_g1);
            tb_tovzihat_g1.SelectionStart = tb_tovzihat_g1.Text.Length;
        }

        private void tb_behorouf_Enter(object sender, EventArgs e) {
            CYVELIN.myclass.s.tb_e(tb_behorouf);
        }

        private void tb_behorouf_Leave(object sender, EventArgs e) {
            CYVELIN.myclass.s.tb_l(tb_behorouf);
        }

        private void mcb_bank_SelectionChangeCommitted(object sender, EventArgs e) {
            get_shhesab();
        }

        private void get_shhesab() {
            System.Data.DataTable table1 = new System.Data.DataTable();
            table1.Clear();
            st = 5;
            try {
                conn.Open();
                System.Data.SqlClient.SqlCommand command1 = conn.CreateCommand();
              
                command1.CommandText = "trans_hesab";
                command1.CommandTimeout = 15000;
                command1.CommandType = System.Data.CommandType.StoredProcedure;
                command1.Parameters.AddWithValue("@st", st);
                command1.Parameters.AddWithValue("id", System.Convert.ToInt32(mcb_bank.SelectedValue));
                System.Data.SqlClient.SqlDataAdapter adapter1 = new System.Data.SqlClient.SqlDataAdapter(command1);
                adapter1.Fill(table1);
            } catch (System.Data.SqlClient.SqlException sqE) {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(sqE.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "trans_hesab", CYVELIN.extention.setlenformsg(sqE.Message), "5");
                //trans_hesab هنگام اجراء اس پي

            } catch (System.Exception E) {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,get_shhesab()", CYVELIN.extention.setlenformsg(E.Message), "");
                //کد مربوط به نداشتن اس پي است   
                //no_sp هنگام اجراء تابع

            } finally {
                conn.Close();
            }
            if (table1.Rows.Count > 0)
                tb_shomarehesab.Text = table1.Rows[0]["sh"].ToString();
            else
                tb_shomarehesab.Text = "";
        }
    }
}
