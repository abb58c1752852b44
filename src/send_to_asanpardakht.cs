/*
 * Starts a payment on a card terminal reached over the LAN at port 17000 through
 * PosInterface.PCPos and reports whether it went through. The sink argument picks the mode.
 * Asynchronous mode hands the outcome to an Asan_Pardakht object and returns at once. Synchronous
 * mode waits for the terminal and turns its error code into a message and a bool.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    class send_to_asanpardakht
    {
        /// <summary>
        /// Returns true for sink 0 without waiting for the outcome, and for any sink other than 0
        /// or 1, since the flag starts true and nothing changes it. Any exception is shown, logged
        /// through run_sp.set_exception_log and turns the result to false.
        /// </summary>
        public static bool send(string ip, string fish_no, string mab, string serial, string pno, int sink)
        {
            bool send_mablag_pardakht = true;
            try
            {
                send_mablag_pardakht = true;
                if (sink == 0)
                {
                    PosInterface.PCPos pos = new PosInterface.PCPos();
                    pos.InitLAN(ip, 17000);
                    Asan_Pardakht asn1 = new Asan_Pardakht();
                    pos.DoASyncPayment(mab, "yyy", fish_no.ToString(), DateTime.Now, asn1);


                }
                if (sink == 1)
                {
                    PosInterface.PCPos pos = new PosInterface.PCPos();
                    pos.InitLAN(ip, 17000);
                    // DoSyncPayment blocks for up to 15 seconds, and the what_for_pos_respone form
                    // stays on screen until it returns.
                    pos.TimeOutPerTransaction = 15000;
                    what_for_pos_respone wt = new what_for_pos_respone();
                    wt.Show();
                    PosInterface.PaymentResult res = pos.DoSyncPayment(mab, "yyy", fish_no, DateTime.Now);
                    wt.Close();
                    wt.Dispose();
                    // 0 is success. 51, 55, 909 and -1 show fixed messages (insufficient balance,
                    // wrong PIN, transaction cancelled, no internet connection), and any other
                    // code shows the terminal's own ErrorMsg. Every non-zero code returns false.
                    switch (res.ErrorCode)
                    {
                        case 0:
                            {
                                
                                send_mablag_pardakht = true;
                              
                               
                                break;
                            }                    
                            

                        case 51:
                            {
                                MessageBox.Show("موجودی کافی نیست", "صبا");
                                send_mablag_pardakht = false;
                                break;
                            }
                        case 55:
                            {
                                MessageBox.Show("رمز اشتباه است", "صبا");
                                send_mablag_pardakht = false;
                                break;
                            }
                        case 909:
                            {
                                MessageBox.Show("تراکنش کنسل شد", "صبا");
                                send_mablag_pardakht = false;
                                break;
                            }
                        case -1:
                            {
                                MessageBox.Show("عدم امکان ارتباط با اینتر نت", "صبا");
                                send_mablag_pardakht = false;
                                break;
                            }
                        default:
                            {
                                MessageBox.Show(res.ErrorMsg.ToString());
                                send_mablag_pardakht = false;
                                break;
                            }


                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "cyvelin");
                String phase = "ارسال اطلاعات به پوز آسان پرداخت";
                int menu_id = 3040;
                run_sp.set_exception_log("send_rto_asanpardakht", "no_sp,timer1_Tick()", extention.setlenformsg(ex.Message), "");
                send_mablag_pardakht = false;

            }
            return send_mablag_pardakht;
            
        }
    }
}
