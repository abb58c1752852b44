/*
 * Validates the options on a settings form when its save button is clicked and writes them to the
 * database, mainly through the usersettings and seting_extra_factor_sp stored procedures. The
 * handler runs in stages. It first checks fields and stops at the first error, then asks for
 * confirmation of changes that trigger recomputation, then runs the run_sp recomputation calls.
 * After that come the main save, the follow-up procedures and, last, the twenty
 * cb_f/tb_onvan/cb_type/c_req item rows. The fields gfs83_first, gfs63_first, befor_rb_stut,
 * befor_ac_type and WasLastGfs47Manual act as baselines: work tied to a setting runs only when its
 * current choice differs from them. Once a stage has written to the database, a later failure does
 * not undo it; on success the form calls rpti.userset, shows a message and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
namespace CYVELIN
{
	public partial class setprog : CYVELIN.orginal1
	{



#region Event Handlers
/// <summary>
/// Runs when the save button is clicked. A validation error shows a message, focuses the offending
/// control and leaves the form open. The first group of checks is an else-if chain, the next group
/// a second chain, and the rest use early returns, so each click reports only the first problem
/// found. Every return taken before the confirmation prompts leaves the database untouched, because
/// up to that point the handler only reads the tafseal count.
/// </summary>
private void bt_sabt_Click(object sender, System.EventArgs e)
{
           // Stays 0 unless rb_avrage (1) or rb_lifo (2) is checked further down; it is declared
           // here because the save and the follow-up step after it both read it.
           int tasview_type=0;



    // An empty tb_havalnum skips this IsNumeric test but still reaches isint in the next branch,
    // so whether an empty box is accepted depends on isint alone.
    if (!(string.IsNullOrEmpty(tb_havalnum.Text )) && !mainclass.IsNumeric(tb_havalnum.Text.Trim(), "", 0, 0) )
    {

        MessageBox.Show("لطفا نسخه های حواله انبار را اصلاح کنید","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
        tb_havalnum.SelectAll();
        tb_havalnum.Focus();
       
    }
    else if (!mainclass.isint(tb_havalnum.Text.Trim()))
    {
        MessageBox.Show("لطفا نسخه های حواله انبار را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        tb_havalnum.SelectAll();
        tb_havalnum.Focus();
    }
        
    else if (!(string.IsNullOrEmpty(tb_factorp_num.Text )) && !mainclass.IsNumeric(tb_factorp_num.Text.Trim() , "", 0, 0) )
      {

          MessageBox.Show("لطفا تعداد نسخه های چاپ فاکتور برای بار اول را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          tb_factorp_num.SelectAll();
          tb_factorp_num.Focus();
      }
    else if (!mainclass.isint(tb_factorp_num.Text.Trim()))
      {
          MessageBox.Show("لطفا تعداد نسخه های چاپ فاکتور برای بار اول را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          tb_factorp_num.SelectAll();
          tb_factorp_num.Focus();
      }
    
    else if (!string.IsNullOrEmpty(cmb_base_ranking.Text) && cmb_base_ranking.SelectedIndex < 0)
    {
        MessageBox.Show("لطفا مبنای رتبه بندی مشتری را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        cmb_base_ranking.Focus();
    }
    else if (!(string.IsNullOrEmpty(tb_dayedit .Text )) && !mainclass.IsNumeric(tb_dayedit.Text.Trim(), "", 0, 0) )
      {
          MessageBox.Show("لطفا تعداد روز را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          tb_dayedit.SelectAll();
          tb_dayedit.Focus();
      }

    
      else
      {
        // The tafseal table is queried only when both chbx_active_avma and rb_kala_s2 are checked.
        // If no row has st_taf = 14, the checkbox is cleared and saving continues rather than
        // stopping, so @gfs14 is written as 0.
        if (chbx_active_avma.Checked)
        {
            if (rb_kala_s2.Checked)
            {
                DataSet rd = (mainclass.selsql("select count(id) as c from dbo.tafseal where st_taf=14 "));

                // A COUNT query with no GROUP BY always returns exactly one row, so Rows[0] is
                // present even when the table is empty.
                if (Convert.ToInt32(rd.Tables[0].Rows[0]["c"]) == 0)
                {
                    MessageBox.Show(" امکان فعال سازی عوارض و مالیات وجود ندارد ، زیرا سر فصلی برای آن تعریف نشده است",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    chbx_active_avma.Checked = false;


                }
                // The DataSet from selsql is disposed once the count has been read, whether or not
                // the checkbox was cleared.
                rd.Dispose();
            }
        }


        // This second chain is reached only after every check above passed. Unlike the earlier
        // boxes, count_p and count_d have no exemption for empty text: they must satisfy
        // IsNumeric, and their text is handed to Convert.ToInt32 for @gfs33 and @gfs34.
        if (!mainclass.IsNumeric(count_p.Text.Trim(), "", 0, 0))
        {
            MessageBox.Show("لطفا تعداد روزهای پیش نمایش چک پرداختنی را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            count_p.SelectAll();
            count_p.Focus();
        }
        else if (!mainclass.IsNumeric(count_d.Text.Trim(), "", 0, 0))
        {
            MessageBox.Show("لطفا تعداد روزهای پیش نمایش چک دریافتنی را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            count_d.SelectAll();
            count_d.Focus();
        }
       


        else if (chb_update_site.Checked && cmb_pc_name.SelectedIndex == -1)
        {
            MessageBox.Show("لطفا نام کامپیوتر آپدیت کننده سابت را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            cmb_pc_name.Focus();
        }
        else
        {
            // The normalized dates are written back into the text boxes before they are validated.
            // The user therefore sees the reformatted text even when a later check fails, and the
            // usersettings call converts these same strings again.
            txtFDate.Text = main.machdate(txtFDate.Text).Trim();
            txtEDate.Text = main.machdate(txtEDate.Text).Trim();


            // isdatep judges the normalized text; a bad start date returns before the end date is
            // looked at.
            if (!main.isdatep(txtFDate.Text))
            {
                MessageBox.Show("تاریخ شروع محدوده تاریخی معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txtFDate.Focus();
                txtFDate.SelectAll();
                return;
            }
            // ToSmalMiladiDate turns the validated text into a string that DateTime.Parse reads
            // under the current culture. fdate and edate serve only the order check below; the
            // procedure later receives the converted strings instead.
            DateTime fdate = DateTime.Parse(mainclass.ToSmalMiladiDate(txtFDate.Text));



            if (!main.isdatep(txtEDate.Text))
            {
                MessageBox.Show("تاریخ پایان محدوده تاریخی معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txtEDate.Focus();
                txtEDate.SelectAll();
                return;
            }
            DateTime edate = DateTime.Parse(mainclass.ToSmalMiladiDate(txtEDate.Text));



            // Equal dates pass, and only a start later than the end is rejected. For example, a
            // start one day after the end makes Compare return a positive value and the handler
            // returns.
            if ((DateTime.Compare(fdate, edate) > 0))
            {
                MessageBox.Show("تاریخ شروع محدوده تاریخی ثبت سند نباید بعد از تاریخ پایان ثبت سند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txtFDate.Focus();
                txtFDate.SelectAll();
                return;
            }




            // tb_limitnumb is checked only while chb_gfs67 is on. This matches the save, which
            // converts its text for @gfs67 only in that case and sends 0 otherwise, so the box may
            // hold any text while unchecked.
            if (chb_gfs67.Checked)
            {
                if (!(mainclass.isint(tb_limitnumb.Text)))
                {
                    MessageBox.Show("لطفا تعداد ردیفهای قابل نمایش در لیستها را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_limitnumb.Focus();
                    tb_limitnumb.SelectAll();
                    return;
                }
            }
            

             // Same rule for tb_limitday and chb_gfs87: the text must pass isint only when the
             // checkbox is on, and only then is it converted for @gfs87.
             if (chb_gfs87.Checked)
                {
                    if (!(mainclass.isint(tb_limitday.Text)))
                    {
                        MessageBox.Show("لطفا تعداد روزهای امکان تغییر فاکتوررا اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_limitday.Focus();
                        tb_limitday.SelectAll();
                        return;
                    }
                }

                // All twenty item rows follow one rule. An index above 0 in cb_fN marks the row as
                // used, and a used row needs a non-blank tb_onvanN and a chosen cb_typeN. Index 0
                // and -1 both count as unused, so those rows skip the checks but are still sent to
                // seting_extra_factor_sp with whatever title and type they hold. Rows are checked
                // from 1 to 20, and the first failure returns.
                if (cb_f1.SelectedIndex > 0)
                {
                    if (tb_onvan1.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم اول اطلاعات فاکتور را مشخص کنید");
                        tb_onvan1.Focus();
                        return;
                    }

                    if (cb_type1.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم اول اطلاعات فاکتور را مشخص کنید");
                        cb_type1.Focus();
                        return;
                    }

                }


                if (cb_f2.SelectedIndex > 0)
                {
                    if (tb_onvan2.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دوم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan2.Focus();
                        return;
                    }

                    if (cb_type2.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دوم اطلاعات فاکتور را مشخص کنید");
                        cb_type2.Focus();
                        return;
                    }

                }





                if (cb_f3.SelectedIndex > 0)
                {
                    if (tb_onvan3.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم سوم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan3.Focus();
                        return;
                    }

                    if (cb_type3.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم سوم اطلاعات فاکتور را مشخص کنید");
                        cb_type3.Focus();
                        return;
                    }

                }



                if (cb_f4.SelectedIndex > 0)
                {
                    if (tb_onvan4.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم چهارم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan4.Focus();
                        return;
                    }

                    if (cb_type4.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم چهارم اطلاعات فاکتور را مشخص کنید");
                        cb_type4.Focus();
                        return;
                    }

                }

                if (cb_f5.SelectedIndex > 0)
                {
                    if (tb_onvan5.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم پنجم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan5.Focus();
                        return;
                    }

                    if (cb_type5.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم پنجم اطلاعات فاکتور را مشخص کنید");
                        cb_type5.Focus();
                        return;
                    }

                }


                if (cb_f6.SelectedIndex > 0)
                {
                    if (tb_onvan6.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم ششم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan6.Focus();
                        return;
                    }

                    if (cb_type6.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم ششم اطلاعات فاکتور را مشخص کنید");
                        cb_type6.Focus();
                        return;
                    }

                }
                if (cb_f7.SelectedIndex > 0)
                {
                    if (tb_onvan7.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم هفتم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan7.Focus();
                        return;
                    }

                    if (cb_type7.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم هفتم اطلاعات فاکتور را مشخص کنید");
                        cb_type7.Focus();
                        return;
                    }

                }
                if (cb_f8.SelectedIndex > 0)
                {
                    if (tb_onvan8.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم هشتم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan8.Focus();
                        return;
                    }

                    if (cb_type8.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم هشتم اطلاعات فاکتور را مشخص کنید");
                        cb_type8.Focus();
                        return;
                    }

                }

                if (cb_f9.SelectedIndex > 0)
                {
                    if (tb_onvan9.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم نهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan9.Focus();
                        return;
                    }

                    if (cb_type9.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم نهم اطلاعات فاکتور را مشخص کنید");
                        cb_type9.Focus();
                        return;
                    }

                }


                if (cb_f10.SelectedIndex > 0)
                {
                    if (tb_onvan10.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan10.Focus();
                        return;
                    }

                    if (cb_type10.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type10.Focus();
                        return;
                    }

                }


                if (cb_f11.SelectedIndex > 0)
                {
                    if (tb_onvan11.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan11.Focus();
                        return;
                    }

                    if (cb_type11.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type11.Focus();
                        return;
                    }

                }

                if (cb_f12.SelectedIndex > 0)
                {
                    if (tb_onvan12.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan12.Focus();
                        return;
                    }

                    if (cb_type12.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type12.Focus();
                        return;
                    }

                }


                if (cb_f13.SelectedIndex > 0)
                {
                    if (tb_onvan13.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan13.Focus();
                        return;
                    }

                    if (cb_type13.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type13.Focus();
                        return;
                    }

                }

                if (cb_f14.SelectedIndex > 0)
                {
                    if (tb_onvan14.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan14.Focus();
                        return;
                    }

                    if (cb_type14.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type14.Focus();
                        return;
                    }

                }

                if (cb_f15.SelectedIndex > 0)
                {
                    if (tb_onvan15.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan15.Focus();
                        return;
                    }

                    if (cb_type15.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type15.Focus();
                        return;
                    }

                }


                if (cb_f16.SelectedIndex > 0)
                {
                    if (tb_onvan16.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan16.Focus();
                        return;
                    }

                    if (cb_type16.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type16.Focus();
                        return;
                    }

                }

                if (cb_f17.SelectedIndex > 0)
                {
                    if (tb_onvan17.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan17.Focus();
                        return;
                    }

                    if (cb_type17.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type17.Focus();
                        return;
                    }

                }

                if (cb_f18.SelectedIndex > 0)
                {
                    if (tb_onvan18.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan18.Focus();
                        return;
                    }

                    if (cb_type18.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type18.Focus();
                        return;
                    }

                }

                if (cb_f19.SelectedIndex > 0)
                {
                    if (tb_onvan19.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan19.Focus();
                        return;
                    }

                    if (cb_type19.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type19.Focus();
                        return;
                    }

                }


                if (cb_f20.SelectedIndex > 0)
                {
                    if (tb_onvan20.Text.Trim() == "")
                    {
                        MessageBox.Show("لطفا عنوان آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        tb_onvan20.Focus();
                        return;
                    }

                    if (cb_type20.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نوع اطلاعات برای آیتم دهم اطلاعات فاکتور را مشخص کنید");
                        cb_type20.Focus();
                        return;
                    }

                }


                // If both buttons were checked, rb_lifo would win because it is tested last; with
                // neither checked the value stays 0.
                if (rb_avrage.Checked) tasview_type = 1;
                if (rb_lifo.Checked) tasview_type = 2;

                // A difference from gfs83_first asks for confirmation, and No returns before any
                // write. The same difference later triggers totreport_del_sood_sp once the main
                // save has run.
                if (tasview_type != gfs83_first)
                {
                    if (MessageBox.Show("نوع سیستم انبارداری تغییر کرده است آیا از ادامه عملیات مطمئن هستید؟", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                }




           // print_phesab_type is 0 when none of the three rd_phesab buttons is checked and 1 to 3
           // otherwise; it is sent as @gfs13.
           int  print_phesab_type = 0;
            if (rd_phesab_portriot.Checked) print_phesab_type = 1;
            if (rd_phesab_landscape.Checked) print_phesab_type = 2;
            if (rd_phesab_a5_landscp.Checked) print_phesab_type = 3;



            // paydate_type and price_type start at 1, so with neither of their buttons checked
            // they are saved as 1, unlike print_phesab_type and kart_type, which default to 0.
            int paydate_type = 1;
            if (rd_just_paydate.Checked) paydate_type = 1;
            if (rd_2_paydate.Checked) paydate_type = 2;



            int price_type = 1;
            if (rd_price_nocontinue.Checked) price_type = 1;
            if (rd_price_continue.Checked) price_type = 2;

            // kart_type, sent as @gfs24, is 1 only when rd_yes_kart is checked; the rd_no_kart
            // test only restates the default 0.
            int kart_type = 0;

            if (rd_yes_kart.Checked) kart_type = 1;
            if (rd_no_kart.Checked) kart_type = 0;


            int azarekhanfactor_type = 0;

                // The position of the selected item, not its value, is saved as @gfs38. With
                // nothing selected it stays 0, which is the same number as choosing the first
                // item.
                if (cmb_raghsati.SelectedIndex != -1)
                    azarekhanfactor_type = Convert.ToInt32(cmb_raghsati.SelectedIndex);

            // kala_service_type and ac_type are 0 for the first radio button and 1 otherwise. They
            // are compared with befor_rb_stut and befor_ac_type to detect a change, and the same
            // rule is applied again when @gfs43 and @gfs44 are filled.
            int kala_service_type;
            if (rb_kala_s1.Checked)
            {
                kala_service_type = 0;
            }
            else
            {
                kala_service_type = 1;
            }


            int ac_type;
            if (rb_ac_type1.Checked)
            {
                ac_type = 0;
            }
            else
            {
                ac_type = 1;
            }


            // Changing kala_service_type takes the longest path: a confirmation, then a
            // precondition that depends on the new value, then run_sp.change_rb_stut. A No answer
            // or a failed precondition returns before change_rb_stut runs.
            if (befor_rb_stut != kala_service_type)
                {
                    if (MessageBox.Show("نوع سیتم کدینگ کالا تغییر داده شده است این تغییر نیاز مند حجم بالایی از محاسبات و بازنویسی اسناد می باشد آبا از انجام این عملیات مطمئن هستید؟", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;

                 // For the new value 0, run_sp.chk_all_kalagroup must return true; on false the
                 // handler returns and nothing further in this method is saved.
                 if (kala_service_type == 0)
                    { 
                        if (!run_sp.chk_all_kalagroup ())
                            return;
                    }

                    
                    // For the new value 1 the tafseal_relation_2 dialog is shown modally, and
                    // Cancel stops the whole save. Any other result writes gfs44 = 1 straight into
                    // userseting before change_rb_stut runs, ahead of the usersettings call that
                    // also sends @gfs44.
                    if (kala_service_type == 1)
                    {
                        tafseal_relation_2 tt = new tafseal_relation_2();
                        DialogResult r = tt.ShowDialog();

                        if (r == DialogResult.Cancel)
                            return;
                        

                        string q3 = "update userseting set gfs44=" + kala_service_type.ToString();
                        mainclass.runsql(q3);

                    }

                    //eghdame movaghat baraye namayeshe payam dar hale enjame amaliat

                ThreadWithState tws = new ThreadWithState();

                // A separate thread runs tws.show_progress while change_rb_stut runs on the UI
                // thread, which blocks the form until the call returns. IsBackground = false means
                // the thread would keep the process alive while still running, and the Abort after
                // the call ends it. No try surrounds this part, so an exception from
                // change_rb_stut leaves the handler before the Abort.
                progres_Tread  = new Thread(tws.show_progress);
                progres_Tread.IsBackground = false;
                progres_Tread.Start();
                

                             run_sp.change_rb_stut(kala_service_type);


                    // Thread.Abort raises ThreadAbortException inside show_progress; the IsAlive
                    // test covers the case where the progress routine has already returned.
                    if (progres_Tread .IsAlive ) progres_Tread.Abort();
                    

                }


                // change_actype also runs when only kala_service_type changed, so a change of that
                // setting always re-applies the current ac_type. gfs43 is then written directly to
                // userseting, again before the usersettings call.
                if ((befor_ac_type != ac_type)  || (befor_rb_stut != kala_service_type))
                    {

                    run_sp.change_actype(ac_type);

                    string q3 = "update userseting set gfs43=" + ac_type.ToString();
                    mainclass.runsql(q3);

                }
                    

                // set_tafseal_relation runs on every save that gets this far, whether or not
                // anything above changed.
                run_sp.set_tafseal_relation();

                // calcMode is true for manual. When it differs from WasLastGfs47Manual, exactly
                // one branch below runs. Going from manual to auto calls
                // TasvieCalcModeChangedToAuto with @st = 1, and going from auto to manual calls
                // the same procedure with @st = 2. gfs47 is then written as 1 for manual or 0
                // otherwise.
                bool calcMode = rb_TasvieCalcManual.Checked;
                if(WasLastGfs47Manual!=calcMode)
                {
                    if(!calcMode&&WasLastGfs47Manual)
                    {
                        SqlCommand com = new SqlCommand("TasvieCalcModeChangedToAuto", new SqlConnection(mainclass.ConString()));
                        com.CommandType= System.Data.CommandType.StoredProcedure;
                        // A CommandTimeout of Int32.MaxValue seconds lets the procedure run with
                        // effectively no client-side limit.
                        com.CommandTimeout = Int32.MaxValue;
                        
                        com.Parameters.AddWithValue("@st", 1);
                        

                        // These procedure calls sit outside any try, so an SqlException here ends
                        // the handler before usersettings is called.
                        com.Connection.Open();
                        com.ExecuteNonQuery();
                        com.Connection.Close();
                    }
                    else if(calcMode && !WasLastGfs47Manual)
                    {
                        SqlCommand com = new SqlCommand("TasvieCalcModeChangedToAuto", new SqlConnection(mainclass.ConString()));
                        com.CommandType = System.Data.CommandType.StoredProcedure;
                        com.CommandTimeout = Int32.MaxValue;

                        com.Parameters.AddWithValue("@st", 2);


                        com.Connection.Open();
                        com.ExecuteNonQuery();
                        com.Connection.Close();
                    }
                    // gfs47 is written with runsql only after the procedure above has finished,
                    // and only when the mode changed.
                    string q3;
                    if (rb_TasvieCalcManual.Checked)
                        q3 = "update userseting set gfs47=1";
                    else
                        q3 = "update userseting set gfs47=0";
                    mainclass.runsql(q3);
                }


      int case1=0;

     // The main save: one call to usersettings with @st = 2 and one parameter per option. Most
     // flags go as 0/1 through Convert.ToInt32, while @n_f, @u_chk, the price and voucher flags,
     // @pric_kasr and @gfs12 are sent as bool.
     try
     {
            // Each SqlCommand in this handler gets its own new SqlConnection from
            // mainclass.ConString().
            SqlCommand cm = new SqlCommand("usersettings", new SqlConnection(mainclass.ConString ()));
           
            cm.CommandType = CommandType.StoredProcedure;

            cm.Parameters.AddWithValue("@st", 2);
            cm.Parameters.AddWithValue("@n_f", uiCheckBox1.Checked);
            // @d_p is always sent as 0 from this form.
            cm.Parameters.AddWithValue("@d_p", 0);
            cm.Parameters.AddWithValue("@u_chk", uiCheckBox5.Checked);
            cm.Parameters.AddWithValue("@price_comp", chbx_comp.Checked);
            cm.Parameters.AddWithValue("@lprice_v", chbx_lastprice_view.Checked);
            cm.Parameters.AddWithValue("@p_haval_anbar", chbx_phaval_anbar.Checked);
            cm.Parameters.AddWithValue("@pric_v_fpage", chbx_pricview_fpage.Checked);
            cm.Parameters.AddWithValue("@pric_v_ppage", chbx_pricview_ppage.Checked);
            // @haval_num and @fp_num pass the result of mainclass.Nz with "0" as its second
            // argument; unlike @gfs23, they are not run through Convert.ToInt32.
            cm.Parameters.AddWithValue("@haval_num", mainclass.Nz(tb_havalnum.Text, "0"));
            cm.Parameters.AddWithValue("@fp_num", mainclass.Nz(tb_factorp_num.Text, "0"));
            cm.Parameters.AddWithValue("@pric_kasr", rd_pricwithkasr.Checked);
            // @iduser is taken from rpti.curuserid() at the moment of saving.
            cm.Parameters.AddWithValue("@iduser", rpti.curuserid());
            cm.Parameters.AddWithValue("@gfs1", Convert.ToInt32(chb_gfs1.Checked));
            cm.Parameters.AddWithValue("@gfs2", Convert.ToInt32(chb_gfs2.Checked));
            cm.Parameters.AddWithValue("@gfs3", Convert.ToInt32(chb_gfs3.Checked));
            cm.Parameters.AddWithValue("@gfs4", Convert.ToInt32(chb_gfs4.Checked));
            cm.Parameters.AddWithValue("@gfs5", Convert.ToInt32(chb_gfs5.Checked));
            cm.Parameters.AddWithValue("@gfs6", Convert.ToInt32(chbx_visitor.Checked));
            cm.Parameters.AddWithValue("@gfs7", Convert.ToInt32(chbx_addkala_forosh.Checked));
            cm.Parameters.AddWithValue("@gfs8", Convert.ToInt32(chbx_change_datesanad.Checked));
            cm.Parameters.AddWithValue("@gfs9", Convert.ToInt32(chbx_use_yadd.Checked));
            cm.Parameters.AddWithValue("@gfs11", Convert.ToInt32(chbx_p_resid_factor.Checked));
            cm.Parameters.AddWithValue("@gfs12", Convert.ToBoolean(chb_update_site.Checked));
            cm.Parameters.AddWithValue("@gfs13", print_phesab_type);
            cm.Parameters.AddWithValue("@gfs14", Convert.ToInt32(chbx_active_avma.Checked));
            cm.Parameters.AddWithValue("@gfs16", paydate_type);
            cm.Parameters.AddWithValue("@gfs17", price_type);
            cm.Parameters.AddWithValue("@gfs18", Convert.ToInt32(chbx_calc_numb.Checked));
            // With no selection in cmb_base_ranking, SelectedValue is null and Convert.ToInt32
            // yields 0. A value that cannot be converted throws and lands in the general catch
            // below, which only logs it.
            cm.Parameters.AddWithValue("@gfs19", Convert.ToInt32(cmb_base_ranking.SelectedValue));
            // num_month_ranking.Value is a decimal, and Convert.ToInt32 rounds it to the nearest
            // integer with halves going to the even side; for example, 2.5 becomes 2.
            cm.Parameters.AddWithValue("@gfs20", Convert.ToInt32(num_month_ranking.Value));
            cm.Parameters.AddWithValue("@gfs21", Convert.ToInt32(chbx_addkala_bay.Checked));
            cm.Parameters.AddWithValue("@gfs22", Convert.ToInt32(chbx_usegift_lastpric.Checked));
            // An empty tb_dayedit reaches this point as well; Nz with "0" supplies the text that
            // Convert.ToInt32 turns into @gfs23.
            cm.Parameters.AddWithValue("@gfs23", Convert.ToInt32(mainclass.Nz(tb_dayedit.Text, "0")));
            cm.Parameters.AddWithValue("@gfs24", kart_type);
            cm.Parameters.AddWithValue("@gfs25", Convert.ToInt32(chbx_visitorper_kasrtakh.Checked));
            cm.Parameters.AddWithValue("@gfs26", Convert.ToInt32(chbx_tozihfactor.Checked));
            cm.Parameters.AddWithValue("@gfs30", Convert.ToInt32(chbx_chkpric_bay.Checked));
            cm.Parameters.AddWithValue("@use_euprice", Convert.ToInt32(chbx_euprice_active.Checked));
            cm.Parameters.AddWithValue("@use_expdat", Convert.ToInt32(chbx_expdat_active.Checked));
            cm.Parameters.AddWithValue("@gfs32", Convert.ToInt32(rb_am_last.Checked));
            cm.Parameters.AddWithValue("@gfs33", Convert.ToInt32(count_p.Text));
            cm.Parameters.AddWithValue("@gfs34", Convert.ToInt32(count_d.Text));
            cm.Parameters.AddWithValue("@gfs38", azarekhanfactor_type);

            cm.Parameters.AddWithValue("@gfs15", Convert.ToInt32(chbx_tasvie.Checked));
            cm.Parameters.AddWithValue("@gfs27", Convert.ToInt32(chbx_daynumb.Checked));
            cm.Parameters.AddWithValue("@gfs31", Convert.ToInt32(chbx_view_sanad.Checked));
            cm.Parameters.AddWithValue("@gfs41", Convert.ToInt32(chb_gfs41.Checked));
            cm.Parameters.AddWithValue("@gfs42", Convert.ToInt32(chb_gfs42.Checked));


            // @gfs43 and @gfs44 repeat the 0/1 rule used for ac_type and kala_service_type, so
            // they carry the same values those variables hold.
            if (rb_ac_type1.Checked)
                cm.Parameters.AddWithValue("@gfs43", 0);
            else
                cm.Parameters.AddWithValue("@gfs43", 1);

            if (rb_kala_s1.Checked)
                cm.Parameters.AddWithValue("@gfs44", 0);
            else
                cm.Parameters.AddWithValue("@gfs44", 1);


            cm.Parameters.AddWithValue("@gfs45", Convert.ToInt32(chbx_seal_baz.Checked));


            // The dates are sent as the strings from ToSmalMiladiDate, not as the DateTime values
            // parsed during validation.
            cm.Parameters.AddWithValue("@fdate", mainclass.ToSmalMiladiDate(txtFDate.Text));
            cm.Parameters.AddWithValue("@edate", mainclass.ToSmalMiladiDate(txtEDate.Text));


            cm.Parameters.AddWithValue("@gfs46", Convert.ToInt32(chk_sabtFuture.Checked));

            cm.Parameters.AddWithValue("@gfs47", Convert.ToInt32(rb_TasvieCalcManual.Checked));

             cm.Parameters.AddWithValue("@gfs49", Convert.ToInt32(rb_SortModeTarikhSanad.Checked));

             cm.Parameters.AddWithValue("@gfs50", Convert.ToInt32(chb_gfs50.Checked));

             cm.Parameters.AddWithValue("@gfs51", Convert.ToInt32(chb_gfs51.Checked));

             cm.Parameters.AddWithValue("@gfs52", Convert.ToInt32(chb_gfs52.Checked));

             cm.Parameters.AddWithValue("@gfs53", Convert.ToInt32(chb_gfs53.Checked));

             cm.Parameters.AddWithValue("@gfs54", Convert.ToInt32(chb_gfs54.Checked));

             cm.Parameters.AddWithValue("@gfs55", Convert.ToInt32(chb_gfs55.Checked));

             cm.Parameters.AddWithValue("@gfs56", Convert.ToInt32(chb_gfs56.Checked));

             cm.Parameters.AddWithValue("@gfs57", Convert.ToInt32(chb_gfs57.Checked));
             cm.Parameters.AddWithValue("@gfs58", Convert.ToInt32(chb_gfs58.Checked));

             cm.Parameters.AddWithValue("@gfs59", Convert.ToInt32(chb_gfs59.Checked));

             cm.Parameters.AddWithValue("@gfs60", Convert.ToInt32(chb_gfs60.Checked));

             cm.Parameters.AddWithValue("@gfs61", Convert.ToInt32(chb_gfs61.Checked));

             cm.Parameters.AddWithValue("@gfs62", Convert.ToInt32(chb_gfs62.Checked));

             cm.Parameters.AddWithValue("@gfs63", Convert.ToInt32(chb_gfs63.Checked));

             cm.Parameters.AddWithValue("@gfs64", Convert.ToInt32(chb_gfs64.Checked));

             cm.Parameters.AddWithValue("@gfs65", Convert.ToInt32(chb_gfs65.Checked));

             cm.Parameters.AddWithValue("@gfs66", Convert.ToInt32(chb_gfs66.Checked));

             // tb_limitnumb is converted only while chb_gfs67 is checked, which is exactly when
             // isint accepted it earlier.
             if (chb_gfs67.Checked)
                 cm.Parameters.AddWithValue("@gfs67", Convert.ToInt32(tb_limitnumb.Text));
             else
                 cm.Parameters.AddWithValue("@gfs67", 0);

             cm.Parameters.AddWithValue("@gfs68", Convert.ToInt32(chb_gfs68.Checked));

             cm.Parameters.AddWithValue("@gfs69", Convert.ToInt32(chb_gfs69.Checked));

             cm.Parameters.AddWithValue("@gfs70", Convert.ToInt32(chb_gfs70.Checked));

             cm.Parameters.AddWithValue("@gfs71", Convert.ToInt32(chb_gfs71.Checked));

             cm.Parameters.AddWithValue("@gfs72", Convert.ToInt32(chb_gfs72.Checked));

             cm.Parameters.AddWithValue("@gfs73", Convert.ToInt32(chb_gfs73.Checked));
             cm.Parameters.AddWithValue("@gfs74", Convert.ToInt32(chb_gfs74.Checked));
             cm.Parameters.AddWithValue("@gfs75", Convert.ToInt32(chb_gfs75.Checked));
             cm.Parameters.AddWithValue("@gfs76", Convert.ToInt32(chb_gfs76.Checked));
             cm.Parameters.AddWithValue("@gfs77", Convert.ToInt32(chb_gfs77.Checked));
             cm.Parameters.AddWithValue("@gfs78", Convert.ToInt32(chb_gfs78.Checked));
             cm.Parameters.AddWithValue("@gfs79", Convert.ToInt32(chb_gfs79.Checked));
             cm.Parameters.AddWithValue("@gfs80", Convert.ToInt32(chb_gfs80.Checked));
             cm.Parameters.AddWithValue("@gfs81", Convert.ToInt32(chb_gfs81.Checked));
            cm.Parameters.AddWithValue("@gfs82", Convert.ToInt32(chb_gfs82.Checked));

            // @gfs83 carries tasview_type, which may differ from gfs83_first; that difference
            // drives totreport_del_sood_sp after this save.
            cm.Parameters.AddWithValue("@gfs83", tasview_type);

            cm.Parameters.AddWithValue("@gfs84", Convert.ToInt32(chb_gfs84.Checked));
            cm.Parameters.AddWithValue("@gfs85", Convert.ToInt32(chb_gfs85.Checked));
            cm.Parameters.AddWithValue("@gfs86", Convert.ToInt32(chb_gfs86.Checked));
            // As with @gfs67, tb_limitday is converted only while chb_gfs87 is checked and isint
            // has already accepted it; otherwise 0 is sent.
            if (chb_gfs87.Checked)
                cm.Parameters.AddWithValue("@gfs87", Convert.ToInt32(tb_limitday.Text));
            else
                cm.Parameters.AddWithValue("@gfs87", 0);

            cm.Parameters.AddWithValue("@gfs88", Convert.ToInt32(chb_gfs88.Checked));
            cm.Parameters.AddWithValue("@gfs89", Convert.ToInt32(chb_gfs89.Checked));
            cm.Parameters.AddWithValue("@gfs90", Convert.ToInt32(chb_gfs90.Checked));
            cm.Parameters.AddWithValue("@gfs91", Convert.ToInt32(chb_gfs91.Checked));

            cm.Parameters.AddWithValue("@gfs92", Convert.ToInt32(chb_gfs92.Checked));

            cm.Parameters.AddWithValue("@gfs93", Convert.ToInt32(chb_gfs93.Checked));
            cm.Parameters.AddWithValue("@gfs94", Convert.ToInt32(chb_gfs94.Checked));

            cm.Parameters.AddWithValue("@gfs95", Convert.ToInt32(chb_gfs95.Checked));

            cm.Parameters.AddWithValue("@gfs96", Convert.ToInt32(chb_gfs96.Checked));

            cm.Parameters.AddWithValue("@gfs97", Convert.ToInt32(chb_gfs97.Checked));

            cm.Parameters.AddWithValue("@gfs98", Convert.ToInt32(chb_gfs98.Checked));

            cm.Parameters.AddWithValue("@gfs99", Convert.ToInt32(chb_gfs99.Checked));

            cm.Parameters.AddWithValue("@gfs100", Convert.ToInt32(chb_gfs100.Checked));

            cm.Connection.Open();
            cm.ExecuteNonQuery();
            cm.Connection.Close();


            // chkerror is reset and rpti.userset is called here only when usersettings succeeded;
            // both calls are repeated at the end of the handler.
            globalvarable.chkerror = 0;
            rpti.userset();
        }
        catch (SqlException xx)
        {
            // An SqlException is shown and logged with the procedure name and code "2", each time
            // trimmed by setlenformsg. Neither catch returns, so the follow-up procedures, the
            // item save and the success message still run after a failed save.
            MessageBox.Show(xx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log(this.Name , "usersettings", xx.Message.setlenformsg(), "2");

        }
        catch (Exception Ex)
        {

            // Other exceptions, such as a failed Convert.ToInt32 while parameters are being
            // filled, are logged under "no_sp,bt_sabt_click()" without any message to the user.
            run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_click()", Ex.Message.setlenformsg(), "");
        }

             // chb_gfs63_chk turns the checkbox into 0/1 so it can be compared with the integer
             // gfs63_first.
             int chb_gfs63_chk = 0;



                if (chb_gfs63.Checked)
                {
                    chb_gfs63_chk = 1;
                }
                else
                {
                    chb_gfs63_chk = 0;
                }
                
                    // totreport_del_sood_sp runs when tasview_type changed, and
                    // chang_takh_seall_per_type runs when chb_gfs63 changed. Each has its own try,
                    // so a failure shows its message and the next step still runs.
                    if (gfs83_first != tasview_type)
                    {
                        try
                        {
                            string qstr = "exec totreport_del_sood_sp";
                            mainclass.runsql(qstr);
                        }
                        catch (Exception Exq)
                        {
                            MessageBox.Show(Exq.Message);
                        }
                    }

                    if (gfs63_first != chb_gfs63_chk)
                    {
                        try
                        {
                            string qstr = "exec chang_takh_seall_per_type";
                            mainclass.runsql(qstr);
                        }
                        catch (Exception Exq)
                        {
                            MessageBox.Show(Exq.Message);
                        }
                    }
               

            // The twenty item rows are saved in one call to seting_extra_factor_sp with @st = 1
            // and four parameters per row: the cb_fN index, the trimmed tb_onvanN text, the
            // cb_typeN index and the c_reqN index. Indexes are sent as they are, so an empty combo
            // reaches the procedure as -1.
            SqlConnection cnn2 = new SqlConnection(mainclass.ConString());

            SqlCommand cm2 = new SqlCommand();
                try
                {
                   
                    cm2.Connection = cnn2;
                    cm2.CommandType = CommandType.StoredProcedure;
                    cm2.CommandText = "seting_extra_factor_sp";
                    // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                    cm2.CommandTimeout = 15000;                     
                    cm2.Parameters.AddWithValue("@st", 1);
                    cm2.Parameters.AddWithValue("@cf1", cb_f1.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan1", tb_onvan1.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype1", cb_type1.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq1", c_req1.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf2", cb_f2.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan2", tb_onvan2.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype2", cb_type2.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq2", c_req2.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf3", cb_f3.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan3", tb_onvan3.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype3", cb_type3.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq3", c_req3.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf4", cb_f4.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan4", tb_onvan4.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype4", cb_type4.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq4", c_req4.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf5", cb_f5.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan5", tb_onvan5.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype5", cb_type5.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq5", c_req5.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf6", cb_f6.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan6", tb_onvan6.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype6", cb_type6.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq6", c_req6.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf7", cb_f7.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan7", tb_onvan7.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype7", cb_type7.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq7", c_req7.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf8", cb_f8.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan8", tb_onvan8.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype8", cb_type8.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq8", c_req8.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf9", cb_f9.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan9", tb_onvan9.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype9", cb_type9.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq9", c_req9.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf10", cb_f10.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan10", tb_onvan10.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype10", cb_type10.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq10", c_req10.SelectedIndex);
                
                
                
                    cm2.Parameters.AddWithValue("@cf11", cb_f11.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan11", tb_onvan11.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype11", cb_type11.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq11", c_req11.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf12", cb_f12.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan12", tb_onvan12.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype12", cb_type12.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq12", c_req12.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf13", cb_f13.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan13", tb_onvan13.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype13", cb_type13.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq13", c_req13.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf14", cb_f14.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan14", tb_onvan14.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype14", cb_type14.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq14", c_req14.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf15", cb_f15.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan15", tb_onvan15.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype15", cb_type15.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq15", c_req15.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf16", cb_f16.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan16", tb_onvan16.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype16", cb_type16.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq16", c_req16.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf17", cb_f17.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan17", tb_onvan17.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype17", cb_type17.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq17", c_req17.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf18", cb_f18.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan18", tb_onvan18.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype18", cb_type18.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq18", c_req18.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf19", cb_f19.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan19", tb_onvan19.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype19", cb_type19.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq19", c_req19.SelectedIndex);
                    cm2.Parameters.AddWithValue("@cf20", cb_f20.SelectedIndex);
                    cm2.Parameters.AddWithValue("@onvan20", tb_onvan20.Text.Trim());
                    cm2.Parameters.AddWithValue("@cbtype20", cb_type20.SelectedIndex);
                    cm2.Parameters.AddWithValue("@creq20", c_req20.SelectedIndex);

                    // cnn2 is opened only after all eighty parameters are added. The finally block
                    // closes it whether or not ExecuteNonQuery succeeds, and Close on a connection
                    // that never opened does nothing.
                    cnn2.Open();
                    cm2.ExecuteNonQuery();





                }
                catch (SqlException xx)
                {

                    // A failure here shows an error and returns, leaving the form open;
                    // usersettings and the procedures above have already run and are not undone.
                    MessageBox.Show("ایراد در ثبت اطلاعات اضافه فاکتور" + xx.Message);
                    return;
                }
                catch (Exception Ex)
                {

                    MessageBox.Show("ایراد در ثبت اطلاعات اضافه فاکتور" + Ex.Message);
                    return;
                }
                finally
                {
                    cnn2.Close();


                }


             // These calls repeat the reset and rpti.userset after the item save, so they run even
             // when the usersettings call failed and its catches skipped them.
             globalvarable.chkerror = 0;
              rpti.userset();
               

                // The success message and Close are reached even after a failed usersettings call,
                // because its catches do not return; only a failure in the item save prevents
                // them.
                MessageBox.Show ("تنظيمات با موفقيت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                
                // Closing the form ends the handler.
                this.Close();


            }
        
        

        }
    }

#endregion

}
}
