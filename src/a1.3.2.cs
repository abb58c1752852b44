/*
 * Handles this form's account actions: closing the open account, opening its history view, a small
 * TCP chat between network computers, and the form's startup loading. The open account's id is
 * kept in tb_17, and st/idcast carry the step number and account id into run_sp's a1_sp calls.
 * Closing an account takes one of three paths. With no pending rows it is closed directly;
 * otherwise it becomes a warehouse transfer if a destination warehouse is found, or it goes
 * through the price and close dialogs. a1_Load creates serverTread on ServerForm, and timer_chat
 * starts it. Run then listens for messages while Send posts to the peer chosen in the two parallel
 * combo boxes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.Drawing;

namespace CYVELIN
{
    public partial class a1: orginal1
    {

        /// <summary>
        /// Closes the account whose id is in tb_17. The checks run in order: permission 22, a
        /// nonzero id, closing the sanad and view forms, then a visible invoice grid. After that
        /// the code branches on whether fn_prctmp still holds rows for the account.
        /// </summary>
        private void bt_bastanhesab_a1_Click(object sender, EventArgs e)
        {
            // Taking focus onto the button makes the previously active control run its Leave and
            // Validating handlers before the account fields are read.
            bt_bastanhesab_a1.Focus();
            rpti.userset();
            if (mainclass.cup(22) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            rpti.userset();
            // An empty or "0" tb_17 means no account is open, so the method returns with no
            // message; non-numeric text would make Convert.ToInt32 throw.
            if (string.IsNullOrEmpty(tb_17.Text.Trim()) || Convert.ToInt32(tb_17.Text.Trim()) == 0)
                return;
            // Any open sanad or view form is closed before the account's state changes under it.
            Form frm2 = (Form)Application.OpenForms["sanad"];
            if (frm2 != null)//فرم باز است
            {
                frm2.Close();
            }
            Form frm3 = (Form)Application.OpenForms["view"];
            if (frm3 != null)
            {
                frm3.Close();
            }
            // A hidden invoice grid is treated as "no active account".
            if (dg_factora1.Visible == false)
            {
                MessageBox.Show("هيچ حسابي فعال نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // tb_ns becomes "1" only when nag_forosh is set and the warehouse id in tb_idanbar is
            // 1; with nag_forosh true and warehouse "2" it is "0".
            if (globalvarable.nag_forosh && Convert.ToInt32(tb_idanbar.Text.Trim()) == 1)
                tb_ns.Text = "1";
            else
                tb_ns.Text = "0";
            tb_26.Text = tb_23.Text;
            // Counts this account's rows in fn_prctmp(). Zero means the account can be closed
            // directly; any other count leads to the transfer or price-dialog path below.
            int p = mainclass.Dcount("id", "fn_prctmp()", "idcast=" + tb_17.Text);
            if (p == 0)
            {
                string str_sql;
                int cur_etebar = 0;

                // idnaghd_edit on the account's tafseal row holds the id of a fn_naghd record
                // under edit, or 0. Rows[0] is read directly, so the tafseal row must exist.
                str_sql = "select idnaghd_edit from tafseal where id=" + tb_17.Text;
                DataSet ds2 = mainclass.selsql(str_sql, mainclass.ConnectionString());
                long mozoe = Convert.ToInt64(ds2.Tables[0].Rows[0]["idnaghd_edit"]);
                if (mozoe != 0)
                {
                    // cur_etebar stays 0 when fn_naghd has no such row, and Nz turns an empty stut
                    // into "0".
                    DataSet ds3 = mainclass.selsql("select stut from dbo.fn_naghd() where id=" + mozoe.ToString().Trim());
                    if (ds3.Tables[0].Rows.Count > 0)
                        cur_etebar = Convert.ToInt32(mainclass.Nz(ds3.Tables[0].Rows[0]["stut"].ToString(),"0"));
                    
                    // Status 101 or 102 blocks closing. The message says an entry being edited
                    // cannot be left without items and points to Ctrl+F12 for the item list before
                    // the change.
                    if (cur_etebar == 101 | cur_etebar == 102)
                    {
                        string qx = "شما در حالا ویرایش ثبت با شماره " + tb_ch.Text + " هستید";
                        qx = qx + "\r\n\r\n";
                        qx = qx + "فاکتور در حال تغییر نمی تواند فاقد کالا باشد";
                        qx = qx + "\r\n\r\n";
                        qx = qx + "شما میتوانید با استفاده از کلیدهای ";
                        qx = qx + "\r\n\r\n";
                        qx = qx + "Ctrl+F12";
                        qx = qx + "\r\n\r\n";
                        qx = qx + "لیست کالاها را قبل از تغییر مشاهده کنید";
                        MessageBox.Show(qx, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // For any other status the edit link is cleared, so the account no longer
                    // points at a record under edit.
                    mainclass.runsql("update tafseal set idnaghd_edit=0 where id=" + tb_17.Text.Trim());
                }
                // Step 3 of a1_sp closes the account; ltc and set_visible_panels then reset the
                // form, which leaves tb_17 at "0".
                st = 3;
                idcast = Convert.ToInt32(tb_17.Text.Trim());
                run_sp.a1_sp(st, idcast);
                idcast = Convert.ToInt32(tb_17.Text.Trim());
                ucas.ltc(idcast);
                set_visible_panels();
            }
            else
            {
                // Pending rows exist: step 4 returns a row whose id is the destination warehouse.
                // No row or an id of 0 means this is not a transfer.
                int id_hav = 0;

                idcast = Convert.ToInt32(tb_17.Text.Trim());
                st = 4;
                ds2 = run_sp.a1_sp(st, idcast);
                if (ds2.Tables[0].Rows.Count > 0)
                    id_hav = Convert.ToInt32(ds2.Tables[0].Rows[0]["id"]);
                else
                    id_hav = 0;
                if (id_hav != 0)
                {
                    //حواله با فاکتور مبدا یکسان 
                    int idanbarorg = 0;
                    // The source warehouse comes from tb_idanbar (empty counts as 0), and a
                    // transfer to the same warehouse is refused before anything is written.
                    idanbarorg = Convert.ToInt32(mainclass.Nz(tb_idanbar.Text.Trim(),"0"));
                    if (id_hav == idanbarorg)
                    {

                        MessageBox.Show("انبار گيرنده وانبار فرستنده نميتواند يك انبار باشد",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string yad;
                    // The user is asked for a transfer note; Nz gives an empty string when nothing
                    // comes back.
                    yad = mainclass.Nz(InputBox.Show("ياداشت حواله", "ياداشت"), "");

                    // Step 5 runs before numf, which supplies the transfer number. The number is
                    // used as text, as a decimal, and later cast to int for printing; for example
                    // 125 becomes "125", 125m and print_havala(125).
                    st = 5;
                    DataSet ds = run_sp.a1_sp(st, idcast);
                    double nof = run_sp.numf();

                    int idtot = idcast;
                    string num = Convert.ToString(nof);
                    decimal num1 = Convert.ToDecimal(nof);
                    // The transfer is dated today, with the time part dropped.
                    DateTime date = DateTime.Now.Date;
                    int idanbar2 = Convert.ToInt32(tb_idanbar.Text.Trim());
                    int inous = rpti.curuserid();
                    string unous = rpti.curusernam();
                    string codebranch = tb_show_nam_cast.Text.Trim();
                    // Inserts the transfer header: destination id_hav, source idanbar2, the note,
                    // the current user's id and name, and tb_show_nam_cast's text as codebranch.
                    // On failure the method returns before any of the reset below, so the account
                    // stays open.
                    if (run_sp.a1ins1_sp(idtot, num, num1, date, id_hav, idanbar2, yad, inous, unous,codebranch))
                        MessageBox.Show("حواله انبار  ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                    {
                        MessageBox.Show("ثبت حواله انبار با شكست مواجه شد ",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    if (ds != null) ds.Dispose();
                    // After a successful insert the grids and panels are hidden, step 6 runs
                    // through a12_sp, and the account fields are cleared, so tb_17 returns to "0".
                    dg_agnasa1.Visible = false;
                    dg_factora1.Visible = false;
                    panel_down_ghamekol.Visible = false;
                    panel_chart.Visible = false;
                    st = 6;
                    run_sp.a12_sp(st, idcast);
                    tb_17.Text = "0";
                    tb_show_nam_cast.Text = "";
                    tb_tsh.Text = "";
                    tb_mand.Text = "0";
                    tb_anbar.Visible = false;
                    lbl_check.Visible = false;
                    ntb_check.Visible = false;
                    tb_count_chk.Visible = false;
                    panel4.Visible = false;
                    tb_show_nam_cast.Enabled = false;
                    rpti.userset();
                    // havalanbar_yes only changes the default button, Yes when set and No
                    // otherwise; both branches print when Yes is chosen.
                    if (globalvarable.havalanbar_yes)
                    {
                        if (MessageBox.Show("آيا مايل به چاپ حواله هستيد",
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_havala((int)num1);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("آيا مايل به چاپ حواله هستيد",
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            print_havala((int)num1);
                        }
                    }
                }
                else
                {
                    // No destination warehouse: the last prices of the pending rows are updated,
                    // then the prctmp dialog opens modally. The maximized close dialog follows
                    // only when prctmp leaves its Tag as "ok".
                    run_sp.update_prctmp_lastprice(Convert.ToInt32(tb_17.Text));
                    prctmp f2 = new prctmp(this);
                    myclass.s.showf_showdialog(f2);
                    if (f2.Tag == "ok")
                    {
                        close f3 = new close(this);
                        myclass.s.showf_showdialog_with_max(f3);

                    }
                    // f2 is disposed after both dialogs have returned.
                    f2.Dispose();
                }
            }

        }

        /// <summary>
        /// Returns the form to its no-account state. It hides the grids, chart, check and average
        /// panels, sets the summary boxes to "0" or empty, and sets tb_17 to "0" so later close or
        /// view attempts stop at their first check.
        /// </summary>
        private void set_visible_panels()
        {
            dg_agnasa1.Visible = false;
            dg_factora1.Visible = false;
            panel_chart.Visible = false;
            panel_down_ghamekol.Visible = false;
            tb_anbar.Visible = false;
            lbl_check.Visible = false;
            ntb_check.Visible = false;
            tb_count_chk.Visible = false;
            panel4.Visible = false;
            tb_17.Text = "0";
            tb_show_nam_cast.Text = "";
            tb_mand.Text = "0";
            tb_tsh.Text = "";
            ntb_red_sumfactormande.Text = "0";
            ntb_avarz.Text = "0";
            tb_mabtakhfif.Text = "0";
            ntb_f_a.Text = "0";
            tb_sumwi.Text = "0";
            ntb_sumfactormande.Text = "0";
            ntb_red_ghimatkol.Text = "0";
            ntb_ghimatkol.Text = "0";
            tb_red_tedad.Text = "0";
            tb_tedad.Text = "0";
            tb_red_vahed.Text = "0";
            tb_vahed.Text = "0";
            ntb_red_ghimatgoze.Text = "0";
            ntb_ghimatgoze.Text = "0";
            tb_mand.Text = "0";
            tb_avg_par.Text = "0";
            tb_avg_mab_factor.Text = "0";
            tb_avg_chk.Text = "0";
            tb_count_factor.Text = "0";
            tb_count_notasvie.Text = "0";
            tb_dat_tasvie.Text = "";
            tb_avg_notasv.Text = "";
            tb_rank.Text = "";
            panel_avg.Visible = false;
            tb_show_nam_cast.Enabled = false;
        }

        /// <summary>
        /// Loads the transfer's rows through havaleAnbar1 by number and passes them to
        /// print_Stimul_havale with fixed arguments 0, 1, 1; the table is disposed after printing.
        /// </summary>
        private void print_havala(int idtot)
        {
            RptClass h = new RptClass();
            DataTable dtx = new DataTable();
            dtx = h.havaleAnbar1(idtot);
            main.print_Stimul_havale(dtx, 0, 1, 1);
            dtx.Dispose();
        }

        /// <summary>
        /// Opens the account history. It checks permission 63 first. An already open view or view2
        /// form is focused instead of opening a second one. Otherwise the items grid must be
        /// visible, the per-account permission must pass, and the account must have at least one
        /// fn_naghd record.
        /// </summary>
        private void bt_hesabghabl_a1_Click(object sender, EventArgs e)
        {
            bt_hesabghabl_a1.Focus();
            rpti.userset();
            if (mainclass.cup(63) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            
            Form frm = (Form)Application.OpenForms["view"];
            if (frm != null)//فرم باز است
            {
                frm.Focus();
            } 
            else
            {
                Form frm2 = (Form)Application.OpenForms["view2"];
                if (frm2 != null)//فرم باز است
                {
                    frm2.Focus();
                }
                else if (dg_agnasa1.Visible == false)
                {
                    MessageBox.Show("هيچ حسابي فعال نيست", "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    // totd runs for the account before the per-account permission check cup2.
                    asltot.totd(Convert.ToInt32(tb_17.Text), 0);
                    if (!mainclass.cup2(Convert.ToInt32(tb_17.Text), 3, 0, 1))
                    {
                        MessageBox.Show("شما مجوز مشاهده حساب این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    DataSet ds = new DataSet();
                    // Counts the fn_naghd records linked to the account through idtafseal; the
                    // count is compared as the text "0".
                    ds = mainclass.selsql("select count(id) as c from fn_naghd() where   idtafseal=" + tb_17.Text);
                    if (ds.Tables[0].Rows[0]["c"].ToString() == "0")
                    {
                        MessageBox.Show("هيچ حسابي ثبت نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ds.Dispose();
                        return;
                    }
                    else
                    {
                        ds.Dispose();
                        // gfs1 equal to 1 picks view2; any other value picks view.
                        if (globalvarable.gfs1 == 1)
                        {
                            view2 f1 = new view2(this);
                            myclass.s.showf_center(f1);
                        }
                        else
                        {
                            view f1 = new view(this);
                            myclass.s.showf_center(f1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Focus moves to the exit button before closing, so the active control's leave handlers
        /// run first.
        /// </summary>
        private void bt_exit_a1_Click(object sender, EventArgs e)
        {
            bt_exit_a1.Focus();
            this.Close();
        }

        /// <summary>
        /// Sends Msg to the selected peer. A recipient and a non-empty text box are both required.
        /// Msg is dropped only if it is blank after trimming, and that check comes after the IP is
        /// read. The text goes out as "hostname:  message" in UTF-8, and the peer's reply is shown
        /// in TxtReciveAlarm. Any failure is logged and shows the not-sent message instead.
        /// </summary>
        private void Send(string Msg)
        {
            if (cmbNetworkComputers.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا دريافت كننده را انتخاب نماييد");
                cmbNetworkComputers.Focus();
            }
            else if (txtSendMessage.Text == "")
            {
                MessageBox.Show("لطفا متن پيام را وارد نماييد");
                txtSendMessage.Focus();
            }
            else
            {
                try
                {
                    string hostName;
                    hostName = System.Net.Dns.GetHostName();
                    // The address comes from the IP combo, whose index
                    // cmbNetworkComputers_SelectedIndexChanged keeps in step with the name combo.
                    IP = cmbNetworkComputersIp.SelectedItem.ToString();
                    if (Msg.Trim() == "") return;
                    //=====در صورتي كه هنگاميكه پيام را پر ميكنيم و سپس دكمه ارسال را بزنيم باعث ميشود تا فرم فريز شود
                    //بدين وسيله پيام هاي در صف شبكه فرصت پاسخگويي پيدا ميكنند
                    Application.DoEvents();
                    string Data;

                    TcpClient tcp = new TcpClient();
                    tcp.Connect(IP, Port);
                    //------ارسال داده------
                    NetworkStream stream = tcp.GetStream();
                    Data = hostName + ":  " + Msg;
                    Byte[] data = System.Text.Encoding.UTF8.GetBytes(Data);
                    // Writing waits up to 10 seconds and reading the reply up to 1 second. A slow
                    // peer therefore raises an exception, which lands in the catch block.
                    stream.WriteTimeout = 10000;
                    stream.Write(data, 0, data.Length);
                    //------------جواب------------
                    Byte[] Resp = new byte[1000];
                    stream.ReadTimeout = 1000;
                    // Only one Read is made into a 1000-byte buffer, so a longer reply is cut, and
                    // a multi-byte UTF-8 character split at the cut decodes as a replacement
                    // character.
                    int Message = stream.Read(Resp, 0, Resp.Length);
                    string Response = System.Text.Encoding.UTF8.GetString(Resp, 0, Message);
                    TxtReciveAlarm.Text = Response;
                    stream.Close();
                    tcp.Close();
                }
                catch (Exception e)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,Send()", extention.setlenformsg(e.Message), "");
                    TxtReciveAlarm.Text = "پيام ارسال نشد";
                }
            }
        }

        /// <summary>
        /// Entry point of serverTread, created in a1_Load; it runs the listener loop.
        /// </summary>
        public void ServerForm()
        {
            Run();
        }
        /// <summary>
        /// The text box is cleared after Send whether or not the message went out.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            Send(txtSendMessage.Text);
            txtSendMessage.Text = "";
        }

        /// <summary>
        /// Listens on every local address on port 13000 and serves one client at a time in an
        /// endless loop. Each client gets a single read of up to 1000 bytes and a fixed
        /// acknowledgement. Send connects to the Port field, so two instances only reach each other
        /// when Port is 13000. A failure with one client is shown and logged and the loop goes on;
        /// an exception outside the loop, such as Start failing, is swallowed and the thread ends.
        /// </summary>
        private void Run()
        {
            try
            {
                TcpListener tc = new TcpListener(IPAddress.Any, 13000);
                tc.Start();
                while (true)
                {
                    Application.DoEvents();

                    try
                    {
                        TcpClient tCLient = tc.AcceptTcpClient();
                        NetworkStream stream = tCLient.GetStream();
                        Byte[] br = new byte[1000];
                        int message = stream.Read(br, 0, br.Length);
                        string msg = System.Text.Encoding.UTF8.GetString(br, 0, message);
                        // Run executes on serverTread, so the text is handed to txtRecMessage's
                        // thread with BeginInvoke instead of touching the control directly.
                        txtRecMessage.BeginInvoke(new write_Recive_Delegate(write_msg_to_textbox), new object[] { msg });
                        string resp = "پيام ارسال شد";
                        Byte[] data = System.Text.Encoding.UTF8.GetBytes(resp);
                        stream.Write(data, 0, data.Length);
                        stream.Close();
                        tCLient.Close();
                    }
                    catch (Exception eq)
                    {
                        System.Windows.Forms.MessageBox.Show(extention.setlenformsg(eq.Message), "sabachat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        run_sp.set_exception_log(this.Name, "no_sp,Run()", extention.setlenformsg(eq.Message), "");
                    }
                }
            }
            catch { }

        }
        /// <summary>
        /// Each received message goes on a new line of txtRecMessage.
        /// </summary>
        public void write_msg_to_textbox(string recMessage)
        {
            txtRecMessage.AppendText("\r\n");
            txtRecMessage.AppendText(recMessage);
        }


        /// <summary>
        /// The name combo and the IP combo hold matching entries at the same index. Selecting a
        /// name selects its IP, unless the IP list is empty.
        /// </summary>
        private void cmbNetworkComputers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNetworkComputersIp.Items.Count != 0)
                cmbNetworkComputersIp.SelectedIndex = cmbNetworkComputers.SelectedIndex;
        }

        /// <summary>
        /// Pressing Enter sends the message, just as the send button does.
        /// </summary>
        private void txtSendMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Send(txtSendMessage.Text);
                txtSendMessage.Text = "";
            }
        }

        /// <summary>
        /// Starts the listener thread once, as a background thread so it does not keep the process
        /// alive at exit. If Start throws, the empty catch hides it and the timer stays enabled, so
        /// the next tick tries again.
        /// </summary>
        private void timer_chat_Tick(object sender, EventArgs e)
        {
            try
            {
                serverTread.IsBackground = true;
                serverTread.Start();
                timer_chat.Enabled = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loads the form while a print_msg window shows each stage. It creates the chat thread
        /// without starting it, loads grid layouts and search patterns, and loads warehouses, price
        /// types and the current user from a1_sp step 8. It then fills the items grid and applies
        /// the visibility, color and size settings. If an account was left mid-edit, it reopens
        /// that account in a bay form.
        /// </summary>
        private void a1_Load(object sender, EventArgs e)
        {
            print_msg fprint= new print_msg();
           
            fprint.Show();
            fprint.lbl_txt.Text = "تعریف ترد کامپیوترهای شبکه";
            fprint.Refresh();
            serverTread = new Thread(new ThreadStart(ServerForm));
            fprint.lbl_txt.Text = "";
            rpti.userset();
            fprint.lbl_txt.Text = "بارگزاری تصویر زمینه";
            fprint.Refresh();
            
            if (globalvarable.grid_setting)
            {
                fprint.lbl_txt.Text = "بارگزاری تنظیمات لیستها";
                fprint.Refresh();
                dg_agnasa1.LoadComponentSettings();
                dg_factora1.LoadComponentSettings();
            }
            // "%%" matches any text in a LIKE filter. dg_agnas_KeyPress later replaces it with
            // "%typed text%".
            tb_search.Text = "%%";
            tb_search_factor.Text = "%%";
            bt_bazhesab_a1.Focus();


            // currentanbar takes tb_idanbar before step 8's warehouse table can overwrite that box
            // below.
            currentanbar = Convert.ToInt32(tb_idanbar.Text.Trim());
            DataSet ds1 = mainclass.selsql("select nam from dbo.anbar where id=1");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                tb_anbar.Text = ds1.Tables[0].Rows[0]["nam"].ToString();
            }
            ds1.Dispose();
           
            fprint.lbl_txt.Text = "بارگزاری قیمت کالاها";
            fprint.Refresh();
            // flag_price is false while cmb_pricetype is being bound and true afterwards.
            flag_price = false;
            DataSet ds2 = mainclass.selsql("select id,ltrim(rtrim(nam)) as nam from pricetype");
            if (ds2.Tables[0].Rows.Count > 0)
            {
                cmb_pricetype.DataSource = ds2.Tables[0];
                cmb_pricetype.DisplayMember = "nam";
                cmb_pricetype.ValueMember = "id";
            }
            flag_price = true;
            fprint.lbl_txt.Text = "بارگزاری نام کاربر جاری";
            fprint.Refresh();
            DataSet ds = new DataSet();
            // Step 8 uses the shared conn, which is always closed in finally. A SqlException is
            // shown, logged with parameter "8" and ends the load. Any other exception is only
            // logged, and loading goes on with whatever ds holds.
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "a1_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "a1_sp",extention.setlenformsg(exx.Message),"8");
                return;
            }
            catch (Exception eq)
            {
                run_sp.set_exception_log(this.Name, "no_sp,a1_Load()", extention.setlenformsg(eq.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Table 0 gives the current user name in column cu; the form's timers start after it
            // is shown.
            clockuser1 = ds.Tables[0].Rows[0]["cu"].ToString();
            lbl_user.Text = "نام کاربر :" + clockuser1;
            timer1.Enabled = true;
            timer_progress.Enabled = true;

            // Table 2, when it has a row, replaces the warehouse name and id taken from warehouse
            // 1 above.
            if (ds.Tables[2].Rows.Count > 0)
            {
                tb_anbar.Text = mainclass.Nz(ds.Tables[2].Rows[0]["nam"].ToString(), "");
                tb_idanbar.Text = mainclass.Nz(ds.Tables[2].Rows[0]["id"].ToString(), "0");
            }
            fprint.lbl_txt.Text = "بارگزاری نام دوره";

            fprint.lbl_txt.Text = "بارگزاری لیست کالاها";
            fprint.Refresh();

            refresh_dg_agnas();


            fprint.lbl_txt.Text = "تنظیمات اندازه صفحه";
            fprint.lbl_txt.Text = "بارگزاری تنظیمات قیمت فروش ";
            fprint.Refresh();
            rpti.userset();
            // When lastpric_v_fpage is off, quantity and price are hidden, and tb_vahed keeps its
            // designer visibility.
            if (globalvarable.lastpric_v_fpage)
            {
                tb_tedad.Visible = true;
                tb_vahed.Visible = true;
                ntb_ghimatgoze.Visible = true;
            }
            else
            {
                tb_tedad.Visible = false;
                ntb_ghimatgoze.Visible = false;
            }
            fprint.lbl_txt.Text = "بارگزاری تنظیمات رنگ مبلغ چک";
            this.Refresh();
            fprint.Refresh();
            color_mabchk();
            fprint.lbl_txt.Text = " بررسی وضعیت حساب در حال تغییرخرید";
            fprint.Refresh();
            // Table 1 holds the idcast of an account left in the middle of a purchase change. A
            // nonzero id reopens it in a bay form filled with its tafseal name and number.
            if (ds.Tables[1].Rows.Count > 0)
            {
                int y = Convert.ToInt32(ds.Tables[1].Rows[0]["idcast"]);
                
                if (y != 0)
                {
                    DataSet ds1x = mainclass.selsql("select nam  from dbo.tafseal where id=" + y.ToString());
                    bay f3b = new bay();
                    f3b.tb_nam.Text = ds1x.Tables[0].Rows[0]["nam"].ToString();
                    f3b.tb_sh.Text = y.ToString();
                    ds1x.Dispose();
                    myclass.s.showf(f3b);
                }
            }

            set_prictype();


            fprint.lbl_txt.Text = "بارگزاری تنظیمات اندازه نمودار وگرید فاکتور";
            fprint.Refresh();
            // These panel sizes, taken before any rescaling, go into the g_h and g_w fields.
            g_h_g1 = panel_dgajnas.Height;
            g_h_g2 = panel_dgfactor.Height;
            g_w_g1 = panel_dgajnas.Width;
            g_w_g2 = panel_dgfactor.Width;

            // Without permission 363 quantity and price stay hidden, whatever lastpric_v_fpage
            // allowed.
            if (mainclass.cup(363) == false)
            {
                tb_tedad.Visible = false;
                ntb_ghimatgoze.Visible = false;
            }
            // The tolerance is 20 pixels per 600 pixels of virtual screen height; on a 1080-pixel
            // screen that is 36.
            decimal ww = 20 * (decimal)SystemInformation.VirtualScreen.Height / 600;


            rpti.userset();
            decimal hz = 1;
            // hz stays 1 unless the saved heights are set, their offset from panel_down.Top
            // exceeds ww, and hprcqtmp+hpchart is larger than panel_down.Top. Then hz shrinks them
            // to fit: with Top 600 and a sum of 800, hz is 0.75.
            if ((globalvarable.hprcqtmp + globalvarable.hpchart) != 0)
            {
                hz = 1;
                if ((System.Math.Abs(System.Convert.ToDecimal(globalvarable.hprcqtmp + panel6.Height) - 
                    (decimal)panel_down.Top)) > ww)
                {
                    if ((globalvarable.hprcqtmp + globalvarable.hpchart) > panel_down.Top)
                        hz = (System.Convert.ToDecimal((decimal)panel_down.Top /
                           (decimal)(globalvarable.hprcqtmp + globalvarable.hpchart)));
                }
            }
            // For vers 6 the statistics labels and boxes are hidden, and panel3 takes the chart
            // panel's full width.
            if (globalvarable.vers == 6)
            { 
                label12.Visible = false;
                label13.Visible = false;
                label14.Visible = false;
                label15.Visible = false;
                label16.Visible = false;
                label17.Visible = false;
                label29.Visible = false;
                tb_avg_par.Visible = false;
                tb_avg_mab_factor.Visible = false;
                tb_avg_chk.Visible = false;
                tb_count_factor.Visible = false;
                tb_count_notasvie.Visible = false;
                tb_dat_tasvie.Visible = false;
                tb_avg_notasv.Visible = false;
                tb_rank.Visible = false;
                panel3.Left = 0;
                panel3.Width = panel_chart.Width;
            }
            fprint.lbl_txt.Text = "بارگزاری تنظیمات کامپیوترهای شبکه";
            fprint.Refresh();
            fprint.Close();
            // With active_lot 0, column1 of the invoice grid is hidden.
            if (globalvarable.active_lot == 0)
            { dg_factora1.RootTable.Columns["column1"].Visible = false; }

            myclass.s.frm_load(this);


        }

        /// <summary>
        /// Maps prictype to the price label and sstate_grid: 1 gives 2, 2 gives 3, 3 gives 1, and 4
        /// gives 4 and also clears the price box. Any other value leaves both as they were, and
        /// exceptions are ignored.
        /// </summary>
        private void set_prictype()
        {
            try
            {
                rpti.userset();
                switch (globalvarable.prictype)
                {
                    case 1:
                        lbl_pric.Text = "قیمت پایه:";
                        sstate_grid = 2;

                        break;
                    case 2:
                        lbl_pric.Text = "قیمت متوسط:";
                        sstate_grid = 3;
                        break;
                    case 3:
                        lbl_pric.Text = "قیمت تمام شده:";
                        sstate_grid = 1;
                        break;
                    case 4:
                        lbl_pric.Text = "-";
                        ntb_ghimatgoze.Text = "0";
                        sstate_grid = 4;
                        break;
                }
            }
            catch
            { 
            }

        }

        private void color_mabchk()
        {
            int cbb=4;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "color_mabchk";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@dat", System.Convert.ToDateTime
                    (mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow())));
                SqlParameter outputIdParam = cmd.Parameters.Add("@err", SqlDbType.Int);
                outputIdParam.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                cbb = (int)cmd.Parameters["@err"].Value;
            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "color_mabchk", extention.setlenformsg(exx.Message), "1");
                return;
            }
            catch (Exception eq)
            {
                run_sp.set_exception_log(this.Name, "no_sp,color_mabchk()", extention.setlenformsg(eq.Message), "");
            }
            finally
            {
                conn.Close();
            }

            if (cbb == 0)
                ntb_check.BackColor = System.Drawing.Color.MistyRose;
            else if (cbb == 1)
                ntb_check.BackColor = Color.FromArgb(100, 200, 100);
            else if (cbb == 2)
                ntb_check.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Builds an incremental search from keys typed on the items grid, using the prefix kept in
        /// sstr. It accepts ASCII letters and character codes 128–254 and 1515–1740 (bounds
        /// excluded). It also accepts digits and ( ) * + , - . but not /, plus backspace while sstr
        /// is non-empty.
        /// </summary>
        private void dg_agnas_KeyPress(object sender, KeyPressEventArgs e)
        {


            if (dg_agnasa1.Visible)
            {
                if ((e.KeyChar == 8 && sstr.Length > 0) || ((e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                    || (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                    (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                         (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47)))
                {

                    string str;
                    if (e.KeyChar == 8)//Backpace
                    {
                        // Backspace drops the last character: sstr "ab" becomes "a" and the filter
                        // "%a%". The old pattern is kept in str so an unchanged filter returns
                        // without a refresh.
                        str = "%" + sstr + "%";
                        sstr = sstr.Substring(0, sstr.Length - 1);
                        tb_show_search.Text = sstr;
                        tb_search.Text = "%" + sstr + "%";
                        if (tb_search.Text == str) return;
                    }
                    else
                    {
                        str = "%" + sstr + "%";
                        sstr = sstr + e.KeyChar;
                        tb_show_search.Text = sstr;
                        tb_search.Text = "%" + sstr + "%";
                        if (tb_search.Text == str) return;

                    }
                    // With use_barcod 0 the grid refreshes on every key. Otherwise the 300 ms
                    // timer is restarted on each key, so its tick comes only 300 ms after the last
                    // accepted key.
                    if (globalvarable.use_barcod == 0)
                    {
                     refresh_dg_agnas();
                    }
                    else
                    {
                        timer_barcod.Enabled = false;
                        timer_barcod.Interval = 300;
                        timer_barcod.Enabled = true;
                    }

                   

                }
            }
        }


    }
}
