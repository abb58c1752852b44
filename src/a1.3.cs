/*
 * Runs the main work form for one trading party, whose id sits in tb_17; "0" or empty means no
 * party is loaded. Closing an account follows one of three paths, chosen by pending rows in
 * fn_prctmp and by stored procedure a1_sp: a plain close, a warehouse transfer with optional
 * printing, or the prctmp and close dialogs. The shared field st picks the a1_sp step before each
 * call, and set_visible_panels clears the form afterwards. The form also opens previous-account
 * views and runs a LAN chat: Send is a TCP client, and Run is a listener on port 13000 that a
 * timer starts on a background thread created in a1_Load. a1_Load loads settings, the current user
 * and the warehouse, and reopens a purchase form left pending.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using Janus.Windows.GridEX;
namespace CYVELIN
{   
    public partial class a1 : orginal1
    {
        #region sanad    
        /// <summary>
        /// Closes the loaded party's account. It needs permission 22 from mainclass.cup, an active
        /// invoice grid and no open purchase edit for the same party. It closes any open "sanad" or
        /// "view" form so neither keeps showing the account being closed.
        /// </summary>
        private void bt_bastanhesab_a1_Click(object sender, EventArgs e)
        {
            bt_bastanhesab_a1.Focus();

            rpti.userset();
            if (!(mainclass.cup(22)))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign);
            }
            else
            {
                rpti.userset();
                // Empty text or zero means no party is loaded, so nothing happens and no message
                // is shown; set_visible_panels and the transfer path both write "0" here.
                if (string.IsNullOrEmpty(tb_17.Text.Trim()) || Convert.ToInt32(tb_17.Text.Trim()) == 0)
                {
                    return;
                }
                Form f = Application.OpenForms["sanad"];
                if (f != null)
                {
                    f.Close();
                }
                Form f1 = Application.OpenForms["view"];
                if (f1 != null)
                {
                    f1.Close();
                }
                // The invoice grid is only visible while a party is loaded; both reset paths below
                // hide it.
                if (!(dg_factora1.Visible))
                {
                    MessageBox.Show("هيچ حسابي فعال نيست", "نرم افزار حسابداري صبا",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                }
                else if ((main.chk_edit_bay(Convert.ToInt32(tb_17.Text))))
                {
                    // Says a purchase invoice for this party is being edited, so no sales invoice
                    // can be recorded until that edit ends.
                    MessageBox.Show("یک فاکتور خرید این طرف حساب در حال ویرایش است و امکان ثبت فاکتور فروش تا پایان این ویرایش وجود ندارد");
                }
                else
                {
                    #region
                    // tb_ns becomes "1" only when the nag_forosh setting is on and the current
                    // warehouse id is 1; in every other case it becomes "0".
                    if (globalvarable.nag_forosh && Convert.ToInt32(tb_idanbar.Text.Trim()) == 1) tb_ns.Text = "1";
                    else tb_ns.Text = "0";
                    tb_26.Text = tb_23.Text;
                    // Counts this party's rows in fn_prctmp(). Zero takes the plain close path.
                    // Any other count asks a1_sp step 4 whether a warehouse transfer applies.
                    int ntmp = mainclass.Dcount("id", "fn_prctmp()", "idcast=" + tb_17.Text);

                    if (ntmp == 0)
                    {
                        // Reads the party's idnaghd_edit. The code takes Rows[0] for granted, so
                        // the party row must exist in tafseal.
                        string sql = "select idnaghd_edit from tafseal where id=" + tb_17.Text;
                        DataSet ds = mainclass.selsql(sql, mainclass.ConnectionString());                       
                        Int64 idnaghd_edit = Convert.ToInt64(ds.Tables[0].Rows[0]["idnaghd_edit"]);                     
                        int stut = 0;
                        // A non-zero idnaghd_edit points to an earlier fn_naghd record that is
                        // still marked as under edit for this party.
                        if (idnaghd_edit != 0)
                        {
                            DataSet DsNaghd = mainclass.selsql("select stut from dbo.fn_naghd() where id=" + idnaghd_edit.ToString().Trim());
                            if (DsNaghd.Tables[0].Rows.Count > 0)
                            {
                                // A missing row leaves stut at 0, and an empty value becomes "0"
                                // through Nz, so neither case blocks the close.
                                stut = Convert.ToInt32(mainclass.Nz(DsNaghd.Tables[0].Rows[0]["stut"].ToString(), "0"));
                            }
                            #region
                            // Status 101 or 102 stops the close. The message says an invoice under
                            // change cannot be left without goods, and that Ctrl+F12 lists the
                            // goods from before the change. The return leaves idnaghd_edit set.
                            if (stut == 101 || stut == 102)
                            {
                                string strmessage = "شما در حالا ویرایش ثبت با شماره " + tb_ch.Text + " هستید";
                                strmessage += "\r\n\r\n";
                                strmessage += "فاکتور در حال تغییر نمی تواند فاقد کالا باشد";
                                strmessage += "\r\n\r\n";
                                strmessage += "شما میتوانید با استفاده از کلیدهای ";
                                strmessage += "\r\n\r\n";
                                strmessage += "Ctrl+F12";
                                strmessage += "\r\n\r\n";
                                strmessage += "لیست کالاها را قبل از تغییر مشاهده کنید";
                                MessageBox.Show(strmessage, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            // Clears the edit marker only after the status check has passed, so a
                            // blocked close keeps the marker for the next attempt.
                            mainclass.runsql("update tafseal set idnaghd_edit=0 where id=" + tb_17.Text.Trim());
                            #endregion
                        }

                        // Step 3 of a1_sp closes the account. The party id is read again before
                        // set_visible_panels writes "0" into tb_17.
                        st = 3; idcast = Convert.ToInt32(tb_17.Text.Trim());
                        run_sp.a1_sp(st, idcast);
                        idcast = Convert.ToInt32(tb_17.Text.Trim()); ucas.ltc(idcast);
                        set_visible_panels();
                    }
                    else
                    {
                        int k = 0;
                        idcast = Convert.ToInt32(tb_17.Text.Trim());
                        st = 4;

                        // ds2 holds step 4's result. Its first row's id becomes k, the receiving
                        // warehouse. No rows give k = 0, which sends control to the prctmp dialog
                        // branch.
                        ds2 = run_sp.a1_sp(st, idcast);

                        if (ds2.Tables[0].Rows.Count > 0) k = Convert.ToInt32(ds2.Tables[0].Rows[0]["id"]);
                        else k = 0;
                        if (k != 0)
                        {
                            int anbarnamefrest = 0;
                            // An empty warehouse box becomes 0 through Nz, so it can only match k
                            // when k is also 0, and that case never reaches this branch.
                            anbarnamefrest = Convert.ToInt32(mainclass.Nz(tb_idanbar.Text.Trim(), "0"));

                            if (k == anbarnamefrest)
                            {
                                // Says the receiving and sending warehouse cannot be the same.
                                // Nothing is recorded and the form stays as it is.
                                MessageBox.Show("انبار گيرنده وانبار فرستنده نميتواند يك انبار باشد", "نرم افزار حسابداري صبا",
                                       MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign);

                            }
                            else
                            {
                                // Asks for a note for the transfer; a null reply becomes an empty
                                // string.
                                string y1 = mainclass.Nz(InputBox.Show("ياداشت حواله", "ياداشت"), "");

                                // Step 5's DataSet is only kept so it can be disposed after the
                                // insert succeeds.
                                st = 5; DataSet DetS = run_sp.a1_sp(st, idcast);
                                // One number from run_sp.numf serves as the document number text,
                                // as the decimal passed to a1ins1_sp and, cast to int, as the id
                                // sent to print_havala. For example, 1234 gives "1234", 1234m and
                                // 1234.
                                double ss = run_sp.numf(); int id = idcast; string fa_num = Convert.ToString(ss);
                                decimal mab_f = Convert.ToDecimal(ss); DateTime d1 = DateTime.Now.Date;
                                int anbarnamekol = Convert.ToInt32(tb_idanbar.Text.Trim());

                                int userid = rpti.curuserid(); string usernam = rpti.curusernam(); string user_fs = tb_show_nam_cast.Text.Trim();
                                // a1ins1_sp reports success as a bool. On failure the method shows
                                // an error and returns before step 6, leaving the grids and fields
                                // as they were.
                                if (run_sp.a1ins1_sp(id, fa_num, mab_f, d1, k, anbarnamekol, y1, userid, usernam ,user_fs ))
                                    MessageBox.Show("حواله انبار  ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign);
                                else
                                {
                                    MessageBox.Show("ثبت حواله انبار با شكست مواجه شد ", "نرم افزار حسابداري صبا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign);
                                    return;

                                }
                                if (DetS != null) DetS.Dispose();
                                // After a recorded transfer, the form hides the grids and panels,
                                // runs a12_sp step 6 and clears the party fields. Unlike
                                // set_visible_panels, this leaves the total and average boxes
                                // untouched.
                                dg_agnasa1.Visible = false; dg_factora1.Visible = false;
                                panel_down_ghamekol.Visible = false;
                                panel_chart.Visible = false;
                                st = 6;

                                run_sp.a12_sp(st, idcast); tb_17.Text = "0"; tb_show_nam_cast.Text = ""; tb_tsh.Text = "";
                                tb_mand.Text = "0";
                                tb_anbar.Visible = false;
                                lbl_check.Visible = false; ntb_check.Visible = false;
                                tb_count_chk.Visible = false; panel4.Visible = false; tb_show_nam_cast.Enabled = false;
                                rpti.userset();
                                // The havalanbar_yes setting only changes which button is the
                                // default in the print question: Yes when set, No otherwise.
                                if (globalvarable.havalanbar_yes)
                                {
                                    if (

  MessageBox.Show("آيا مايل به چاپ حواله هستيد", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,
  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        print_havala((int)mab_f);
                                    }
                                }
                                else
                                {
                                    if (MessageBox.Show("آيا مايل به چاپ حواله هستيد", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        print_havala((int)mab_f);
                                    }
                                }
                            }

                        }
                        else
                        {
                            // With no receiving warehouse, the last prices are updated in prctmp
                            // and the prctmp dialog opens modally. The close form opens maximized
                            // only when that dialog leaves its Tag as "ok".
                            run_sp.update_prctmp_lastprice(Convert.ToInt32(tb_17.Text));
                            prctmp f3 = new prctmp(this);
                            myclass.s.showf_showdialog(f3);
                            if (f3.Tag == "ok")
                            {
                                close f2 = new close(this);
                                myclass.s.showf_showdialog_with_max(f2);
                            }
                            if (dg_agnasa1.Visible)
                            {
                                dg_agnasa1.Focus();
                            }
                            // The dialog is disposed only after its Tag has been read and the
                            // focus step has run.
                            f3.Dispose();
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Hides the grids, chart, check and average panels, and resets every total, average and
        /// count box to "0" or empty. Writing "0" into tb_17 marks the form as having no loaded
        /// party, which both button handlers test before doing any work.
        /// </summary>
        void set_visible_panels()
        {
            dg_agnasa1.Visible = false; dg_factora1.Visible = false;
            panel_chart.Visible = false;
            panel_down_ghamekol.Visible = false;
            tb_anbar.Visible = false;
            lbl_check.Visible = false; ntb_check.Visible = false;
            tb_count_chk.Visible = false; panel4.Visible = false;
            tb_17.Text = "0"; tb_show_nam_cast.Text = "";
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
            panel_avg.Visible = false; tb_show_nam_cast.Enabled = false;

        }
        /// <summary>
        /// Builds the warehouse transfer report table for the given id through
        /// RptClass.havaleAnbar1. It hands the table to main.print_Stimul_havale with fixed
        /// arguments, then disposes it.
        /// </summary>
        void print_havala(int idtot)
        {
            RptClass clsp = new RptClass();
            DataTable rptdt = new DataTable();
            rptdt = clsp.havaleAnbar1(idtot);
            main.print_Stimul_havale(rptdt, 0, 1, 1, 101);
            rptdt.Dispose();

        }

        #endregion
        #region view
        /// <summary>
        /// Opens the previous-accounts view for the loaded party, behind permission 63. If a "view"
        /// or "view2" form is already open, that form only gets the focus, so at most one of them
        /// exists at a time.
        /// </summary>
        private void bt_hesabghabl_a1_Click(object sender, EventArgs e)
        {
            bt_hesabghabl_a1.Focus();
            rpti.userset();
            if (!(mainclass.cup(63)))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
            }
            else
            {
                Form f = Application.OpenForms["view"];
                if (f != null)
                {
                    f.Focus();
                    return;
                }
                Form f1 = Application.OpenForms["view2"];
                if (f1 != null)
                {
                    f1.Focus();
                    return;
                }
                if (!(dg_agnasa1.Visible))
                {
                    MessageBox.Show("هيچ حسابي فعال نيست", "نرم افزار حسابداري صبا",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                }
                else
                {

                    // asltot.totd runs for the party before the per-party permission check, so it
                    // runs even when viewing is then refused.
                    asltot.totd(Convert.ToInt32(tb_17.Text), 0);
                    // cup2 checks whether the user may see this specific party's account, with
                    // arguments 3, 0 and 1.
                    if (!mainclass.cup2(Convert.ToInt32(tb_17.Text), 3, 0, 1))
                    {
                        MessageBox.Show("شما مجوز مشاهده حساب این شخص را ندارید", "نرم افزار حسابداري صبا",
                      MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign);

                    }
                    else
                    {
                        System.Data.DataSet ds111 = new DataSet();
                        ds111 = mainclass.selsql("select count(id) as c from fn_naghd() where   idtafseal=" + tb_17.Text);
                        // The count arrives as text, so a party with no fn_naghd rows shows "0".
                        // It gets a message instead of an empty view.
                        if (ds111.Tables[0].Rows[0]["c"].ToString() == "0")
                        {
                            MessageBox.Show("هيچ حسابي ثبت نشده است", "نرم افزار حسابداري صبا",
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign);
                            ds111.Dispose();
                            return;

                        }
                        else
                        {
                            ds111.Dispose();
                            // The gfs1 setting chooses the form: 1 opens view2 and any other value
                            // opens view. Both are centered by showf_center.
                            if (globalvarable.gfs1 == 1)
                            {
                                view2 f2 = new view2(this);
                                myclass.s.showf_center(f2);
                            }
                            else
                            {
                                view f2 = new view(this);
                                myclass.s.showf_center(f2);
                            }
                        }


                    }
                }
            }
        }
        #endregion
        #region exit
        private void bt_exit_a1_Click(object sender, EventArgs e)
        {
            bt_exit_a1.Focus();
            // Closing the form ends the visible session. The listener thread was marked as a
            // background thread, so it will not keep the process alive on its own.
            this.Close();
        }



        #endregion


        #region *************************** بخش چت از طریق شبکه ***********************************
        /// <summary>
        /// Sends one chat message and shows the reply. The recipient name must be selected and the
        /// text box must not be exactly empty. Text made only of spaces passes that check, then is
        /// dropped silently by the Msg.Trim test, and the caller still clears the box.
        /// </summary>
        void Send(string Msg)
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
                    // The local host name is put in front of the message so the receiver can see
                    // who sent it.
                    string MyHostName = System.Net.Dns.GetHostName();
                    // The IP is read from the parallel IP combo, whose index
                    // cmbNetworkComputers_SelectedIndexChanged keeps in step with the name combo.
                    IP = cmbNetworkComputersIp.SelectedItem.ToString();
                    // اگر متن پیغام وارد نشده باشد برنامه پایان می ابدی
                    if (Msg.Trim() == "")
                        return; //پایان برنامه

                    // Lets the form repaint before the connect and read calls below block the UI
                    // thread.
                    System.Windows.Forms.Application.DoEvents();

                    // ارسال پیام

                    string SendingMessage = "";
                    // یک مورد تی سی پی کلاینت ایجاد می شود
                    System.Net.Sockets.TcpClient TCPClient = new System.Net.Sockets.TcpClient();
                    // آدرس آی پی و درگاه گیرنده به آن وصل می شود
                    TCPClient.Connect(IP, Port);
                    System.Net.Sockets.NetworkStream networkStream = TCPClient.GetStream();
                    // در پیام نام دستگاه و متن پیام گذاشته می شود
                    SendingMessage = MyHostName + ":  " + Msg;
                    // پیام به بایت تبدیل می شود
                    byte[] mBuff = System.Text.Encoding.UTF8.GetBytes(SendingMessage);
                    // زمان ارسال را تعیین می کنیم
                    networkStream.WriteTimeout = 10000;
                    // پیام ارسال می شود
                    networkStream.Write(mBuff, 0, mBuff.Length);

                    // پذیرش پاسخ گیرنده
                    byte[] data = new byte[1000];
                    //زمان دریافت جواب بازگشتی را تعیین می کنیم
                    networkStream.ReadTimeout = 1000;
                    // A single Read returns whatever has arrived, up to 1000 bytes. If nothing
                    // arrives within the 1000 ms ReadTimeout, an IOException is thrown and handled
                    // by the catch below.
                    int byteSize = networkStream.Read(data, 0, data.Length);
                    // پاسخ گیرنده به متن تبدیل می شود
                    string serverResponse = System.Text.Encoding.UTF8.GetString(data, 0, byteSize);
                    // The listener in Run answers each message with a fixed confirmation text, and
                    // that text is what appears here.
                    TxtReciveAlarm.Text = serverResponse;

                    // اتصال قطع می شود
                    networkStream.Close();
                    TCPClient.Close();
                }
                catch (Exception err)
                {
                    //واقعه خطا در اینجا وقتی روی می دهد که شبکه قطع شود یا متصل نباشد یا پاسخی داده نشود
                    run_sp.set_exception_log(this.Name, "no_sp,Send()", extention.setlenformsg(err.Message), "");
                    // Any failure to connect, write or read is logged under "no_sp,Send()" and
                    // shown as a message-not-sent note, not as a dialog.
                    TxtReciveAlarm.Text = "پيام ارسال نشد";
                }
            }

        }
        /// <summary>
        /// Serves as the start routine of serverTread, which a1_Load creates and timer_chat_Tick
        /// starts. It blocks in Run for the life of the thread.
        /// </summary>
        public void ServerForm()
        {
            Run();
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The box is cleared even when Send rejected the message or failed.
            Send(txtSendMessage.Text);
            txtSendMessage.Text = "";

        }
        /// <summary>
        /// Accepts chat connections on every local address, one at a time. Each one gets a single
        /// read, the text is posted to the form, a confirmation is written back, and the connection
        /// is closed. Errors on one connection are shown and logged, and the loop goes on. An error
        /// while creating or starting the listener is swallowed, and the thread ends.
        /// </summary>
        private void Run()
        {
            try
            {
                // یک موردتی سی پی لیسنر درگاه13000 ایجاد می شود
                TcpListener server = new TcpListener(IPAddress.Any, 13000);

                // تی سی پی لیسنر شروع به کار می کند
                server.Start();

                // مادامی که چت فعال است
                while (true)
                {
                    System.Windows.Forms.Application.DoEvents();
                    try
                    {
                        // اتصال فرستنده پذیرفته می شود
                        TcpClient client = server.AcceptTcpClient();
                        // The accepted connection is handled fully before the next AcceptTcpClient
                        // call, so a slow sender holds up every other one.
                        NetworkStream stream = client.GetStream();

                        // دریافت بایت
                        byte[] data = new byte[1000];
                        // بایتها ی دریافتی به متن تبدیل می شوند
                        int size = stream.Read(data, 0, data.Length);
                        // A sender that closes without writing gives size 0 and an empty string,
                        // and that empty line is still added to the box.
                        string recvData = System.Text.Encoding.UTF8.GetString(data, 0, size);

                        // متن دریافتی به باکس مربوطه در فرم ارسال می شود
                        txtRecMessage.BeginInvoke(new write_Recive_Delegate(write_msg_to_textbox), new object[] { recvData });

                        // تائیدیه متن ارسالی به فرستنده
                        string stringData = "پيام ارسال شد";
                        // This confirmation text is what Send shows in TxtReciveAlarm on the
                        // sending side.
                        byte[] msg = System.Text.Encoding.UTF8.GetBytes(stringData);
                        stream.Write(msg, 0, msg.Length);

                        // اتصال بسته می شود
                        stream.Close();
                        client.Close();
                    }
                    catch (Exception err1)
                    {
                        // The error dialog is shown from the listener thread, and the loop waits
                        // until it is dismissed.
                        MessageBox.Show(extention.setlenformsg(err1.Message), "sabachat", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        run_sp.set_exception_log(this.Name, "no_sp,Run()", extention.setlenformsg(err1.Message), "");
                    }
                }
            }
            catch
            {
            }
        }
        // روال دیلیگیت واقعه دریافت پیام 

        public void write_msg_to_textbox(string recMessage)
        {
            // ابتدا یک خط فاصله در کادر قرار می گیرد
            txtRecMessage.AppendText("\r\n");
            // متن به آن افزوده می شود
            txtRecMessage.AppendText(recMessage);
        }
   
        /// <summary>
        /// The name and IP combos are treated as parallel lists, so the same index selects the
        /// matching address. The copy is skipped while the IP list is empty.
        /// </summary>
        private void cmbNetworkComputers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNetworkComputersIp.Items.Count != 0)
                cmbNetworkComputersIp.SelectedIndex = cmbNetworkComputers.SelectedIndex;

        }

        /// <summary>
        /// Enter sends the message. Suppressing the key press keeps the Enter from being typed into
        /// the box or passed on.
        /// </summary>
        private void txtSendMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Send(txtSendMessage.Text);
                txtSendMessage.Text = "";
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Starts the chat listener as a background thread on the first tick, then turns the timer
        /// off. Start throwing, for example on a thread already started, is swallowed, and in that
        /// case the timer is not turned off.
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
            { }
        }
        #endregion

     
  

        /// <summary>
        /// Prepares the form while a print_msg window shows progress text. It creates the listener
        /// thread without starting it, and loads the grid layouts when the grid_setting flag is on.
        /// It sets "%%" search patterns, which match every row, and loads the price types. It then
        /// reads the user, pending purchase and warehouse from a1_sp step 8, applies visibility
        /// settings and permissions, and finally closes the progress window.
        /// </summary>
        private void a1_Load(object sender, EventArgs e)
        {

            print_msg f = new print_msg(); f.Show();
            f.lbl_txt.Text = "تعریف ترد کامپیوترهای شبکه"; f.Refresh();
            serverTread = new Thread(new ThreadStart(ServerForm)); f.lbl_txt.Text = "";
         
            rpti.userset();
            f.lbl_txt.Text = "بارگزاری تصویر زمینه"; f.Refresh();
            if (globalvarable.grid_setting)
            {
                f.lbl_txt.Text = "بارگزاری تنظیمات لیستها"; f.Refresh();
                dg_agnasa1.LoadComponentSettings(); dg_factora1.LoadComponentSettings();
         
            }
            tb_search.Text = "%%"; tb_search_factor.Text = "%%"; bt_bazhesab_a1.Focus();
            // currentanbar takes the warehouse id still shown in the box, before a1_sp step 8 may
            // replace it below.
            currentanbar = Convert.ToInt32(tb_idanbar.Text.Trim());
            // Shows the name of warehouse 1 at first; the third table of step 8 overrides it when
            // that table has a row.
            DataSet dsanbar = mainclass.selsql("select nam from dbo.anbar where id=1");
            if (dsanbar.Tables[0].Rows.Count > 0)
            {
                tb_anbar.Text = dsanbar.Tables[0].Rows[0]["nam"].ToString();
            }
            dsanbar.Dispose();
            f.lbl_txt.Text = "بارگزاری قیمت کالاها"; f.Refresh();
            // flag_price stays false while the price-type combo is being bound, and becomes true
            // once binding is done.
            flag_price = false;
           DataSet dsp= mainclass.selsql("select id,ltrim(rtrim(nam)) as nam from pricetype");
           if (dsp.Tables[0].Rows.Count > 0)
           {
               cmb_pricetype.DataSource = dsp.Tables[0];
               cmb_pricetype.DisplayMember = "nam";
               cmb_pricetype.ValueMember = "id";
           }
            flag_price = true;
            f.lbl_txt.Text = "بارگزاری نام کاربر جاری"; f.Refresh(); DataSet ds = new DataSet();
          try
            {
                // conn is a connection field shared with color_mabchk. Each method opens it and
                // closes it in its own finally block.
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "a1_sp";
              
                
                // CommandTimeout is in seconds, so this call may run for up to 15000 seconds.
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                
                command.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter da = new SqlDataAdapter(command); ds.Clear();
                da.Fill(ds);
            }
          catch (SqlException ex)
          {
              MessageBox.Show(extention.setlenformsg (ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log(this.Name, "a1_sp", extention.setlenformsg(ex.Message), "8");
              // A SQL error is shown, logged with step "8", and ends loading here. Other errors
              // are only logged, and loading carries on with whatever ds holds.
              return;
          }
          catch (Exception err)
          {
              run_sp.set_exception_log(this.Name, "no_sp,a1_Load()", extention.setlenformsg(err.Message), "");
          }
            finally {
                conn.Close();
            }
            #region

            // The first table of step 8 carries the current user name in column cu; it is kept in
            // clockuser1 and shown on lbl_user.
            clockuser1 = ds.Tables[0].Rows[0]["cu"].ToString(); lbl_user.Text = "نام کاربر :" + clockuser1;
            timer1.Enabled = true;
            if (globalvarable.gfs79==0)
            {
                // The progress timer only runs when the gfs79 setting is 0.
                timer_progress.Enabled = true;
            }
        
            if (ds.Tables[2].Rows.Count > 0)
            {
                // The third table of step 8 supplies the current warehouse's name and id; Nz turns
                // empty values into "" and "0".
                tb_anbar.Text = mainclass.Nz(ds.Tables[2].Rows[0]["nam"].ToString(), "");
                tb_idanbar.Text = mainclass.Nz(ds.Tables[2].Rows[0]["id"].ToString(), "0");
            }
            f.lbl_txt.Text = "بارگزاری نام دوره";
            f.lbl_txt.Text = "بارگزاری لیست کالاها"; f.Refresh();
            refresh_dg_agnas();
            f.lbl_txt.Text = "تنظیمات اندازه صفحه";
            f.lbl_txt.Text = "بارگزاری تنظیمات قیمت فروش "; f.Refresh();
            #region

            rpti.userset();

            // The lastpric_v_fpage setting decides whether the count and last-price boxes show.
            // Turning it off hides tb_tedad and ntb_ghimatgoze but leaves tb_vahed as it was.
            if (globalvarable.lastpric_v_fpage)
            {
                tb_tedad.Visible = true; tb_vahed.Visible = true;
                ntb_ghimatgoze.Visible = true;
            }
            else
            {
                tb_tedad.Visible = false;
                ntb_ghimatgoze.Visible = false;
            }


            #endregion
            f.lbl_txt.Text = "بارگزاری تنظیمات رنگ مبلغ چک";
            this.Refresh();
            f.Refresh();
            color_mabchk();
            #region
            f.lbl_txt.Text = " بررسی وضعیت حساب در حال تغییرخرید"; f.Refresh();
            // The second table of step 8 holds the idcast of a purchase that is still being
            // changed. A non-zero id reopens the bay form, filled with that party's name and id.
            if (ds.Tables[1].Rows.Count > 0)
            {
                int idcast1 = Convert.ToInt32(ds.Tables[1].Rows[0]["idcast"]);
                if (idcast1 != 0)
                {
                    DataSet dstafragnam = mainclass.selsql("select nam  from dbo.tafseal where id=" + idcast1.ToString());
                    bay f1 = new bay();
                    f1.tb_nam.Text = dstafragnam.Tables[0].Rows[0]["nam"].ToString();
                    f1.tb_sh.Text = idcast1.ToString();
                    dstafragnam.Dispose();
                    myclass.s.showf(f1);
                }
            }
            #endregion
            // The panel sizes are recorded after the layout settings have been applied, for later
            // use by the form.
            set_prictype(); f.lbl_txt.Text = "بارگزاری تنظیمات اندازه نمودار وگرید فاکتور";
            f.Refresh(); g_h_g1 = panel_dgajnas.Height; g_h_g2 = panel_dgfactor.Height;
            g_w_g1 = panel_dgajnas.Width; g_w_g2 = panel_dgfactor.Width;
            #region
            
            // Without permission 363, the same two price boxes are hidden whatever the
            // lastpric_v_fpage setting says.
            if (!mainclass.cup(363))
            {
           
                tb_tedad.Visible = false; 
                ntb_ghimatgoze.Visible = false;
            }

            rpti.userset();
            #endregion
            // When vers is 6, the statistics labels and boxes are hidden and panel3 is widened to
            // fill the chart panel.
            if (globalvarable.vers == 6)
            {
                #region
                label12.Visible = false; label13.Visible = false;
                label14.Visible = false; label15.Visible = false;
                label16.Visible = false; label17.Visible = false;
                label29.Visible = false; tb_avg_par.Visible = false;
                tb_avg_mab_factor.Visible = false; tb_avg_chk.Visible = false;
                tb_count_factor.Visible = false; tb_count_notasvie.Visible = false;
                tb_dat_tasvie.Visible = false; tb_avg_notasv.Visible = false;
                tb_rank.Visible = false;
                panel3.Left = 0; panel3.Width = panel_chart.Width;
                #endregion
            }

            f.lbl_txt.Text = "بارگزاری تنظیمات کامپیوترهای شبکه"; f.Refresh();

            f.Close();
            if (globalvarable.active_lot == 0)
            {
                // When the active_lot setting is 0, the invoice grid's column1 is hidden.
                dg_factora1.RootTable.Columns["column1"].Visible = false;
            }
            myclass.s.frm_load(this);
            #endregion
        }
        /// <summary>
        /// Maps the prictype setting to the price label and sstate_grid. 1 gives the base price
        /// with grid state 2, 2 gives the average price with state 3, and 3 gives the cost price
        /// with state 1. 4 shows "-", zeroes the price box and uses state 4. Any other value
        /// changes nothing, and errors are ignored.
        /// </summary>
        void set_prictype()
        {
            #region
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

            #endregion
        }
        void color_mabchk()
        {
            int rrt = 4;
            #region
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "color_mabchk";

                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                // Parameter Settings

                command.Parameters.AddWithValue("@st", 1);
                command.Parameters.AddWithValue("@dat", Convert.ToDateTime (mainclass.ToSmalMiladiDate( mainclass.ShamsiDateNow())));
                SqlParameter outParameter = command.Parameters.Add("@err", SqlDbType.Int);
                outParameter.Direction = ParameterDirection.Output;

                // command execution

              command.ExecuteNonQuery();

               
                // The output parameter is read only after ExecuteNonQuery has finished.
                rrt = (int)command.Parameters["@err"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "color_mabchk", extention.setlenformsg(ex.Message), "1");
                // A SQL error is shown and logged with step "1", and the return skips the
                // coloring; the finally block still closes conn.
                return;
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,color_mabchk()", extention.setlenformsg(err.Message), "");
            }
            finally
            {
                conn.Close();
            }
            #endregion
            if (rrt == 0) ntb_check.BackColor = Color.MistyRose;
            else if (rrt == 1) ntb_check.BackColor = Color.FromArgb(100, 200, 100);
            else if (rrt == 2) ntb_check.BackColor = Color.White;

        }

     
        /// <summary>
        /// Builds an incremental search over the goods grid from keystrokes. It accepts Backspace
        /// only while sstr is non-empty, ASCII letters, codes 128 to 254 and 1516 to 1740, and '('
        /// through '9' except '/'. sstr holds the typed text and tb_search the LIKE pattern; for
        /// example, sstr "ab" plus 'c' gives "%abc%".
        /// </summary>
        private void dg_agnas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_agnasa1.Visible)
            {
                if (((e.KeyChar == 8) && (sstr.Length > 0))
                    || (e.KeyChar >= 65 && e.KeyChar <= 90)
                    || (e.KeyChar >= 97 && e.KeyChar <= 122)
                    || (e.KeyChar > 127 && e.KeyChar < 255)
                    || (e.KeyChar > 1514 && e.KeyChar < 1741)
                    ||(e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
                {
                    string stmp;
                    if (e.KeyChar == 8)
                    {
                        stmp = "%" + sstr + "%";
                        // Backspace drops the last character, and the empty-string check above
                        // keeps Substring from getting a negative length.
                        sstr = sstr.Substring(0, (sstr.Length - 1));
                        tb_show_search.Text = sstr;
                        tb_search.Text = "%" + sstr + "%";
                        if (tb_search.Text == stmp) return;
                    }
                    else
                    {
                        stmp = "%" + sstr + "%";
                        sstr = sstr + e.KeyChar;
                        tb_show_search.Text = sstr;
                        tb_search.Text = "%" + sstr + "%";
                        if (tb_search.Text == stmp) return;
                    }
                    // Without barcode use, the goods grid refreshes on every accepted key. With
                    // barcode use, timer_barcod restarts at 300 ms on each key, so the search
                    // waits for the timer's tick once keys stop arriving.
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
