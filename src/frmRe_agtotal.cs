/*
 * Shows an installment-sales total per buyer in a read-only grid with a fixed total row, loaded
 * from the stored procedure agtotal_sp when the form opens. The print button loads the agtotal.mrt
 * report, puts in the title lines from RptClass.Get_title and the grid's data, and renders it. If
 * Shift was held on that button, the rendered report opens in frm_PrintDialog; otherwise it goes
 * straight to the printer. Right-clicking the grid opens its settings form, and Pause clears its
 * sorts. The form's settings are saved when it closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using System.Drawing.Imaging;
namespace CYVELIN
{
    public partial class frmRe_agtotal : CYVELIN.orginal1
    {

        /// <summary>
        /// A single connection for this form, opened and closed inside each fill call rather than
        /// held open.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Set by bt_baygani_KeyDown when Shift is down, and cleared by the next print click, so it
        /// affects only one print.
        /// </summary>
        bool shiftstate = false;

        #region Methods

        public frmRe_agtotal()
        {
            InitializeComponent();

        }

        #endregion



        #region import data to datagrid
        void fill_dg_agtotal()
        {
            DataTable t = new DataTable();
            try
            {
                // Opened inside the try so the finally block closes it even when Fill throws.
                conn.Open();
                // Create new SqlCommand object.
                SqlCommand myCmd = conn.CreateCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "agtotal_sp";
                myCmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da;
                // Create new DataAdapter
                da = new SqlDataAdapter(myCmd);
                // Fill the DataSet.
                t.Clear();
                // If no rows come back, the table still has its columns and zero rows, so the grid
                // shows an empty list with its total row.
                da.Fill(t);
                this.dg_agtotal.DataSource = t;
            }
            catch (SqlException sqe)
            {

                MessageBox.Show(sqe.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "agtotal_sp", sqe.Message.setlenformsg(), "1");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(Name, "fill_dg_agtotal()", e.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Runs in this order: user settings, then the saved grid layout (only when
        /// globalvarable.grid_setting is true), then the form's location, and finally the data
        /// fill.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_agtotal.LoadComponentSettings();
            }

            // set controls location
            myclass.s.frm_load(this);

            fill_dg_agtotal();

        }
        #endregion

        #region action
        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape) this.Close();
        }
        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
		private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
		#endregion

        /// <summary>
        /// If Get_title returns no rows, both titles stay empty strings. The report variables are
        /// assigned after Compile, and the data registered from the grid through
        /// get_data_with_sort.
        /// </summary>
        private void bt_baygani_Click(object sender, EventArgs e)
        {

            try
            {
                RptClass rpt = new RptClass();
                DataTable dt = rpt.Get_title();
                string titre1 = "", titre2 = "";
                if (dt.Rows.Count > 0)
                {
                    titre1 = dt.Rows[0]["title1"].ToString();
                    titre2 = dt.Rows[0]["title2"].ToString();
                }
                // A missing report file stops printing here with a message, before anything is
                // loaded.
                if (!objstimal.isReportExists("agtotal.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست agtotal.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string directory_reports = main.getStimulReportsPath() + "agtotal.mrt";
                StiReport stiReport1 = new StiReport();
                stiReport1.Load(directory_reports);

                // defind printer option
                printer_Option.Set_Stimuls_printer_Option1(stiReport1);
                stiReport1.Compile();
                stiReport1["p_title1_var"] = titre1;
                stiReport1["p_title2_var"] = titre2;

                stiReport1.RegData(main.get_data_with_sort(dg_agtotal));

                stiReport1.Render(false);
                // Shift path: the rendered report goes to the print dialog form, and the flag is
                // reset first.
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog fp = new frm_PrintDialog(stiReport1);
                    myclass.s.showf(fp);
                }
                else
                {
                    // Without Shift, printing happens only when IPC() is above zero; otherwise the
                    // click ends silently.
                    if (printer_Option.IPC() > 0)
                    {
                        stiReport1.PrinterSettings.ShowDialog = false;
                        stiReport1.Print();

                    }
                }
            }
            catch (Exception en)
            {
                // Any failure in this method gets the same printer-settings message, whether it
                // came from loading, compiling or printing.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,bt_chap_Click()", en.Message.setlenformsg(), "");

            }
        }

        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save setting for forms that have not setting
            myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A new, non-modal settings form opens on each right click.
                frmgridxsetting frm = new frmgridxsetting(this.dg_agtotal);
                frm.Show();
            }
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_agtotal);
        }

        private void bt_baygani_KeyDown(object sender, KeyEventArgs e)
        {
            // Seen only while the print button has focus and a key is pressed, for example Shift
            // followed by Enter.
            if (e.Shift)
                shiftstate = true;
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmRe_agtotal_Resize(object sender, EventArgs e)
        {

            ResumeLayout();
        }




    }




}
