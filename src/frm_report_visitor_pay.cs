/*
 * Shows a report of receipts grouped per visitor, or per visitor and customer. The user enters a
 * start and end date, which are normalized when focus leaves each box, picks a report type from a
 * two-row list built at load, and may pick a visitor through a search dialog. The Show button
 * checks these inputs in order, runs the stored procedure pay_visitor_sp and binds its first
 * result table to the grid. The Print button loads a Stimulsoft report file and fills its title
 * texts. It opens a print dialog if the form's KeyDown handler has set shiftState since the last
 * print; otherwise it prints directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;
using Stimulsoft.Report;
namespace CYVELIN
{
    public partial class frm_report_visitor_pay : orginal1
    {
        public frm_report_visitor_pay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the search dialog modally and reads its Tag after it closes. "enything" clears the
        /// choice back to "-1", meaning no visitor. Any other value is parsed as an integer, so a
        /// non-numeric Tag throws FormatException. The visitor id is stored as a string in
        /// tb_visitor.Tag, which bt_show_Click later reads, and the name comes from the dialog's
        /// nam field.
        /// </summary>
        private void tb_visitor_ButtonClick(object sender, EventArgs e)
        {
            search frm_s = new search(4, 0);
            frm_s.Owner = this;
            frm_s.Top = this.tb_visitor.Top;
            frm_s.Left = this.tb_visitor.Left;
            frm_s.ShowDialog();
            string  res= frm_s.Tag.ToString();
            if(res=="enything")
            {
                tb_visitor.Tag="-1";
                tb_visitor.Text = "";                 
            }
            else
            {
                tb_visitor.Tag = Convert.ToInt32(res).ToString();
                tb_visitor.Text = frm_s.nam;
            }
        }

        private void frm_report_visitor_pay_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);


            // Saved grid settings are restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_visitor_pay.LoadComponentSettings();
            }
            // The combo rows map to list indexes used elsewhere: id "1" is index 0 (per visitor)
            // and id "2" is index 1 (per visitor and customer).
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("nam");
            DataRow dr = dt.NewRow();
            dr["id"] = "1";
            dr["nam"] = "به تفکیک ویزیتور";
            dt.Rows.Add(dr);
            DataRow dr1 = dt.NewRow();
            dr1["id"] = "2";
            dr1["nam"] = "به تفکیک ویزیتورو مشتری";
            dt.Rows.Add(dr1);
            ds.Tables.Add(dt);
            this.cmb_report_typ.DataSource = ds;
        }

        private void tb_az_Leave(object sender, EventArgs e)
        {
            // The typed text is replaced by main.machdate's result before the shared leave
            // handling runs.
            tb_az.Text = main.machdate(tb_az.Text);
            myclass.s.leave(sender);
        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            tb_ta.Text = main.machdate(tb_ta.Text);
            myclass.s.leave(sender);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_excel_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_visitor_pay);
        }

        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, focus moves from the start date to the end date, then to the visitor box,
            // then to Show. SuppressKeyPress stops the key from also reaching the text box.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_ta.Focus();
            }
        }

        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_visitor.Focus();
            }
        }

        private void tb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_show.Focus();
            }
        }

        private void dg_visitor_pay_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window without blocking this form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fs = new frmgridxsetting(dg_visitor_pay);
                fs.Show();
            }
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            // The checks run in order and only the first one that fails shows its message. Report
            // type index 1 also needs a visitor, which means tb_visitor.Tag must not be "-1".
            if (main.isdatep(this.tb_az.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ شروع را مشخص کنید");
                this.tb_az.Focus();
            }
            else if (main.isdatep(this.tb_ta.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ پایان را مشخص کنید");
                this.tb_ta.Focus();
            }
            else if (this.cmb_report_typ.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع گزارش را مشخص کنید");
                this.cmb_report_typ.Focus();
            }
            else if (cmb_report_typ.SelectedIndex == 1 && tb_visitor.Tag.ToString() == "-1")
            {
                MessageBox.Show("لطفا نام و یزیتور را مشخص کنید");
            }
            else
            {
                string d1 = mainclass.ToSmalMiladiDate(this.tb_az.Text);
                string d2 = mainclass.ToSmalMiladiDate(this.tb_ta.Text);
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new DataSet();
                cmd.Connection = conn;
                cmd.CommandText = "pay_visitor_sp";
                // CommandTimeout is counted in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                try
                {
                    // Index 0 sends @st=1 and no visitor. Index 1 sends @st=2 plus @idvisitor. For
                    // example, type 2 with visitor id 15 sends @st=2 and @idvisitor "15".
                    if (cmb_report_typ.SelectedIndex == 0)
                        cmd.Parameters.AddWithValue("@st", 1);
                    else
                    {
                        cmd.Parameters.AddWithValue("@st", 2);
                        cmd.Parameters.AddWithValue("@idvisitor", this.tb_visitor.Tag.ToString());
                    }

                    cmd.Parameters.AddWithValue("@d1", d1);
                    cmd.Parameters.AddWithValue("@d2", d2);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Fill opens the closed connection itself and runs the query. On an error the
                    // message is shown and the grid keeps its earlier data.
                    da.Fill(ds);
                    this.dg_visitor_pay.DataSource = ds.Tables[0];
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Close runs whether or not the query succeeded.
                    conn.Close();
                }
            }
        }

        private void cmb_report_typ_Selectedindexchange(object sender, EventArgs e)
        {
            // Index 0 hides the nam, adr and tel columns and disables and clears the visitor box,
            // so its Tag goes back to "-1". Index 1 shows only nam and enables the visitor picker.
            if (cmb_report_typ.SelectedIndex == 0)
            {
                dg_visitor_pay.RootTable.Columns["nam"].Visible = false;
                dg_visitor_pay.RootTable.Columns["adr"].Visible = false;
                dg_visitor_pay.RootTable.Columns["tel"].Visible = false;
                tb_visitor.Enabled = false;
                tb_visitor.Tag = "-1";
                tb_visitor.Text = "";
            }
            if (cmb_report_typ.SelectedIndex == 1)
            {
                dg_visitor_pay.RootTable.Columns["nam"].Visible = true;
                dg_visitor_pay.RootTable.Columns["adr"].Visible = false;
                dg_visitor_pay.RootTable.Columns["tel"].Visible = false;
                tb_visitor.Enabled = true;
            }
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            string title1 = "";
            string title2 = "";
            RptClass cls = new RptClass();
            DataTable dt = cls.Get_title();
            DataTable dt1 = new DataTable();
            // The titles stay empty when Get_title returns no rows.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }
            try
            {

                // Printing stops before any report object is built if the .mrt file is not in the
                // reports path.
                if (!objstimal.isReportExists("report_visitor_pay.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_visitor_pay.mrt فایل" + "\n" +
                            "!!!!" + "توقف عملیات چاپ", "نرم افزار حسابداري نمونه",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                    return;
                }


                StiReport rp = new StiReport();
                string addr = main.getStimulReportsPath() + "report_visitor_pay.mrt";
                rp.Load(@addr);
                // Only components named txt_title1 and txt_title2 are changed, and each is cast to
                // StiText, so another component type with one of these names would throw.
                foreach (Stimulsoft.Report.Components.StiComponent item in rp.GetComponents())
                {
                    if (item.Name == "txt_title1")        ((Stimulsoft.Report.Components.StiText)item).Text =title1;
                    else if (item.Name == "txt_title2")   ((Stimulsoft.Report.Components.StiText)item).Text =title2;
                } 

                rp.RegData(dt1);
                printer_Option.Set_Stimuls_printer_Option1(rp);
                
                // shiftState is reset before the dialog opens, so one Shift press affects only the
                // next print. Without it, the report prints with no dialog, and only when
                // printer_Option.IPC() returns more than zero.
                if (shiftState == 1)
                {
                    shiftState = 0;
                    frm_PrintDialog frm= new frm_PrintDialog(rp);
                    myclass.s.showf(frm);
                }
                else
                {
                if (printer_Option.IPC() > 0)
                    {
                        rp.PrinterSettings.ShowDialog = false;
                        rp.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also logged under this form's name.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()",
                    ex.Message.setlenformsg(), "");
            }


        }

        private void frm_report_visitor_pay_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Shift sets the flag that bt_print_Click reads to choose dialog printing.
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftState = 1;
            }
        }
    }
}
