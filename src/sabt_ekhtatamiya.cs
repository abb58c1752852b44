/*
 * A dialog that records a closing document for the current period through a stored procedure. It
 * is built with a mode number, and the date box starts with today's Shamsi date. On the save
 * button, the date is checked in order: valid format, the allowed posting range, at least one row
 * in naghd, and not before the latest date already stored. Only then does sabt run the procedure
 * with the mode and date and return the new document id. The dialog closes with OK after a save;
 * the exit button closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class sabt_ekhtatamiya : CYVELIN.orginal1
    {
        private int st;

        public sabt_ekhtatamiya(int stt)
        {
            this.InitializeComponent();
            this.st = stt;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void sabt_ekhtatamiya_Load(object sender, EventArgs e)
        {
            // The shared form setup runs before the date box gets its default value.
            myclass.s.frm_load(this);
            this.tb_dat.Text = mainclass.ShamsiDateNow();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The date is first checked as a Shamsi date, and only then converted to a Gregorian
            // DateTime for comparison.
            if (!main.isdatep(this.tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا");
                this.tb_dat.Focus();
            }
            else
            {
                DateTime t2 = Convert.ToDateTime(mainclass.ToSmalMiladiDate(this.tb_dat.Text));
                DataSet t3 = new DataSet();
                
                // A valid date can still be rejected here if it falls outside the permitted range
                // for posting documents.
                if (!main.Is_DateLimitOK(this.tb_dat.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_dat.Focus();
                }
                else
                {
                    // When the count is zero, the save stops with a message and the dialog stays
                    // open.
                    int t0 = mainclass.Dcount("id", "naghd", "");
                    if (t0 == 0)
                    {
                        MessageBox.Show("هیچ اطلاعاتی در لیست اسناد وجود ندارد عملیات متوقف شد");
                    }
                    else
                    {
                        // In mode 4 the latest date comes from fn_mainfprc, but only when mainfprc
                        // has rows; otherwise fn_naghd is used. Every other mode always uses
                        // fn_naghd.
                        int t1 = mainclass.Dcount("id", "mainfprc", "");
                        if (this.st == 4)
                        {
                            if (t1 > 0)
                            {
                                t3 = mainclass.selsql("select max(dat) as d from fn_mainfprc()");
                            }
                            else
                            {
                                t3 = mainclass.selsql("select max(dat) as d from fn_naghd()");
                            }
                        }
                        if (this.st != 4)
                        {
                            t3 = mainclass.selsql("select max(dat) as d from fn_naghd()");
                        }
                       DateTime t4 = Convert.ToDateTime(t3.Tables[0].Rows[0]["d"].ToString());
                        // Only a strictly earlier date is rejected, so a date equal to the latest
                        // stored one is accepted.
                        if (t2 < t4)
                        {
                            if (this.st == 4)
                            {
                                MessageBox.Show("تاریخ سند اختتامیه باید بزرگتر یا مساوی برزگترین تاریخ ثبت شده در فاکتورها باشد در حال حاضر بزرگترین تاریخ موجود در سیستم " + mainclass.ToShamsiDate(Convert.ToDateTime(t4)) + " است");
                            }
                            else
                            {
                                MessageBox.Show("تاریخ سند اختتامیه باید بزرگتر یا مساوی برزگترین تاریخ ثبت شده در اسناد باشد در حال حاضر بزرگترین تاریخ موجود در سیستم " + mainclass.ToShamsiDate(Convert.ToDateTime(t4)) + " است");
                            }
                        }
                        else
                        {
                            // Whatever sabt returns, including 0, is shown as the document number.
                            // Modes without their own message still close the dialog with OK.
                            int t5 = this.sabt(this.st);
                            if (this.st == 4)
                            {
                                MessageBox.Show("سند اختتامیه کالاها ثبت شد\r\n  شماره سند " + t5.ToString(), "صبا");
                            }
                            if (this.st == 6)
                            {
                                MessageBox.Show("سند اختتامیه سر فصلهای موقت ثبت شد\r\n  شماره سند " + t5.ToString(), "صبا");
                            }
                            if (this.st == 8)
                            {
                                MessageBox.Show("سند اختتامیه سود و زیان  ثبت شد\r\n  شماره سند " + t5.ToString(), "صبا");
                            }
                            if (this.st == 10)
                            {
                                MessageBox.Show("سند اختتامیه سر فصلهای دائم  ثبت شد\r\n  شماره سند " + t5.ToString(), "صبا");
                            }
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                        }
                    }
                }
            }
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            // The typed text is normalised, and it is replaced only when the normalised form is a
            // valid date. Otherwise the user's text stays as typed, for the save check to report.
            string t0 = main.machdate(this.tb_dat.Text);
            if (main.isdatep(t0))
            {
                this.tb_dat.Text = t0;
            }
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(this.tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا");
                this.tb_dat.Focus();
            }
            else
            {
                DateTime t2 = Convert.ToDateTime(mainclass.ToSmalMiladiDate(this.tb_dat.Text));
                // Unlike the save button, this path always compares with fn_naghd and skips the
                // posting-range check. It calls sabt with a fixed mode of 5.
                DataSet t1 = mainclass.selsql("select max(dat) as d from fn_naghd()");
                DateTime t0 = Convert.ToDateTime(t1.Tables[0].Rows[0]["d"].ToString());
                if (t2 < t0)
                {
                    MessageBox.Show("تاریخ سند اختتامیه باید بزرگتر یا مساوی برزگترین تاریخ ثبت شده در سیستم باشد در حال حاضر بزرگترین تاریخ موجود در سیستم " + mainclass.ToShamsiDate(Convert.ToDateTime(t0)) + " است");
                }
                else
                {
                    this.sabt(5);
                    MessageBox.Show("سند اختتامیه ثبت شد", "صبا");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        private int sabt(int st)
        {
            SqlConnection t2 = new SqlConnection(mainclass.ConString());
            SqlCommand t1 = new SqlCommand();
            DataSet t4 = new DataSet();
            DateTime t0 = Convert.ToDateTime(mainclass.ToSmalMiladiDate(this.tb_dat.Text));
            int t5 = 0;
            try
            {
                t2.Open();
                t1.Connection = t2;
                t1.CommandType = CommandType.StoredProcedure;
                t1.CommandText = "sanad_ekhtamiya_sp";
                // CommandTimeout is in seconds, so this value lets the procedure run for a very
                // long time before the client gives up.
                t1.CommandTimeout = 15000000;
                t1.Parameters.AddWithValue("@st", st);
                t1.Parameters.AddWithValue("@dat", t0);
                // The parameter is added with 0 only to create it. Setting its direction to Output
                // afterwards lets the procedure's value be read back after execution.
                t1.Parameters.AddWithValue("@idsanad", t5);
                t1.Parameters["@idsanad"].Direction = ParameterDirection.Output;
                t1.ExecuteNonQuery();
                t5 = Convert.ToInt32(t1.Parameters["@idsanad"].Value.ToString());
            }
            catch (SqlException t7)
            {
                MessageBox.Show(extention.setlenformsg(t7.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "sanad_ekhtetamiya", extention.setlenformsg(t7.Message), st.ToString());
                return 0;
            }
            catch (Exception t6)
            {
                run_sp.set_exception_log(base.Name, "fill_dglist()", extention.setlenformsg(t6.Message), "");
                return 0;
            }
            finally
            {
                // The finally block closes the connection on success and on both error paths.
                t2.Close();
            }
            return t5;
        }
        private void sabt_ekhtatamiya_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
