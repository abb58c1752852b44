/*
 * A form that lists accounting documents for a date range, lets the user tick rows and transfers
 * the ticked set through the stored procedure copy_database_sp, choosing each operation with the
 * @st selector. On load the combo boxes are filled from one call, the date boxes get today's date
 * and fill_dg binds the main grid; the view button rebinds it from SQL built in refresh_dg.
 * Ticking a row writes the sel value back at once, and moving the current row reloads the detail
 * tabs. The conn field is shared by select_numfact, refresh_cmb, fill_dg and copy_database_group,
 * while the row handlers open their own conn2. The transfer button needs a destination period
 * before it runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Smo;


namespace CYVELIN
{
    public class copydatabase : orginal1
    {
       
        /// <summary>
        /// Shared by several methods; each opens it and closes it in its finally block, so their
        /// calls must not overlap, since opening an already open SqlConnection throws.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
      
        /// <summary>
        /// Starts false and is set true only after fill_dg binds its result, so cell edits are not
        /// sent to the database until the first fill_dg has succeeded; fill_dg clears it again
        /// while it rebinds.
        /// </summary>
        private bool
            flag_dg = false;

        public copydatabase()
        {
            InitializeComponent();
        }
       
   
        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Left moves focus to bt_cancel. Setting IsInputKey makes the arrow reach the control as
        /// an ordinary key instead of being used for focus navigation; Right is marked the same way
        /// but does not move focus.
        /// </summary>
        private void tb_ok_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.bt_cancel.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
            }

        }

        private void bt_cancel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void bt_cancel_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_cancel);
        }
        private void bt_cancel_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_cancel);
        }


        private void delsanad_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);


            tb_dat.Text = mainclass.ShamsiDateNow();
            tb_dat2.Text = mainclass.ShamsiDateNow();
            refresh_cmb();
            select_numfact();
          
            fill_dg(4);
        }
        
        /// <summary>
        /// Runs selector 1 and reads its integer output parameter into a local. A SqlException is
        /// shown and logged with the selector; any other exception is only logged. finally closes
        /// conn on every path, including the early returns.
        /// </summary>
        private void select_numfact()
        {

            int g = 0;
            try
            {
                conn.Open();
                SqlCommand n = conn.CreateCommand();
                n.CommandText = "copy_database_sp";
                n.CommandTimeout = 15000;
                n.CommandType = CommandType.StoredProcedure;
                n.Parameters.AddWithValue("@st", 1);
                SqlParameter outPutParameter = n.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                outPutParameter.Direction = System.Data.ParameterDirection.Output;
                n.ExecuteNonQuery();

                // A DBNull output makes Convert.ToInt32 throw InvalidCastException, which lands in
                // the general catch and is logged.
                g = Convert.ToInt32(n.Parameters["@outvar"].Value);
                n.Dispose();                
            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "copy_database_sp", extention.setlenformsg(ee.Message), "1");
                return;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_numfact()", extention.setlenformsg(ee.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            
        }

        /// <summary>
        /// One call with selector 9 returns three result sets, bound by position: table 0 to
        /// cmb_lists (nam/id), table 1 to cmb_group (msharh/id), table 2 to cmb_period
        /// (periodnam/id). The procedure must keep that table order.
        /// </summary>
        private void refresh_cmb()
        {
            DataSet cc = new DataSet();
            try
            {
                conn.Open();
                SqlCommand n = conn.CreateCommand();
                n.CommandText = "copy_database_sp";
                n.CommandTimeout = 15000;
                n.CommandType = CommandType.StoredProcedure;
                n.Parameters.AddWithValue("@st", 9);
                SqlDataAdapter adp = new SqlDataAdapter(n);
                adp.Fill(cc);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "copy_database_sp", extention.setlenformsg(ee.Message), "1");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_numfact()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                conn.Close();
            }

            cmb_lists.DataSource = cc.Tables[0];
            cmb_lists.DisplayMember = "nam";
            cmb_lists.ValueMember = "id";

            cmb_group.DataSource = cc.Tables[1];
            cmb_group.DisplayMember = "msharh";
            cmb_group.ValueMember = "id";


            cmb_period.DataSource = cc.Tables[2];
            cmb_period.DisplayMember = "periodnam";
            cmb_period.ValueMember = "id";
            
            // Clearing all three selections means no list, group or period is chosen: refresh_dg
            // adds no list or group condition for -1, and uiButton2_Click refuses to transfer
            // until a period is picked.
            cmb_lists.SelectedIndex = -1;
            cmb_group.SelectedIndex = -1;
            cmb_period.SelectedIndex = -1;
        }

        private void delsanad_Leave(object sender, EventArgs e)
        {

        }

        private void tb_shsanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is turned into Tab so Enter steps to the next control.
            if (e.KeyChar == (char)13)
                SendKeys.Send("{Tab}");
        }

        private void tb_shsanad_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void delsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }

        private void delsanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void fill_dg(int st)
        {
            DataSet cc = new DataSet();

            int aa = 0;
            aa = cmb_filter.SelectedIndex;

            int _idmoin = Convert.ToInt32(cmb_group.SelectedValue);
            if (aa == -1)
            {
                aa = 0;
            }
            try
            {
                conn.Open();
                SqlCommand n = conn.CreateCommand();
                n.CommandText = "copy_database_sp";
                n.CommandTimeout = 1500000;
                n.CommandType = CommandType.StoredProcedure;
                n.Parameters.AddWithValue("@st", st);
                n.Parameters.AddWithValue("@idtmp", aa);
                n.Parameters.AddWithValue("@idmoin", _idmoin);
                n.Parameters.AddWithValue("@dat1", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text)));
                n.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat2.Text)));
                SqlDataAdapter adp = new SqlDataAdapter(n);
                cc.Clear();
                adp.Fill(cc);
                // While flag_dg is false, dg_sanadcopydata_CellValueChanged returns without
                // calling the database, so setting the DataSource does not push sel values back.
                flag_dg = false;
                dg_sanadcopydata.DataSource = cc.Tables[0];
                flag_dg = true;
              

            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "copy_database_sp", extention.setlenformsg(ee.Message), st.ToString());
                return;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg()", extention.setlenformsg(ee.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// Runs selector 6 and reads an integer result; the result, not an exception, decides which
        /// message the user sees. On a SqlException it shows the message, focuses the grid and
        /// returns without showing a result message.
        /// </summary>
        private void copy_database_group()
        {
            int vv = 0;

            try
            {
                conn.Open();
                SqlCommand n = conn.CreateCommand();
                n.CommandText = "copy_database_sp";
                n.CommandTimeout = 1500000;
                n.CommandType = CommandType.StoredProcedure;
                n.Parameters.AddWithValue("@st", 6);
                SqlParameter outPutParameter = n.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                outPutParameter.Direction = System.Data.ParameterDirection.Output;
                n.ExecuteNonQuery();

                vv = Convert.ToInt32(n.Parameters["@outvar"].Value);

                n.Dispose();
            }
            catch (SqlException ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message).ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_sanadcopydata.Focus();
                return;
            }
            catch (Exception ee)
            {
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,copy_database_group()", extention.setlenformsg(ee.Message), "");
                

                return;
            }
            finally
            {
                conn.Close();

            }
            // 0 is success (Asterisk icon). 1 and 55 each have their own message, and any other
            // nonzero value gets a general failure message, all with the Hand icon.
            if (vv != 0)
            {
                if (vv==1)
                {
                    MessageBox.Show("عملیات متوقف شد زیرا یکی از سند های انتخاب شده قبلا انتقال یافته است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (vv == 55)
                {
                    MessageBox.Show("عملیات متوقف شد در انتقال جداول تعریفی خطا رخ داده است ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

                else
                {
                    MessageBox.Show("عمليات انتقال ناموفق مانده", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
            }
            else
            {
                MessageBox.Show("عملیات با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }






        /// <summary>
        /// The typed text is normalised by main.machdate and written back only if main.isdatep
        /// accepts it. Otherwise the box keeps what was typed, and refresh_dg rejects it later.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            string sm = this.tb_dat.Text.Trim();
            sm = main.machdate(sm);

            if (main.isdatep(sm) == true)
            {
                this.tb_dat.Text = sm;
            }
        }

        /// <summary>
        /// SuppressKeyPress stops the Enter from also raising KeyPress. Focus then moves to
        /// tb_dat2, whose own Enter handler moves on to the view button.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.tb_dat2.Focus();
            }
         

           
        }

        private void dg_sanadcopydata_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
           

            if (this.dg_sanadcopydata.RowCount <= 0) return;
            
            if (flag_dg)
            {
                
                int sel;
                
                sel = Convert.ToInt32(this.dg_sanadcopydata.GetValue("sel"));
                int idtmp = Convert.ToInt32(this.dg_sanadcopydata.GetValue("id").ToString());
                SqlConnection conn2 = new SqlConnection(mainclass.ConString());

                try
                {
                    conn2.Open();
                    SqlCommand n = conn2.CreateCommand();
                    n.CommandType = CommandType.StoredProcedure;
                    n.CommandText = "copy_database_sp";
                    n.Parameters.AddWithValue("@st", 5);
                    n.Parameters.AddWithValue("@idtmp", idtmp);
                    n.Parameters.AddWithValue("@sel", sel);
                    
                    n.ExecuteNonQuery();
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp", "copy_database_sp", extention.setlenformsg(ee.Message), "5");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log("run_sp", "no_sp,dg_sanadcopydata_CellValueChanged()", extention.setlenformsg(ee.Message), "");
                }
                finally
                {
                    conn2.Close();
                }

                // Runs whether or not the update above succeeded, since both catch blocks fall
                // through to here.
                refresh_dg_kol();

            }
          

        }

        private void refresh_dg_kol()
        {
            int numfact = Convert.ToInt32(dg_sanadcopydata.GetRow().Cells["numfact"].Text.ToString());
            SqlConnection conn2 = new SqlConnection(mainclass.ConString());
            DataSet cs = new DataSet();
           
            using (conn2)
            {
                try
                {
                    conn2.Open();
                    SqlCommand n = conn2.CreateCommand();
                    n.CommandType = CommandType.StoredProcedure;
                    n.CommandText = "copy_database_sp";
                    n.Parameters.AddWithValue("@st", 11);
                    n.CommandTimeout = 15000;
                    n.Parameters.AddWithValue("@idtot", numfact);
                    n.Parameters.AddWithValue("@dat1", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text)));
                    n.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat2.Text)));
                   
                    SqlDataAdapter adp = new SqlDataAdapter(n);
                  
                    adp.Fill(cs);
                    
                    
                    
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp", "copy_database_sp", extention.setlenformsg(ee.Message), "8");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log("run_sp", "no_sp,dg_sanadcopydata_CellValueChanged()", extention.setlenformsg(ee.Message), "");

                }
                finally
                {
                    conn2.Close();
                }


            }

          dg_cs_mand_kala.DataSource = cs.Tables[0];
          dg_cs_kol.DataSource = cs.Tables[1];

          
                
          
        }
        
       

        /// <summary>
        /// Does nothing when the grid is empty. The chosen period id goes to
        /// run_sp.change_period_movazi before the transfer. copy_database_group reports its own
        /// outcome and returns nothing, so the grid refresh, select_numfact and the closing message
        /// run whatever that outcome was.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
         
            if (dg_sanadcopydata.RowCount > 0)
            {
                if (cmb_period.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام دوره مقصد را مشخص کنید", "صبا");
                    return;
                }
                int idp = Convert.ToInt32(cmb_period.SelectedValue.ToString());
                run_sp.change_period_movazi(idp);
                copy_database_group();
                refresh_dg();
                select_numfact();
                MessageBox.Show("انتقال اطلاعات انجام شد ");
            }
        }

        private void copydatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Runs on every move of the current row and costs a round trip each time. Selector 8 with
        /// the row's numfact returns two tables: table 0 is bound to grd_copydatabase_prc and table
        /// 1 to dg_gridsanad.
        /// </summary>
        private void dg_sanadcopydata_SelectionChanged(object sender, EventArgs e)
        {
            
            if (dg_sanadcopydata.RowCount == 0)
            {
                return;
            }
            DataSet prc = new DataSet();
            int numfact = Convert.ToInt32(dg_sanadcopydata.GetRow().Cells["numfact"].Text.ToString());
            SqlConnection conn2 = new SqlConnection(mainclass.ConString());
                try
                {
                    conn2.Open();
                    SqlCommand n = conn2.CreateCommand();
                    n.CommandType = CommandType.StoredProcedure;
                    n.CommandText = "copy_database_sp";
                    n.Parameters.AddWithValue("@st", 8);
                    n.Parameters.AddWithValue("@idtot", numfact);
                    
                    SqlDataAdapter adp = new SqlDataAdapter(n);

                    adp.Fill(prc);
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp", "copy_database_sp", extention.setlenformsg(ee.Message), "8");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log("run_sp", "no_sp,dg_sanadcopydata_CellValueChanged()", extention.setlenformsg(ee.Message), "");

                }
                finally
                {
                    conn2.Close();
                }
                grd_copydatabase_prc.DataSource = prc.Tables[0];
                dg_gridsanad.DataSource = prc.Tables[1];
            

        }

       

        /// <summary>
        /// Same normalisation as tb_dat_Leave, applied to the end date.
        /// </summary>
        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            string sm = this.tb_dat2.Text.Trim();
            sm = main.machdate(sm);

            if (main.isdatep(sm) == true)
            {
                this.tb_dat2.Text = sm;
            }
        }

        private void uiButton1_Leave(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// refresh_dg runs first so that refresh_dg_kol reads the current row of the newly bound
        /// grid.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            refresh_dg();
            refresh_dg_kol();
            
            
        }


        /// <summary>
        /// Both dates must pass main.isdatep; the first one that fails gets focus and nothing is
        /// queried. The query selects from dbo.sanad(), renaming idsanad to numfact and sumsanad to
        /// mab, because other handlers read the numfact, id and sel columns.
        /// </summary>
        private void refresh_dg()
        {
           
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
                tb_dat.Focus();
                return;
            }
            if (!main.isdatep(tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید");
                tb_dat2.Focus();
                return;
            }

            string sel = "SELECT  id, idsanad AS numfact, sel, LTRIM(RTRIM(sharh)) AS sharh,sumsanad as mab,dbo.pdate(dat) as dat " +
                         "FROM dbo.sanad() AS sanad_1   ";

            string filters = "";

            string dat1 = mainclass.ToMiladiDate(tb_dat.Text);
            string dat2 = mainclass.ToMiladiDate(tb_dat2.Text);
            DataSet cs;
            // Index 0, -1 and any other value outside 1–9 add no WHERE clause, so the date range
            // is ignored. Indexes 1 to 9 add the date range as text literals from
            // mainclass.ToMiladiDate plus a condition for that kind of document.
            switch (cmb_filter.SelectedIndex)
            {
                case 0://همه
                    filters =  "";
                    break;
                case 1://فاکتور
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc() where idtot<>1) and idsanad not in (select idsanad from tolidlist) ";
                    break;
                case 2://فاکتور فروش
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=1 and ag=0 and idtot<>1 )  and idsanad not in (select idsanad from tolidlist) ";
                    break;
                case 3://فاکتور خرید
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=2 and ag=0 and idtot<>1 )  and idsanad not in (select idsanad from tolidlist) ";
                    break;
                case 4://مرجوعی فروش
                    filters = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=2 and ag=1 and idtot<>1)  and idsanad not in (select idsanad from tolidlist) ";
                    break;
                case 5://مرجوعی خرید
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=1 and ag=1 and idtot<>1)  and idsanad not in (select idsanad from tolidlist) ";
                    break;
                case 6://چک هاي وصولي
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and (stut = 35) OR (dat >= @DAT1) AND (dat <= @DAT2) AND (stut >= 70) AND (stut <= 86) ";
                    break;
                case 7://اسناد بانک
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct numfact from fn_naghd() where idmoin in (select id from obdato where st_obdato=2)) ";
                    break;
                case 8://اسناد هزینه
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct numfact from fn_naghd() where idmoin in (select id from obdato where st_obdato=4)) ";
                    break;
                case 9://اسناد تولید
                    filters =  " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select idsanad from tolidlist) ";
                    break;
                default:
                    filters =  "";
                    break;
            }//switch (cmb_filter.SelectedIndex)

            // The list and group conditions start the clause with "where" when no filter text
            // exists yet, and otherwise are appended with "and". For example, filter 0 with list
            // id 7 gives " where idsanad in (... idlist=7) ", and choosing a group as well appends
            // " and idsanad in (... idmoin=...) ". The ids pass through Convert.ToInt64, so only
            // digits reach the SQL text.
            if (cmb_lists.SelectedIndex > -1)
            {
                string idlist = Convert.ToInt64(cmb_lists.SelectedValue).ToString();
                if (filters.Length == 0)
                {
                    filters = " where  idsanad in (select numfact from fn_naghd() where idtafseal in (select idcast from castchoice where idlist=" + idlist + ")) ";
                }
                else
                {
                    filters = filters + " and  idsanad in (select numfact from fn_naghd() where idtafseal in (select idcast from castchoice where idlist=" + idlist + ")) ";
                }
            }

            if (cmb_group.SelectedIndex > -1)
            {
                string idmoin = Convert.ToInt64(cmb_group.SelectedValue).ToString();
                if (filters.Length == 0)
                {
                    filters = " where  idsanad in (select numfact from fn_naghd() where idtafseal in (select id from tafseal where idmoin=" + idmoin + ")) ";
                }
                else
                {
                    filters = filters + " and  idsanad in (select numfact from fn_naghd() where idtafseal in (select id from tafseal where idmoin=" + idmoin + ")) ";
                }
            }

            // Converting idsanad to bigint sorts numerically, so 9 comes before 10 rather than
            // after it.
            filters += " ORDER BY CONVERT(bigint, idsanad)";
            sel += filters;

            // mainclass.selsql runs the built text, and its first table becomes the grid source.
            cs = mainclass.selsql(sel);
                       
            dg_sanadcopydata.DataSource = cs.Tables[0];
        }

        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the end date moves focus to the view button, ending the date entry chain.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.uiButton1.Focus();

            }

        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
        }

        private void cmb_lists_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dg_cs_kol_FormattingRow(object sender, RowLoadEventArgs e)
        {
            
        }

        private void cmb_lists_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_filter_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_period_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_lists_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_filter_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_period_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void copydatabase_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on every resize of the form.
            this.ResumeLayout();
        }
        
        /// <summary>
        /// components holds the designer-created components and is disposed only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region windows designer generated code
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_sanadcopydata_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(copydatabase));
            Janus.Windows.GridEX.GridEXLayout dg_gridsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grd_copydatabase_prc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_cs_mand_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_cs_kol_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_period = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_group = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.cmb_lists = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_dat2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_filter = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dg_sanadcopydata = new Janus.Windows.GridEX.GridEX();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dg_gridsanad = new Janus.Windows.GridEX.GridEX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grd_copydatabase_prc = new Janus.Windows.GridEX.GridEX();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dg_cs_mand_kala = new Janus.Windows.GridEX.GridEX();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dg_cs_kol = new Janus.Windows.GridEX.GridEX();
            this.bt_cancel = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadcopydata)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gridsanad)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_copydatabase_prc)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_mand_kala)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_kol)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(0, 7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(785, 495);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiGroupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(777, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "لیست اسناد";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.label6);
            this.uiGroupBox2.Controls.Add(this.cmb_period);
            this.uiGroupBox2.Controls.Add(this.cmb_group);
            this.uiGroupBox2.Controls.Add(this.label5);
            this.uiGroupBox2.Controls.Add(this.uiButton1);
            this.uiGroupBox2.Controls.Add(this.cmb_lists);
            this.uiGroupBox2.Controls.Add(this.label4);
            this.uiGroupBox2.Controls.Add(this.label1);
            this.uiGroupBox2.Controls.Add(this.tb_dat2);
            this.uiGroupBox2.Controls.Add(this.cmb_filter);
            this.uiGroupBox2.Controls.Add(this.label3);
            this.uiGroupBox2.Controls.Add(this.dg_sanadcopydata);
            this.uiGroupBox2.Controls.Add(this.tb_dat);
            this.uiGroupBox2.Controls.Add(this.label2);
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 6);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(771, 461);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "ثبت گروهی";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(281, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 212;
            this.label6.Text = "نام دوره:";
            // 
            // cmb_period
            // 
            this.cmb_period.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_period.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "همه";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "فاکتورها";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "فاکتورهای فروش";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "فاکتورهای خرید";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "مرجوعی فروش";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "مرجوعی خرید";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "اسناد چک";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "اسناد بانک";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "اسناد هزینه";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "اسناد تولید";
            this.cmb_period.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10});
            this.cmb_period.Location = new System.Drawing.Point(140, 42);
            this.cmb_period.Name = "cmb_period";
            this.cmb_period.Size = new System.Drawing.Size(134, 22);
            this.cmb_period.TabIndex = 211;
            this.cmb_period.Tag = "label1,se";
            this.cmb_period.Enter += new System.EventHandler(this.cmb_period_Enter);
            this.cmb_period.Leave += new System.EventHandler(this.cmb_period_Leave);
            // 
            // cmb_group
            // 
            this.cmb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_group.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_group.Location = new System.Drawing.Point(348, 48);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(135, 22);
            this.cmb_group.TabIndex = 209;
            this.cmb_group.Tag = "label4,se";
            this.cmb_group.Enter += new System.EventHandler(this.cmb_group_Enter);
            this.cmb_group.Leave += new System.EventHandler(this.cmb_group_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(489, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 14);
            this.label5.TabIndex = 210;
            this.label5.Text = "گروه حساب";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(6, 30);
            this.uiButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 40);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "sh";
            this.uiButton1.Text = "مشاهده";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Leave += new System.EventHandler(this.uiButton1_Leave);
            // 
            // cmb_lists
            // 
            this.cmb_lists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_lists.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_lists.Location = new System.Drawing.Point(347, 14);
            this.cmb_lists.Name = "cmb_lists";
            this.cmb_lists.Size = new System.Drawing.Size(135, 22);
            this.cmb_lists.TabIndex = 2;
            this.cmb_lists.Tag = "label4,se";
            this.cmb_lists.SelectedIndexChanged += new System.EventHandler(this.cmb_lists_SelectedIndexChanged);
            this.cmb_lists.Enter += new System.EventHandler(this.cmb_lists_Enter);
            this.cmb_lists.Leave += new System.EventHandler(this.cmb_lists_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(487, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 14);
            this.label4.TabIndex = 208;
            this.label4.Text = "نام لیست";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(281, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 207;
            this.label1.Text = "نوع سند";
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat2.Location = new System.Drawing.Point(565, 46);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(79, 22);
            this.tb_dat2.TabIndex = 1;
            this.tb_dat2.Tag = "label3,se";
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            // 
            // cmb_filter
            // 
            this.cmb_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_filter.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "همه";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "فاکتورها";
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "فاکتورهای فروش";
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "فاکتورهای خرید";
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            uiComboBoxItem15.Text = "مرجوعی فروش";
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            uiComboBoxItem16.Text = "مرجوعی خرید";
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            uiComboBoxItem17.Text = "اسناد چک";
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            uiComboBoxItem18.Text = "اسناد بانک";
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            uiComboBoxItem19.Text = "اسناد هزینه";
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            uiComboBoxItem20.Text = "اسناد تولید";
            this.cmb_filter.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13,
            uiComboBoxItem14,
            uiComboBoxItem15,
            uiComboBoxItem16,
            uiComboBoxItem17,
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20});
            this.cmb_filter.Location = new System.Drawing.Point(140, 14);
            this.cmb_filter.Name = "cmb_filter";
            this.cmb_filter.Size = new System.Drawing.Size(134, 22);
            this.cmb_filter.TabIndex = 4;
            this.cmb_filter.Tag = "label1,se";
            this.cmb_filter.Enter += new System.EventHandler(this.cmb_filter_Enter);
            this.cmb_filter.Leave += new System.EventHandler(this.cmb_filter_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(650, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 206;
            this.label3.Text = "تا تاریخ";
            // 
            // dg_sanadcopydata
            // 
            this.dg_sanadcopydata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadcopydata.AutoEdit = true;
            dg_sanadcopydata_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadcopydata_DesignTimeLayout.LayoutString");
            this.dg_sanadcopydata.DesignTimeLayout = dg_sanadcopydata_DesignTimeLayout;
            this.dg_sanadcopydata.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadcopydata.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadcopydata.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadcopydata.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanadcopydata.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadcopydata.GroupByBoxVisible = false;
            this.dg_sanadcopydata.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sanadcopydata.Location = new System.Drawing.Point(5, 85);
            this.dg_sanadcopydata.Name = "dg_sanadcopydata";
            this.dg_sanadcopydata.RecordNavigator = true;
            this.dg_sanadcopydata.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadcopydata.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadcopydata.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadcopydata.Size = new System.Drawing.Size(760, 376);
            this.dg_sanadcopydata.TabIndex = 4;
            this.dg_sanadcopydata.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sanadcopydata.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadcopydata.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sanadcopydata_CellValueChanged);
            this.dg_sanadcopydata.SelectionChanged += new System.EventHandler(this.dg_sanadcopydata_SelectionChanged);
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat.Location = new System.Drawing.Point(566, 17);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(78, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label2,se";
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(650, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 14);
            this.label2.TabIndex = 203;
            this.label2.Text = "لیست اسناد از تاریخ";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dg_gridsanad);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(777, 468);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "سند";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dg_gridsanad
            // 
            this.dg_gridsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_gridsanad.AutoEdit = true;
            dg_gridsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_gridsanad_DesignTimeLayout.LayoutString");
            this.dg_gridsanad.DesignTimeLayout = dg_gridsanad_DesignTimeLayout;
            this.dg_gridsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_gridsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_gridsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_gridsanad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_gridsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_gridsanad.GroupByBoxVisible = false;
            this.dg_gridsanad.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_gridsanad.Location = new System.Drawing.Point(11, 6);
            this.dg_gridsanad.Name = "dg_gridsanad";
            this.dg_gridsanad.RecordNavigator = true;
            this.dg_gridsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_gridsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_gridsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_gridsanad.Size = new System.Drawing.Size(760, 459);
            this.dg_gridsanad.TabIndex = 5;
            this.dg_gridsanad.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_gridsanad.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_gridsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grd_copydatabase_prc);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(777, 468);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "فاکتور";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grd_copydatabase_prc
            // 
            this.grd_copydatabase_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_copydatabase_prc.AutoEdit = true;
            grd_copydatabase_prc_DesignTimeLayout.LayoutString = resources.GetString("grd_copydatabase_prc_DesignTimeLayout.LayoutString");
            this.grd_copydatabase_prc.DesignTimeLayout = grd_copydatabase_prc_DesignTimeLayout;
            this.grd_copydatabase_prc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.grd_copydatabase_prc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grd_copydatabase_prc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grd_copydatabase_prc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd_copydatabase_prc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grd_copydatabase_prc.GroupByBoxVisible = false;
            this.grd_copydatabase_prc.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grd_copydatabase_prc.Location = new System.Drawing.Point(3, 3);
            this.grd_copydatabase_prc.Name = "grd_copydatabase_prc";
            this.grd_copydatabase_prc.RecordNavigator = true;
            this.grd_copydatabase_prc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.grd_copydatabase_prc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grd_copydatabase_prc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.grd_copydatabase_prc.Size = new System.Drawing.Size(771, 462);
            this.grd_copydatabase_prc.TabIndex = 6;
            this.grd_copydatabase_prc.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grd_copydatabase_prc.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grd_copydatabase_prc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dg_cs_mand_kala);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(777, 468);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "مانده کالا";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dg_cs_mand_kala
            // 
            this.dg_cs_mand_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_cs_mand_kala.AutoEdit = true;
            dg_cs_mand_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_cs_mand_kala_DesignTimeLayout.LayoutString");
            this.dg_cs_mand_kala.DesignTimeLayout = dg_cs_mand_kala_DesignTimeLayout;
            this.dg_cs_mand_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_mand_kala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_mand_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_cs_mand_kala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_cs_mand_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_cs_mand_kala.GroupByBoxVisible = false;
            this.dg_cs_mand_kala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_cs_mand_kala.Location = new System.Drawing.Point(3, 3);
            this.dg_cs_mand_kala.Name = "dg_cs_mand_kala";
            this.dg_cs_mand_kala.RecordNavigator = true;
            this.dg_cs_mand_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_mand_kala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_mand_kala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_cs_mand_kala.Size = new System.Drawing.Size(771, 459);
            this.dg_cs_mand_kala.TabIndex = 7;
            this.dg_cs_mand_kala.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_cs_mand_kala.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_cs_mand_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dg_cs_kol);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(777, 468);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "خلاصه کل";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dg_cs_kol
            // 
            this.dg_cs_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_cs_kol.AutoEdit = true;
            dg_cs_kol_DesignTimeLayout.LayoutString = resources.GetString("dg_cs_kol_DesignTimeLayout.LayoutString");
            this.dg_cs_kol.DesignTimeLayout = dg_cs_kol_DesignTimeLayout;
            this.dg_cs_kol.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_kol.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_kol.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_cs_kol.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_cs_kol.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_cs_kol.GroupByBoxVisible = false;
            this.dg_cs_kol.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_cs_kol.Location = new System.Drawing.Point(8, 13);
            this.dg_cs_kol.Name = "dg_cs_kol";
            this.dg_cs_kol.RecordNavigator = true;
            this.dg_cs_kol.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_kol.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_kol.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_cs_kol.Size = new System.Drawing.Size(760, 452);
            this.dg_cs_kol.TabIndex = 6;
            this.dg_cs_kol.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_cs_kol.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_cs_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_cs_kol.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_cs_kol_FormattingRow);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_cancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_cancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_cancel.Location = new System.Drawing.Point(713, 509);
            this.bt_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_cancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_cancel.ShowFocusRectangle = false;
            this.bt_cancel.Size = new System.Drawing.Size(60, 60);
            this.bt_cancel.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_cancel.TabIndex = 0;
            this.bt_cancel.Tag = "ex";
            this.bt_cancel.Text = "خروج";
            this.bt_cancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new System.EventHandler(this.bt_cancel_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.bt_cancel_Leave);
            this.bt_cancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_cancel_PreviewKeyDown);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(619, 509);
            this.uiButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(94, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "tr";
            this.uiButton2.Text = "انتقال اطلاعات";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // copydatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.uiButton2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "copydatabase";
            this.Text = "انتقال اطلاعات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.copydatabase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.delsanad_FormClosed);
            this.Load += new System.EventHandler(this.delsanad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delsanad_KeyDown);
            this.Leave += new System.EventHandler(this.delsanad_Leave);
            this.Resize += new System.EventHandler(this.copydatabase_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadcopydata)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_gridsanad)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_copydatabase_prc)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_mand_kala)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_kol)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton bt_cancel;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The main list; the code reads its sel, id and numfact columns by name, so the layout
        /// must keep them.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_sanadcopydata;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat2;
        private Label label3;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIComboBox cmb_lists;
        private Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_filter;
        private Label label4;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Janus.Windows.GridEX.GridEX grd_copydatabase_prc;
        private Janus.Windows.GridEX.GridEX dg_gridsanad;
        private TabPage tabPage4;
        private Janus.Windows.GridEX.GridEX dg_cs_mand_kala;
        private TabPage tabPage5;
        private Janus.Windows.GridEX.GridEX dg_cs_kol;
        private Janus.Windows.EditControls.UIComboBox cmb_group;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Its SelectedValue is the destination period id that uiButton2_Click requires before a
        /// transfer.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_period;       
        #endregion
    }
}
