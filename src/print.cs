/*
 * Lets the user choose a print count, a printer, an invoice type and a paper size for the sales
 * invoice whose id sits in the hidden tb_idtot box. Each print button checks the inputs, stores
 * the choices in globalvarable fields and calls cont with its own mode number. cont hands the
 * print to main.print_mainfactor. When the form was opened with an a1 instance, cont then runs the
 * editchk procedure and resets a1's controls. Holding Shift sets shiftstate, which the barcode
 * button uses to show a print dialog, and the arrow keys move focus along the row of buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
namespace CYVELIN
{
    public class print : orginal1
    {
        /// <summary>
        /// Set to 1 when Shift is pressed on bt_print_yes, bt_without_koli or bt_without_dat. Only
        /// the barcode handler resets it to 0, after using it. cont passes the current value to
        /// print_mainfactor.
        /// </summary>
        private int shiftstate = 0;

        /// <summary>
        /// Used only by cont. print_Load and the barcode handler each create their own connection.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

        /// <summary>
        /// Set only by the one-argument constructor. When it is null, cont skips both the editchk
        /// check and the reset of a1's controls.
        /// </summary>
        a1 a1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keeps the calling form so cont can clear and hide its fields after printing.
        /// </summary>
        public print(a1 t)
        {
            InitializeComponent();
            a1 = t;
        }
        /// <summary>
        /// Leaves a1 null, so cont only prints and closes.
        /// </summary>
        public print()
        {
           InitializeComponent();
        }
        

        /// <summary>
        /// The mode number is 0 for bt_print_no, 1 for bt_print_yes, 2 for bt_without_koli, 3 for
        /// bt_without_dat and 4 for bt_without_yad. A non-zero mode is passed as the first argument
        /// to print_mainfactor, and 0 prints nothing. Every mode still runs the a1 step and closes
        /// the form.
        /// </summary>
        void cont(int type_print_all_withotdat_withotmand_withotyad)
        {

          
                if (type_print_all_withotdat_withotmand_withotyad != 0)
                {
                    // The global paper size is saved here and restored after printing, so the
                    // radio choice affects only this print. Both radios sit in groupBox2, so at
                    // most one of them is checked. If neither is checked, the saved value stays in
                    // effect.
                    string mem = main.FactorPaperSize;
                    if (rb__factor_a4.Checked == true)
                    {
                        main.FactorPaperSize = "A4";
                    }
                    if (rb_factor_a5.Checked == true)
                    {
                        main.FactorPaperSize = "A5";
                    }

                    rpti.userset();
                    // fp_num_tmp holds the count typed by the user, because the button handler set
                    // it just before calling cont. Afterwards it is reset to fp_num. For example,
                    // with fp_num 1 and a typed count of 3, print_mainfactor receives 3 and
                    // fp_num_tmp goes back to 1.
                    int mem_num = globalvarable.fp_num_tmp;

                    main.print_mainfactor(type_print_all_withotdat_withotmand_withotyad, tb_idtot.Text, shiftstate, mem_num, 1, 1, 16, 1);
                    globalvarable.fp_num_tmp = globalvarable.fp_num;

                    main.FactorPaperSize = mem; 
                }

                if (this.a1 != null)
                {
                    try
                    {
                        // Sends tb_idtot as an Int64 to the editchk procedure. If the first result
                        // table has any rows, an editchk dialog for the same id is shown modally
                        // and then disposed.
                        conn.Open();
                        System.Data.SqlClient.SqlCommand command = conn.CreateCommand();

                        command.CommandText = "editchk";
                        command.CommandTimeout = 15000;
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@idt", Convert.ToInt64(tb_idtot.Text));


                        DataSet ds = new DataSet();
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(command);
                        ds.Clear();
                        da.Fill(ds);
                        if(ds.Tables[0].Rows.Count>0)
                        {
                            editchk ed = new editchk(Convert.ToInt64(tb_idtot.Text));
                            myclass.s.showf_showdialog(ed);
                            ed.Dispose();
                        }
                        ds.Dispose();
                        conn.Close();

                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // SQL errors are shown to the user and logged under "editchk". Any other
                        // exception, such as a non-numeric tb_idtot, is only logged.
                        MessageBox.Show("" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "editchk", extention.setlenformsg(ex.Message), "0");//exception_log
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,cont()", extention.setlenformsg(ex.Message), "");//exception_log

                    }
                    rpti.userset();
                    // This step sits after the try, so it runs even when the editchk step failed.
                    // When opencast_afterclose is true, a1's fields keep their contents.
                    if (globalvarable.opencast_afterclose==false)
                    {
                    a1.dg_agnasa1.Visible = false;
                    a1.dg_factora1.Visible = false;
                    a1.tb_anbar.Visible = false;
                    
                    a1.ntb_check.Visible = false;
                    a1.lbl_check.Visible = false;
                    a1.tb_show_nam_cast.Text = "";
                    a1.tb_mand.Text = "";
                    a1.tb_17.Text = "";
                    a1.tb_tsh.Text = "";

                    a1.tb_show_nam_cast.Enabled = false;
                    }
               

                }
                // The form closes whether or not anything was printed. Each caller also calls
                // Close after cont returns.
                Close();
        
        }

        /// <summary>
        /// Calls cont with mode 0, so nothing is printed, but the editchk check and the reset of a1
        /// still run.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {

            cont(0);
            Close();
        }

       

        private void bt_enseraf_newcast_KeyDown(object sender, KeyEventArgs e)
        {
          

            
        }

        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {
        

        }

        
         private void bt_sabt_newcast_Click(object sender, EventArgs e)
         {
             // The same three checks open every print button. An empty count shows a message and
             // focuses the box. No selected printer does the same for the combo. A count of 0
             // returns silently and leaves the form open.
             if (string.IsNullOrEmpty(tb_print_count.Text.Trim()))
             {
                 MessageBox.Show("لطفا تعداد چاپ را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 tb_print_count.Focus();
                 return;
             }

             if (cmb_printer.SelectedIndex==-1)
             {
                 MessageBox.Show("لطفا نام پرینتر را انتخاب کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 cmb_printer.Focus();
                 return;
             }

             if (Convert.ToInt32(tb_print_count.Text) == 0)
             {
                 return;
             }
             else
             {
                 globalvarable.fp_num_tmp = Convert.ToInt32(tb_print_count.Text);

                 // Uses the combo's displayed text, which print_Load may have set to the stored
                 // printer name. The other buttons read SelectedItem instead.
                 globalvarable.printer_name_temp = cmb_printer.Text.ToString(); ;
                 
                 // Later checks override earlier ones: 3 replaces 1 when rb_with_cod_ag is also
                 // checked, and 4 replaces any type when rb_factor_8cm is checked. Only one of
                 // rb_factor_cyvelin and rb_factor_darie can be checked, because both sit in
                 // groupBox1.
                 if (rb_factor_cyvelin.Checked)
                 {
                     globalvarable.selected_print_type = 1;
                 }

                 if (rb_factor_darie.Checked)
                 {
                     globalvarable.selected_print_type = 2;
                 }
                 if (rb_factor_cyvelin.Checked == true && rb_with_cod_ag.Checked == true)
                 {
                     globalvarable.selected_print_type = 3;
                 }
                 if (rb_factor_8cm.Checked == true)
                 {
                     globalvarable.selected_print_type = 4;
                 }

                 // Mode 1, the plain print.
                 cont(1);
                 Close();
              }

        }

        private void uiButton2_KeyDown(object sender, KeyEventArgs e)
        {
         
        }

        
        /// <summary>
        /// Handles bt_without_dat. It checks darie before cyvelin, the reverse of bt_print_yes, but
        /// the result is the same because the two radios are exclusive. For example, cyvelin with
        /// rb_with_cod_ag and rb_factor_8cm checked gives 1, then 3, then 4.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_print_count.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد چاپ را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_print_count.Focus();
                return;
            }

            if (cmb_printer.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام پرینتر را انتخاب کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_printer.Focus();
                return;
            }


            if (Convert.ToInt32(tb_print_count.Text) == 0)
            {
                return;
            }
            else
            {
                globalvarable.fp_num_tmp = Convert.ToInt32(tb_print_count.Text);
                globalvarable.printer_name_temp = cmb_printer.SelectedItem.Value.ToString(); ;

                if (rb_factor_darie.Checked == true)
                {
                    globalvarable.selected_print_type = 2;
                }

                if (rb_factor_cyvelin.Checked == true)
                {
                    globalvarable.selected_print_type = 1;
                }
                if (rb_factor_cyvelin.Checked == true && rb_with_cod_ag.Checked == true)
                {
                    globalvarable.selected_print_type = 3;
                }
                if (rb_factor_8cm.Checked == true)
                {
                    globalvarable.selected_print_type = 4;
                }

                // Mode 3, the print without date.
                cont(3);
                Close();
            }
        }

        /// <summary>
        /// Setting IsInputKey lets the arrow reach the button instead of the default focus
        /// navigation. bt_print_yes is the rightmost button in the arrow chain, so Right keeps
        /// focus here and Left moves to bt_print_no.
        /// </summary>
        private void bt_sabt_newcast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.Shift )
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                bt_print_no.Focus();
            }
        }

        /// <summary>
        /// Handles bt_without_koli with the same checks and type rules as the other print buttons,
        /// then prints in mode 2.
        /// </summary>
        private void bt_enseraf_newcast_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_print_count.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد چاپ را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_print_count.Focus();
                return;
            }

            if (cmb_printer.SelectedIndex==-1)
            {
                MessageBox.Show("لطفا نام پرینتر را انتخاب کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_printer.Focus();
                return;
            }

            if (Convert.ToInt32(tb_print_count.Text) == 0)
            {
                return;
            }
            else
            {
                globalvarable.fp_num_tmp = Convert.ToInt32(tb_print_count.Text);
                globalvarable.printer_name_temp = cmb_printer.SelectedItem.Value.ToString();

                if (rb_factor_darie.Checked == true)
                {
                    globalvarable.selected_print_type = 2;
                }

                if (rb_factor_cyvelin.Checked == true)
                {
                    globalvarable.selected_print_type = 1;
                }
                if (rb_factor_cyvelin.Checked == true && rb_with_cod_ag.Checked == true)
                {
                    globalvarable.selected_print_type = 3;
                }
                if (rb_factor_8cm.Checked == true)
                {
                    globalvarable.selected_print_type = 4;
                }
                

                cont(2);
                Close();
            }
        }

        /// <summary>
        /// Focus chain from right to left: yes, no, without_koli, without_dat, help. From here,
        /// Left goes to bt_without_dat and Right to bt_print_no.
        /// </summary>
        private void bt_enseraf_newcast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                bt_without_dat.Focus();
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                bt_print_no.Focus();
            }
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }
        /// <summary>
        /// Moves focus between bt_without_koli on the left and bt_print_yes on the right. This
        /// button does not record Shift, so shiftstate is unchanged.
        /// </summary>
        private void uiButton2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                bt_without_koli.Focus();
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                bt_print_yes.Focus();
            }
        }

        /// <summary>
        /// Left jumps to btn_help and Right returns to bt_without_koli. bt_without_yad and
        /// bt_print_barcod are not part of the arrow chain.
        /// </summary>
        private void uiButton1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                btn_help.Focus();
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                bt_without_koli.Focus();
            }
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }      
      
        /// <summary>
        /// The text box Enter and Leave handlers pass the box to myclass.s helpers. tb_idcast's
        /// Leave calls only tb_lw, while tb_idtot's also calls leave.
        /// </summary>
        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_idcast);
        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_idcast);
        }

        private void tb_idtot_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_idtot);
        }

        private void tb_idtot_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            myclass.s.tb_lw(tb_idtot);
        }

        /// <summary>
        /// Each Enter/Leave pair passes its button to btn_e and btn_l. The handler names differ
        /// from the buttons they serve, so the wiring in InitializeComponent shows which pair
        /// belongs to which button.
        /// </summary>
        private void bt_sabt_newcast_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print_yes);
        }

        private void bt_sabt_newcast_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print_yes);
        }

        private void bt_enseraf_newcast_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_without_koli);
        }

        private void bt_enseraf_newcast_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_without_koli);
        }

        private void uiButton2_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print_no);
        }

        private void uiButton2_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print_no);

        }

        private void uiButton1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_without_dat);

        }

        private void uiButton1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_without_dat);

        }

        private void print_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Item 0 is the literal "default printer", followed by the installed printers in the
            // order the system lists them. Index 0 is selected so that the SelectedIndex check in
            // the buttons passes by default.
            cmb_printer.Items.Add("default printer");
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                cmb_printer.Items.Add(PrinterSettings.InstalledPrinters[i].ToString());

          
            

            cmb_printer.SelectedIndex = 0;


            // The usersettings procedure with @st 6 must return at least three result sets,
            // because the third one is read. When it has a row, its printer_name becomes the combo
            // text.
            SqlCommand cmd = new SqlCommand("usersettings", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 6);
            cmd.Connection.Open();


            DataSet ds = new DataSet();

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            if (ds.Tables[2].Rows.Count > 0)
            {
                cmb_printer.Text = mainclass.Nz(ds.Tables[2].Rows[0]["printer_name"].ToString().Trim(), "");
            }

            // The count box starts at fp_num, the value cont restores into fp_num_tmp after each
            // print.
            tb_print_count.Text = globalvarable.fp_num.ToString();

            set_def_page_size();


        }

        /// <summary>
        /// frm_close is called both here and in print_FormClosed.
        /// </summary>
        private void print_Leave(object sender, EventArgs e)
        {
            
                myclass.s.frm_close(this);
           
            
        }

        /// <summary>
        /// focusprint_close picks the first focused button: 0 for yes, 1 for no, 2 for without_koli
        /// and 3 for without_dat. Any other value focuses bt_print_yes.
        /// </summary>
        private void print_Shown(object sender, EventArgs e)
        {
            rpti.userset();
            switch (globalvarable.focusprint_close)
            {
                case 0:
                    bt_print_yes.Focus();
                    break;
                case 1:
                    bt_print_no.Focus();
                    break;
                case 2:
                    bt_without_koli.Focus();
                    break;
                case 3:
                    bt_without_dat.Focus();
                    break;
                default:
                    bt_print_yes.Focus();
                    break;
            }
        }
        private void print_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void print_KeyDown(object sender, KeyEventArgs e)
        {
         
        }

        /// <summary>
        /// Lets only digits and backspace (char 8) into the count box, so typed input stays numeric
        /// for the Convert.ToInt32 calls in the print buttons.
        /// </summary>
        private void tb_pnum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void rb_2_CheckedChanged(object sender, EventArgs e)
        {
            // gb_2 is usable only with rb_factor_cyvelin, the only type where rb_with_cod_ag
            // changes selected_print_type.
            if (rb_factor_cyvelin.Checked)
            {
                gb_2.Enabled = true;
            }
            if (rb_factor_cyvelin.Checked == false)
            {
                gb_2.Enabled = false;
            }
        }

        private void cmb_pnam_factor_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void tb_pnum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_pnum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_pnam_factor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void print_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// btn_help is the left end of the arrow chain. Right returns to bt_without_dat, and Left
        /// is captured but moves nothing.
        /// </summary>
        private void btn_help_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                bt_without_dat.Focus();
            }
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
               
            }
        }

        private void btn_withoutdat_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void print_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Prints barcodes for the invoice without closing the form. Here tb_idtot is parsed as
        /// Int32, while cont uses Int64. Errors from the barcod procedure are shown in a message
        /// box, and the handler then carries on to the report step.
        /// </summary>
        private void bt_print_barcod_Click(object sender, EventArgs e)
        {
            int my_idtot;

       

            my_idtot =Convert.ToInt32(tb_idtot.Text);
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = conn;
            System.Data.DataSet ds = new System.Data.DataSet();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "print_barcod_forosh_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                conn.Open();

                cmd.Parameters.AddWithValue("@idtot", my_idtot);
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                adp.Fill(ds);


            }
            catch (System.Data.SqlClient.SqlException ex)
            {

        
            MessageBox.Show(ex.Message);
            
            }
            catch (Exception ex)
            {
            MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }

            stimulReport stm = new stimulReport();
            const string barcod_sp_name = "barcod_forosh.mrt";

            // Stops with a message if the report file is not found. Otherwise the file is loaded
            // from main.getStimulReportsPath() and fed the procedure's first table.
            if (objstimal.isReportExists(barcod_sp_name) == false)
            {
                MessageBox.Show("در مسیر موجود نیست " + barcod_sp_name + " فایل\n" + "!!!!توقف عملیات چاپ" + "", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;


            }

            string reportpath = main.getStimulReportsPath() + barcod_sp_name;

            Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();

            rpt.Load(reportpath);
            rpt.RegData(ds.Tables[0]);


            // A non-blank printer_barcod replaces the report's printer. A blank one leaves the
            // report's own setting in place.
            if (globalvarable.printer_barcod.Trim() != "")
            {
                rpt.PrinterSettings.PrinterName = globalvarable.printer_barcod;
            }

            // With Shift held, shiftstate is consumed and the report opens in frm_PrintDialog.
            // Without it, the report prints silently only when printer_Option.IPC() returns more
            // than 0, and otherwise nothing is printed.
            if (shiftstate == 1)
            {
                shiftstate = 0;
                CYVELIN.myclass.s.showf(new frm_PrintDialog(rpt));
            }
            else
            {

                if (printer_Option.IPC() > 0)
                {
                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print();
                }

            }
        }

        /// <summary>
        /// Handles bt_without_yad and prints in mode 4. rb_factor_8cm is not checked here, so the
        /// type is 1, 2 or 3 even when the 8 cm paper is chosen. The printer name comes from
        /// SelectedItem.ToString().
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_print_count.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد چاپ را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_print_count.Focus();
                return;
            }

            if (cmb_printer.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام پرینتر را انتخاب کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_printer.Focus();
                return;
            }


            if (Convert.ToInt32(tb_print_count.Text) == 0)
            {
                return;
            }
            else
            {
                globalvarable.fp_num_tmp = Convert.ToInt32(tb_print_count.Text);
                globalvarable.printer_name_temp = cmb_printer.SelectedItem.ToString();

                if (rb_factor_darie.Checked == true)
                {
                    globalvarable.selected_print_type = 2;
                }

                if (rb_factor_cyvelin.Checked == true)
                {
                    globalvarable.selected_print_type = 1;
                }
                if (rb_factor_cyvelin.Checked == true && rb_with_cod_ag.Checked == true)
                {
                    globalvarable.selected_print_type = 3;
                }
                cont(4);//چاپ بدون توضیحات
                Close();
            }
        }
        /// <summary>
        /// A stored paper_size of "4" checks A4. Any other value, including empty, checks A5. It
        /// runs on load and when choosing rb_factor_darie unchecks the 8 cm option.
        /// </summary>
        void set_def_page_size()
        {
            string def_size = mainclass.DLookup("paper_size", "printer_option_factor", "");

            if (def_size == "4")
            {
                rb__factor_a4.Checked = true;
            }
            else
            {
                rb_factor_a5.Checked = true;

            }
        }

        /// <summary>
        /// Choosing rb_factor_darie restores the default A4/A5 radio if 8 cm was checked, then
        /// unchecks and disables 8 cm, so type 4 cannot go with darie. For example, with 8 cm
        /// checked and a stored paper_size of "4", A4 becomes checked. Choosing any other invoice
        /// type re-enables 8 cm.
        /// </summary>
        private void rb_1_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_factor_darie.Checked)
            {
                if (rb_factor_8cm.Checked)
                {
                    set_def_page_size();
                }
                rb_factor_8cm.Checked = false;
                rb_factor_8cm.Enabled = false;

            }
            else
            {
                rb_factor_8cm.Enabled = true;
            }

        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form.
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
        /// The radio groups are separate containers, and each one is exclusive on its own.
        /// rb_factor_cyvelin and rb_factor_darie sit in groupBox1, the paper sizes in groupBox2,
        /// and the two cod_ag radios in gb_2. rb_factor_cyvelin and rb_no_cod_ag start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_without_koli = new Janus.Windows.EditControls.UIButton();
            this.bt_print_yes = new Janus.Windows.EditControls.UIButton();
            this.bt_without_dat = new Janus.Windows.EditControls.UIButton();
            this.bt_print_no = new Janus.Windows.EditControls.UIButton();
            this.tb_idcast = new System.Windows.Forms.TextBox();
            this.tb_idtot = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb__factor_a4 = new System.Windows.Forms.RadioButton();
            this.rb_factor_8cm = new System.Windows.Forms.RadioButton();
            this.rb_factor_a5 = new System.Windows.Forms.RadioButton();
            this.cmb_printer = new Janus.Windows.EditControls.UIComboBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_print_count = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_2 = new System.Windows.Forms.GroupBox();
            this.rb_no_cod_ag = new System.Windows.Forms.RadioButton();
            this.rb_with_cod_ag = new System.Windows.Forms.RadioButton();
            this.rb_factor_cyvelin = new System.Windows.Forms.RadioButton();
            this.rb_factor_darie = new System.Windows.Forms.RadioButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_print_barcod = new Janus.Windows.EditControls.UIButton();
            this.bt_without_yad = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.gb_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_without_koli
            // 
            this.bt_without_koli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_without_koli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_without_koli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Far;
            this.bt_without_koli.Location = new System.Drawing.Point(390, 279);
            this.bt_without_koli.Name = "bt_without_koli";
            this.bt_without_koli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_without_koli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_without_koli.ShowFocusRectangle = false;
            this.bt_without_koli.Size = new System.Drawing.Size(60, 60);
            this.bt_without_koli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_without_koli.TabIndex = 2;
            this.bt_without_koli.Tag = "pr.bk";
            this.bt_without_koli.Text = "بدون کلی";
            this.bt_without_koli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_without_koli.Click += new System.EventHandler(this.bt_enseraf_newcast_Click);
            this.bt_without_koli.Enter += new System.EventHandler(this.bt_enseraf_newcast_Enter);
            this.bt_without_koli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_enseraf_newcast_KeyDown);
            this.bt_without_koli.Leave += new System.EventHandler(this.bt_enseraf_newcast_Leave);
            this.bt_without_koli.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_enseraf_newcast_PreviewKeyDown);
            // 
            // bt_print_yes
            // 
            this.bt_print_yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_yes.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print_yes.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Far;
            this.bt_print_yes.Location = new System.Drawing.Point(510, 279);
            this.bt_print_yes.Name = "bt_print_yes";
            this.bt_print_yes.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_print_yes.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_yes.ShowFocusRectangle = false;
            this.bt_print_yes.Size = new System.Drawing.Size(60, 60);
            this.bt_print_yes.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_yes.TabIndex = 0;
            this.bt_print_yes.Tag = "ye";
            this.bt_print_yes.Text = "بلی";
            this.bt_print_yes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_print_yes.Click += new System.EventHandler(this.bt_sabt_newcast_Click);
            this.bt_print_yes.Enter += new System.EventHandler(this.bt_sabt_newcast_Enter);
            this.bt_print_yes.Leave += new System.EventHandler(this.bt_sabt_newcast_Leave);
            this.bt_print_yes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_newcast_PreviewKeyDown);
            // 
            // bt_without_dat
            // 
            this.bt_without_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_without_dat.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_without_dat.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Far;
            this.bt_without_dat.Location = new System.Drawing.Point(330, 279);
            this.bt_without_dat.Name = "bt_without_dat";
            this.bt_without_dat.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_without_dat.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_without_dat.ShowFocusRectangle = false;
            this.bt_without_dat.Size = new System.Drawing.Size(60, 60);
            this.bt_without_dat.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_without_dat.TabIndex = 3;
            this.bt_without_dat.Tag = "pr.bd";
            this.bt_without_dat.Text = "بدون تاریخ";
            this.bt_without_dat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_without_dat.Click += new System.EventHandler(this.uiButton1_Click);
            this.bt_without_dat.Enter += new System.EventHandler(this.uiButton1_Enter);
            this.bt_without_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton1_KeyDown);
            this.bt_without_dat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btn_withoutdat_KeyPress);
            this.bt_without_dat.Leave += new System.EventHandler(this.uiButton1_Leave);
            this.bt_without_dat.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.uiButton1_PreviewKeyDown);
            // 
            // bt_print_no
            // 
            this.bt_print_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_no.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print_no.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Far;
            this.bt_print_no.Location = new System.Drawing.Point(450, 279);
            this.bt_print_no.Name = "bt_print_no";
            this.bt_print_no.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_print_no.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_no.ShowFocusRectangle = false;
            this.bt_print_no.Size = new System.Drawing.Size(60, 60);
            this.bt_print_no.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_no.TabIndex = 1;
            this.bt_print_no.Tag = "no";
            this.bt_print_no.Text = "خیر";
            this.bt_print_no.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_print_no.Click += new System.EventHandler(this.uiButton2_Click);
            this.bt_print_no.Enter += new System.EventHandler(this.uiButton2_Enter);
            this.bt_print_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton2_KeyDown);
            this.bt_print_no.Leave += new System.EventHandler(this.uiButton2_Leave);
            this.bt_print_no.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.uiButton2_PreviewKeyDown);
            // 
            // tb_idcast
            // 
            this.tb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcast.Location = new System.Drawing.Point(199, 310);
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.Size = new System.Drawing.Size(31, 22);
            this.tb_idcast.TabIndex = 13;
            this.tb_idcast.Text = "0";
            this.tb_idcast.Visible = false;
            this.tb_idcast.Enter += new System.EventHandler(this.tb_idcast_Enter);
            this.tb_idcast.Leave += new System.EventHandler(this.tb_idcast_Leave);
            // 
            // tb_idtot
            // 
            this.tb_idtot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtot.Location = new System.Drawing.Point(199, 293);
            this.tb_idtot.Name = "tb_idtot";
            this.tb_idtot.Size = new System.Drawing.Size(31, 22);
            this.tb_idtot.TabIndex = 14;
            this.tb_idtot.Text = "0";
            this.tb_idtot.Visible = false;
            this.tb_idtot.Enter += new System.EventHandler(this.tb_idtot_Enter);
            this.tb_idtot.Leave += new System.EventHandler(this.tb_idtot_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmb_printer);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.tb_print_count);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gb_2);
            this.groupBox1.Controls.Add(this.rb_factor_cyvelin);
            this.groupBox1.Controls.Add(this.rb_factor_darie);
            this.groupBox1.Location = new System.Drawing.Point(20, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 265);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیمات چاپ";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "نام پرینتر";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb__factor_a4);
            this.groupBox2.Controls.Add(this.rb_factor_8cm);
            this.groupBox2.Controls.Add(this.rb_factor_a5);
            this.groupBox2.Location = new System.Drawing.Point(22, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(244, 111);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع کاغذ";
            // 
            // rb__factor_a4
            // 
            this.rb__factor_a4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb__factor_a4.AutoSize = true;
            this.rb__factor_a4.Location = new System.Drawing.Point(157, 21);
            this.rb__factor_a4.Name = "rb__factor_a4";
            this.rb__factor_a4.Size = new System.Drawing.Size(72, 18);
            this.rb__factor_a4.TabIndex = 8;
            this.rb__factor_a4.Text = "فاکتور A4";
            this.rb__factor_a4.UseVisualStyleBackColor = true;
            // 
            // rb_factor_8cm
            // 
            this.rb_factor_8cm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_factor_8cm.AutoSize = true;
            this.rb_factor_8cm.Location = new System.Drawing.Point(126, 87);
            this.rb_factor_8cm.Name = "rb_factor_8cm";
            this.rb_factor_8cm.Size = new System.Drawing.Size(103, 18);
            this.rb_factor_8cm.TabIndex = 4;
            this.rb_factor_8cm.Text = "فاکتور 8 سانتی";
            this.rb_factor_8cm.UseVisualStyleBackColor = true;
            // 
            // rb_factor_a5
            // 
            this.rb_factor_a5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_factor_a5.AutoSize = true;
            this.rb_factor_a5.Location = new System.Drawing.Point(157, 54);
            this.rb_factor_a5.Name = "rb_factor_a5";
            this.rb_factor_a5.Size = new System.Drawing.Size(72, 18);
            this.rb_factor_a5.TabIndex = 9;
            this.rb_factor_a5.Text = "فاکتور A5";
            this.rb_factor_a5.UseVisualStyleBackColor = true;
            // 
            // cmb_printer
            // 
            this.cmb_printer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_printer.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_printer.Location = new System.Drawing.Point(87, 21);
            this.cmb_printer.Name = "cmb_printer";
            this.cmb_printer.Size = new System.Drawing.Size(247, 22);
            this.cmb_printer.TabIndex = 1;
            this.cmb_printer.Tag = "label28,in";
            this.cmb_printer.Enter += new System.EventHandler(this.cmb_pnam_factor_Enter);
            this.cmb_printer.Leave += new System.EventHandler(this.cmb_pnam_factor_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(4, 57);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 1);
            this.panel1.TabIndex = 2;
            // 
            // tb_print_count
            // 
            this.tb_print_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_print_count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_print_count.Location = new System.Drawing.Point(418, 21);
            this.tb_print_count.Name = "tb_print_count";
            this.tb_print_count.Size = new System.Drawing.Size(40, 22);
            this.tb_print_count.TabIndex = 0;
            this.tb_print_count.Tag = "label1,in";
            this.tb_print_count.Enter += new System.EventHandler(this.tb_pnum_Enter);
            this.tb_print_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pnum_KeyPress);
            this.tb_print_count.Leave += new System.EventHandler(this.tb_pnum_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(467, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "تعداد چاپ";
            // 
            // gb_2
            // 
            this.gb_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_2.Controls.Add(this.rb_no_cod_ag);
            this.gb_2.Controls.Add(this.rb_with_cod_ag);
            this.gb_2.Location = new System.Drawing.Point(285, 136);
            this.gb_2.Name = "gb_2";
            this.gb_2.Size = new System.Drawing.Size(244, 111);
            this.gb_2.TabIndex = 0;
            this.gb_2.TabStop = false;
            this.gb_2.Text = "نوع فاکتور";
            // 
            // rb_no_cod_ag
            // 
            this.rb_no_cod_ag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_no_cod_ag.AutoSize = true;
            this.rb_no_cod_ag.Checked = true;
            this.rb_no_cod_ag.Location = new System.Drawing.Point(111, 31);
            this.rb_no_cod_ag.Name = "rb_no_cod_ag";
            this.rb_no_cod_ag.Size = new System.Drawing.Size(110, 18);
            this.rb_no_cod_ag.TabIndex = 0;
            this.rb_no_cod_ag.TabStop = true;
            this.rb_no_cod_ag.Text = "بدون کد اقتصادی";
            this.rb_no_cod_ag.UseVisualStyleBackColor = true;
            // 
            // rb_with_cod_ag
            // 
            this.rb_with_cod_ag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_with_cod_ag.AutoSize = true;
            this.rb_with_cod_ag.Location = new System.Drawing.Point(127, 74);
            this.rb_with_cod_ag.Name = "rb_with_cod_ag";
            this.rb_with_cod_ag.Size = new System.Drawing.Size(94, 18);
            this.rb_with_cod_ag.TabIndex = 1;
            this.rb_with_cod_ag.TabStop = true;
            this.rb_with_cod_ag.Text = "با کد اقتصادی";
            this.rb_with_cod_ag.UseVisualStyleBackColor = true;
            // 
            // rb_factor_cyvelin
            // 
            this.rb_factor_cyvelin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_factor_cyvelin.AutoSize = true;
            this.rb_factor_cyvelin.Checked = true;
            this.rb_factor_cyvelin.Location = new System.Drawing.Point(431, 102);
            this.rb_factor_cyvelin.Name = "rb_factor_cyvelin";
            this.rb_factor_cyvelin.Size = new System.Drawing.Size(96, 18);
            this.rb_factor_cyvelin.TabIndex = 3;
            this.rb_factor_cyvelin.TabStop = true;
            this.rb_factor_cyvelin.Text = "فاکتور معمولی";
            this.rb_factor_cyvelin.UseVisualStyleBackColor = true;
            this.rb_factor_cyvelin.CheckedChanged += new System.EventHandler(this.rb_2_CheckedChanged);
            // 
            // rb_factor_darie
            // 
            this.rb_factor_darie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_factor_darie.AutoSize = true;
            this.rb_factor_darie.Location = new System.Drawing.Point(413, 66);
            this.rb_factor_darie.Name = "rb_factor_darie";
            this.rb_factor_darie.Size = new System.Drawing.Size(114, 18);
            this.rb_factor_darie.TabIndex = 2;
            this.rb_factor_darie.Text = "فاکتور اداره دارایی";
            this.rb_factor_darie.UseVisualStyleBackColor = true;
            this.rb_factor_darie.CheckedChanged += new System.EventHandler(this.rb_1_CheckedChanged);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Far;
            this.btn_help.Location = new System.Drawing.Point(20, 279);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 6;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            this.btn_help.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_help_PreviewKeyDown);
            // 
            // bt_print_barcod
            // 
            this.bt_print_barcod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_print_barcod.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print_barcod.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Far;
            this.bt_print_barcod.Location = new System.Drawing.Point(80, 279);
            this.bt_print_barcod.Name = "bt_print_barcod";
            this.bt_print_barcod.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_print_barcod.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_barcod.ShowFocusRectangle = false;
            this.bt_print_barcod.Size = new System.Drawing.Size(101, 60);
            this.bt_print_barcod.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_barcod.TabIndex = 5;
            this.bt_print_barcod.Tag = "pr.bd";
            this.bt_print_barcod.Text = "چاپ بارکد";
            this.bt_print_barcod.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_print_barcod.Click += new System.EventHandler(this.bt_print_barcod_Click);
            // 
            // bt_without_yad
            // 
            this.bt_without_yad.Location = new System.Drawing.Point(236, 279);
            this.bt_without_yad.Name = "bt_without_yad";
            this.bt_without_yad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_without_yad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_without_yad.Size = new System.Drawing.Size(94, 60);
            this.bt_without_yad.TabIndex = 4;
            this.bt_without_yad.Tag = "pr.bd";
            this.bt_without_yad.Text = "بدون توضیحات";
            this.bt_without_yad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_without_yad.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // print
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(581, 344);
            this.Controls.Add(this.bt_without_yad);
            this.Controls.Add(this.bt_print_barcod);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tb_idtot);
            this.Controls.Add(this.tb_idcast);
            this.Controls.Add(this.bt_without_dat);
            this.Controls.Add(this.bt_print_no);
            this.Controls.Add(this.bt_without_koli);
            this.Controls.Add(this.bt_print_yes);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "print";
            this.Text = "پرینت فاکتور فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.print_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.print_FormClosed);
            this.Load += new System.EventHandler(this.print_Load);
            this.Shown += new System.EventHandler(this.print_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.print_KeyDown);
            this.Leave += new System.EventHandler(this.print_Leave);
            this.Resize += new System.EventHandler(this.print_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.gb_2.ResumeLayout(false);
            this.gb_2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIButton bt_without_koli;
        private Janus.Windows.EditControls.UIButton bt_print_yes;
        private Janus.Windows.EditControls.UIButton bt_without_dat;
        private Janus.Windows.EditControls.UIButton bt_print_no;
        /// <summary>
        /// Public and hidden, so the caller can fill in the ids. Both start as "0". tb_idtot is
        /// read by cont and the barcode handler, while tb_idcast is not read in this form's code.
        /// </summary>
        public TextBox tb_idcast;
        public TextBox tb_idtot;
        private GroupBox groupBox1;
        private RadioButton rb_factor_cyvelin;
        private RadioButton rb_factor_darie;
        private Label label1;
        private GroupBox gb_2;
        private RadioButton rb_no_cod_ag;
        private RadioButton rb_with_cod_ag; 
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private TextBox tb_print_count;
        /// <summary>
        /// The print buttons reject index -1. Item 0 is the "default printer" entry added in
        /// print_Load.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_printer;
        private Janus.Windows.EditControls.UIButton btn_help;
        private RadioButton rb_factor_8cm;
     
        private Janus.Windows.EditControls.UIButton bt_print_barcod;
        private Janus.Windows.EditControls.UIButton bt_without_yad;
        private GroupBox groupBox2;
        private RadioButton rb__factor_a4;
        private RadioButton rb_factor_a5;
        private Label label2;
    }

}
