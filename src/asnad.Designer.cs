using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class asnad : orginal1
    {
        string title1;
        string title2;
        int prinpagewidth;
        private Janus.Windows.EditControls.UIButton bt_exit_asnad;
        private System.ComponentModel.IContainer components = null;
        public TextBox tb_shsanad_asnad;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Label label5;
        private Label label3;
        private Label label2;
        private TextBox tb_usernam;
        private TextBox tb_sharhsanad;
        private TextBox tb_datesabt;
        private Label label4;
        private TextBox tb_datesanad;
        private Janus.Windows.EditControls.UIButton btn_print;
        private Janus.Windows.GridEX.GridEX dg_naghd_asnad;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private NumericEditBox tb_sumbas;
        private Label label16;
        private NumericEditBox tb_sumbed;
        private Label ntb_bed;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Label label6;
        private Janus.Windows.EditControls.UIButton button1;
        bool shiftState = false;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        PrintDialog printdialog = new PrintDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        bool islandscap = false;
        private Label label1;
        private TextBox textBox1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        int shiftstate = 0;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GridEX dg_show_naghd_tafseal_asnad;
        private GridEX dg_show_naghd_obdato_asnad;
        private GridEX dg_show_naghd_kol_asnad;
        private PrintPreviewDialog printPreviewDialog1;

        public asnad()
        {
            InitializeComponent();
        }
        public asnad(int idsanad)
        {
            InitializeComponent();
            tb_shsanad_asnad.Text = idsanad.ToString();
            tb_shsanad_asnad_Leave(null, null);
        }
        private void fill_dg(string numfact)
        {
            SqlConnection myconection = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            int st = 1;
            try
            {
                myconection.Open();
                SqlCommand mycommand = myconection.CreateCommand();
                mycommand.CommandText = "asnad_sp";
                mycommand.CommandTimeout = 15000;
                mycommand.CommandType = CommandType.StoredProcedure;
                mycommand.Parameters.AddWithValue("@st", st);
                mycommand.Parameters.AddWithValue("@numfact", numfact);
                mycommand.Parameters.AddWithValue("@idsanad", Convert.ToInt64(numfact));
                SqlDataAdapter ad = new SqlDataAdapter(mycommand);
                ad.Fill(ds);
            }
            catch (SqlException mysqlex)
            {
                MessageBox.Show(extention.setlenformsg(mysqlex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "asnad_sp", extention.setlenformsg(mysqlex.Message), st.ToString());
            }catch(Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg()", extention.setlenformsg(ex.Message), "");
            }
            finally { myconection.Close(); }
            if (ds.Tables[0].Rows.Count > 0)
            {
                tb_datesabt.Text = "";
                tb_datesanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
                tb_sharhsanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sharh"].ToString(), "");
                tb_usernam.Text = mainclass.Nz(ds.Tables[0].Rows[0]["curusernam"].ToString(), "");
                textBox1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["stut"].ToString(), "");
            }
            else
            {
                tb_datesabt.Text = "";
                tb_datesanad.Text = "";
                tb_sharhsanad.Text = "";
                tb_usernam.Text = "";
                textBox1.Text = "";
            }
            if (ds.Tables[1].Rows.Count > 0)
            {
                dg_naghd_asnad.DataSource = ds.Tables[1];
                dg_show_naghd_tafseal_asnad.DataSource = ds.Tables[6];
                dg_show_naghd_obdato_asnad.DataSource = ds.Tables[5];
                dg_show_naghd_kol_asnad.DataSource = ds.Tables[4];
            }
            else
            {
                DataSet ds1 = new DataSet();
                ds1.Clear();
                dg_naghd_asnad.DataSource = ds1;
                dg_show_naghd_tafseal_asnad.DataSource = null;
                dg_show_naghd_obdato_asnad.DataSource = null;
                dg_show_naghd_kol_asnad.DataSource = null;
                ds1.Dispose();
            }
            if (ds.Tables[2].Rows.Count > 0)
            {
                tb_sumbas.Value = Convert.ToInt64(ds.Tables[2].Rows[0]["sbas"]);
                tb_sumbed.Value = Convert.ToInt64(ds.Tables[2].Rows[0]["sbed"]);
            }
            else
            {
                tb_sumbas.Value = "0";
                tb_sumbed.Value = "0";
            }
            if (ds.Tables[3].Rows.Count > 0)
            {
                tb_datesabt.Text = ds.Tables[3].Rows[0]["ndat"].ToString();
            }
            else
            {
                tb_datesabt.Text = "";
            }
            ds.Dispose();
        }

        private void tb_shsanad_asnad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_shsanad_asnad);
        }

        private void tb_shsanad_asnad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_shsanad_asnad.Text.Trim()))
            {
                tb_datesabt.Text = "";
                tb_datesanad.Text = "";
                tb_sharhsanad.Text = "";
                tb_usernam.Text = "";
                DataSet ds = new DataSet();
                ds.Clear();
                dg_naghd_asnad.DataSource = ds;
                dg_show_naghd_kol_asnad.DataSource = null;
                dg_show_naghd_obdato_asnad.DataSource = null;
                dg_show_naghd_tafseal_asnad.DataSource = null;
                ds.Dispose();
                tb_shsanad_asnad.Focus();
                return;
            }
            if (!mainclass.isint(tb_shsanad_asnad.Text.Trim()))
            {
                MessageBox.Show("اين شماره ثبت معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shsanad_asnad.Focus();
                tb_shsanad_asnad.SelectAll();
                return;
            }
            if (Convert.ToInt32(tb_shsanad_asnad.Text.Trim()) < 0)
            {
                MessageBox.Show("شماره ثبت نمي تواند منفي باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shsanad_asnad.Focus();
                tb_shsanad_asnad.SelectAll();
                return;
            }
            string tb_no = mainclass.Nz(tb_shsanad_asnad.Text, "0");
            fill_dg(tb_no);
            myclass.s.tb_lw(tb_shsanad_asnad);
        }
        private void print_rez()
        {
            try
            {
                StiReport rpt = new StiReport();
                string myadd = "";
                DataTable dtstimul = new DataTable();
                switch (tabControl1.SelectedIndex)
                {
                    case 1:
                        if (!objstimal.isReportExists("print_list_naghd_tafseal.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_tafseal.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        myadd = main.getStimulReportsPath() + "print_list_naghd_tafseal.mrt";
                        dtstimul = main.get_data_with_sort(dg_show_naghd_tafseal_asnad);
                        break;
                    case 2:
                        if (!objstimal.isReportExists("print_list_naghd_obdato.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_obdato.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        myadd = main.getStimulReportsPath() + "print_list_naghd_obdato.mrt";
                        dtstimul = main.get_data_with_sort(dg_show_naghd_obdato_asnad);
                        break;
                    case 3:
                        if (!objstimal.isReportExists("print_list_naghd_kol.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        myadd = main.getStimulReportsPath() + "print_list_naghd_kol.mrt";
                        dtstimul = main.get_data_with_sort(dg_show_naghd_kol_asnad);
                        break;
                }
                string banknameofbc = "";
                string bankaddressofbc = "";
                RptClass rpt1 = new RptClass();
                DataTable dtstimulofcompany = rpt1.Get_title();
                string myhour = rpt1.get_hour();
                string mydate = mainclass.ShamsiDateNow();
                if (dtstimulofcompany.Rows.Count > 0)
                {
                    banknameofbc = dtstimulofcompany.Rows[0]["title1"].ToString();
                    bankaddressofbc = dtstimulofcompany.Rows[0]["title2"].ToString();
                }
                rpt.Load(myadd);
                foreach (StiComponent item in rpt.GetComponents())
                {
                    if (item.Name == "txt_hour")
                    {
                        ((StiText)item).Text = myhour;
                    }
                    else if (item.Name == "txt_date")
                    {
                        ((StiText)item).Text = mydate;
                    }
                    else if (item.Name == "txt_title1")
                    {
                        ((StiText)item).Text = banknameofbc;
                    }
                    else if (item.Name == "txt_title2")
                    {
                        ((StiText)item).Text = bankaddressofbc;
                    }
                    else if (item.Name == "txt_name")
                    {
                        ((StiText)item).Text = tb_sharhsanad.Text;
                    }
                }
                rpt.RegData(dtstimul);
                printer_Option.Set_Stimuls_printer_Option1(rpt);
                if (shiftstate != 1)
                {
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }
                }
                else
                {
                    shiftstate = 0;
                    frm_PrintDialog fr = new frm_PrintDialog(rpt);
                    myclass.s.showf(fr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void bt_exit_asnad_Enter(object sender, EventArgs e)
        {
        }
        private void bt_exit_asnad_Leave(object sender, EventArgs e)
        {
        }

        private void dg_sanad_asnad_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_naghd_asnad);
        }
        private void dg_sanad_asnad_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_naghd_asnad);
        }
        private void asnad_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            if (globalvarable.grid_setting)
            {
                dg_naghd_asnad.LoadComponentSettings();
            }
            if (!string.IsNullOrEmpty(tb_shsanad_asnad.Text.Trim()))
            {
                fill_dg(tb_shsanad_asnad.Text);
            }
            RptClass rpt1 = new RptClass();
            DataTable dtstimulofcompany = rpt1.Get_title();
            if (dtstimulofcompany.Rows.Count > 0)
            {
            }
            myclass.s.frm_load(this);
            tb_shsanad_asnad.Focus();
        }
        private void asnad_Leave(object sender, EventArgs e)
        {
        }
        private void bt_exit_asnad_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_shsanad_asnad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_naghd_asnad.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!mainclass.isint(tb_shsanad_asnad.Text))
            {
                MessageBox.Show("لطفا ابتدا شماره ثبت را مشخص کنید");
                tb_shsanad_asnad.Focus();
                return;
            }
            if (dg_naghd_asnad.RowCount == 0)
            {
                MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
                return;
            }
            if (tabControl1.SelectedIndex == 0)
            {
                print_sanad();
                return;
            }
            print_rez();
        }

        private void print_sanad()
        {
            try
            {
                if (!mainclass.isint(tb_shsanad_asnad.Text))
                {
                    MessageBox.Show("لطفا ابتدا شماره ثبت را مشخص کنید");
                    tb_shsanad_asnad.Focus();
                    return;
                }
                if (dg_naghd_asnad.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
                    return;
                }
                if (!objstimal.isReportExists("RptdocReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست RptdocReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport rpt = new StiReport();
                string myadd = main.getStimulReportsPath() + "RptdocReport.mrt";
                string banknameofbc = "";
                string bankaddressofbc = "";
                RptClass rpt1 = new RptClass();
                DataTable dtstimulofcompany = rpt1.Get_title();
                string myhour = rpt1.get_hour();
                string mydate = mainclass.ShamsiDateNow();
                if (dtstimulofcompany.Rows.Count > 0)
                {
                    banknameofbc = dtstimulofcompany.Rows[0]["title1"].ToString();
                    bankaddressofbc = dtstimulofcompany.Rows[0]["title2"].ToString();
                }
                int sanadno = Convert.ToInt32(tb_shsanad_asnad.Text);
                DataTable dtstimul = rpt1.rptdoc(sanadno);
                long allcost = 0;
                if (dtstimul.Rows.Count > 0)
                {
                    allcost = Convert.ToInt64(dtstimul.Rows[0]["sumbedbas"].ToString());
                }
                string mycountinhoruf = mainclass.AdadBeHoruf(allcost.ToString());
                rpt.Load(myadd);
                foreach (StiComponent item in rpt.GetComponents())
                {
                    if (item.Name == "txt_hour")
                    {
                        ((StiText)item).Text = myhour;
                    }
                    else if (item.Name == "txt_date")
                    {
                        ((StiText)item).Text = mydate;
                    }
                    else if (item.Name == "txt_title1")
                    {
                        ((StiText)item).Text = banknameofbc;
                    }
                    else if (item.Name == "txt_title2")
                    {
                        ((StiText)item).Text = bankaddressofbc;
                    }
                    else if (item.Name == "txt_horof")
                    {
                        ((StiText)item).Text = mycountinhoruf;
                    }
                }
                rpt.RegData(rpt1.rptdoc(sanadno));
                printer_Option.Set_Stimuls_printer_Option1(rpt);
                if (shiftstate != 1)
                {
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }
                }
                else
                {
                    shiftstate = 0;
                    frm_PrintDialog fr = new frm_PrintDialog(rpt);
                    myclass.s.showf(fr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font fuont = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, fuont, Brushes.Black, (float)((e.PageSettings.Bounds.Width / 2) - (e.Graphics.MeasureString(title1, fuont).Width / 2)) + 10, 15);
            e.Graphics.DrawString(title2, fuont, Brushes.Black, (float)((e.PageSettings.Bounds.Width / 2) - (e.Graphics.MeasureString(title2, fuont).Width / 2)) + 10, 40);
            Bitmap bm = new Bitmap(panel1.Width, panel1.Height);
            panel1.DrawToBitmap(bm, new Rectangle(0, 0, panel1.Width, panel1.Height));
            e.Graphics.DrawImage(bm, checked(((e.PageSettings.Bounds.Width - panel1.Width) / 2 - 10)), 60);
            Bitmap bm1 = new Bitmap(panel2.Width, panel2.Height);
            panel2.DrawToBitmap(bm1, new Rectangle(0, 0, panel2.Width, panel2.Height));
            e.Graphics.DrawImage(bm1, checked((e.PageSettings.Bounds.Width - panel1.Width) / 2 - 10), checked(e.PageSettings.Bounds.Height - panel2.Height - 20));
            prinpagewidth = e.PageSettings.Bounds.Width;
        }

        private void asnad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift&& e.KeyCode==Keys.F11) myclass.s.showcalculator();
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
        }

        private void dg_naghd_asnad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_naghd_asnad);
        }

        private void btn_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftState = true;
        }
        private void asnad_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_naghd_asnad);
        }

        private void asnad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_naghd_asnad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting viewer = new frmgridxsetting(dg_naghd_asnad);
                viewer.Show();
            }
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_datesanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_datesabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_usernam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumbed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumbas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_datesanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_datesabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_usernam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumbed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumbas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_naghd_asnad.Row < 0)
            {
                return;
            }
            else
            {
                if (!mainclass.isint(tb_shsanad_asnad.Text))
                {
                    return;
                }
                int numfact = Convert.ToInt32(tb_shsanad_asnad.Text);
                main.print_sanad_as_factor(numfact, shiftstate);
                shiftstate = 0;
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void asnad_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
