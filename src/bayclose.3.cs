/*
 * Fills and drives a settlement form for one customer's purchase, taking the customer id from the
 * owning bay form. On Shown it calls the bayclose_sp stored procedure in several modes (st 3, 10
 * and 11) and loads totals, item discounts, previous balance, payment fields and the level and
 * visitor combos. When bay.idnaghd_bay is nonzero it also loads an existing record from fn_naghd
 * and its payment rows into the same controls. Every discount or payment edit feeds one chain: the
 * discount-percent handler calls calc_avma (st 12), then calc_t26, which calls calc_mandfinal, so
 * each change flows down to the final remaining amount. The calls share the form's conn and its st
 * field, and st is set just before each call that reads it.
 */
using Microsoft.SqlServer.Management.Smo;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Viewer;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    #region bayclose



    public partial class bayclose : orginal1
    {
        /// <summary>
        /// Binds cmb_l5 and cmb_l6 to the level5 and level6 rows whose stut is 0, sorted by
        /// levelnam, showing levelnam and storing id. Callers can later set SelectedValue to an id,
        /// as bayclose_Shown does with firstrec and lastrec.
        /// </summary>
        private void fill_levels()
        {
            DataSet ds_level5 = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            DataSet ds_level6 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");


            // DisplayMember and ValueMember are set before DataSource, so the combo binds once
            // with the right columns.
            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = ds_level5.Tables[0];


            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = ds_level6.Tables[0];

            ds_level5.Dispose();
            ds_level6.Dispose();

        }
        /// <summary>
        /// Binds mcb_visitor to the first table returned by run_sp.bayclose_visitor(9), showing nam
        /// and storing id; bayclose_Shown clears the selection right after calling this.
        /// </summary>
        private void visitor_select()
        {
            DataSet ds = new DataSet();    
            ds.Clear();
            ds = run_sp.bayclose_visitor(9);
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }
        /// <summary>
        /// Builds the whole form on first display. It loads st 3 totals, then optional remembered
        /// selections (st 10), then, in edit mode, the stored record and its payments (st 11 plus
        /// lookups). It ends by recomputing totals and setting focus. tmpb stays false unless edit
        /// mode finds that the purchase sum changed while a percent discount exists; a warning is
        /// shown only after all fields are filled.
        /// </summary>
        private void bayclose_Shown(object sender, EventArgs e)
        {

            
            
            tb_date.Text = mainclass.ShamsiDateNow();
            bool tmpb = false;

            // A nonzero id puts the form in edit mode: the previous-balance and running-total
            // fields and their labels are hidden, and the edit block further down runs.
            idna_edit = bay.idnaghd_bay;
            
            if (this.idna_edit != 0)
            {
                ntb_mandeghabl.Visible = false;
                ntb_jamemande.Visible = false;
                label7.Visible =  false;
                label6.Visible = false;
            }
            
            DataSet ds = new DataSet();
            // Mode 3 returns at least eight result tables, read below by index: 0 total purchase,
            // 1 previous balance, 2 a balance label, 3 item discount, 5 and 6 the tb_av_ma
            // settings and sum, 7 monid.
            st = 3;
           
            // The customer id comes from the owning bay form's tb_sh; non-numeric text throws
            // here, before any query runs.
            int int_cast = Convert.ToInt32(bay.tb_sh.Text);

            tb_sh.Text = int_cast.ToString();

            tb_nam.Text = mainclass.DLookup("nam", "tafseal", "id=" + int_cast.ToString());
            SqlCommand cmd1;
            SqlDataAdapter da1;
            try
            {
                // If the call fails, the error is shown or logged and ds is left without tables,
                // so the ds.Tables[0] reads below would then throw.
                conn.Open();
                cmd1 = conn.CreateCommand();
                cmd1.CommandText = "bayclose_sp";
                cmd1.CommandTimeout = 15000;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@st", st);
                cmd1.Parameters.AddWithValue("@idcast", int_cast);
                cmd1.Parameters.AddWithValue("@iduser", rpti.curuserid());
                da1 = new SqlDataAdapter(cmd1);
                da1.Fill(ds);
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", e1.Message.setlenformsg(), "3");
            }
            catch (Exception e2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bayclose_Shown()", e2.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            

            // An empty result gives a total of 0; otherwise Nz turns a null first cell into "0"
            // before conversion.
            if (ds.Tables[0].Rows.Count==0) ntb_jamekolkharid.Value = 0; else ntb_jamekolkharid.Value = Convert.ToDecimal((mainclass.Nz(ds.Tables[0].Rows[0][0].ToString(), "0")));

            // Adding 0.7 before Floor rounds up only when the fractional part is 0.3 or more:
            // 100.3 gives Floor(101.0) = 101, while 100.2 gives Floor(100.9) = 100.
            ntb_jamekolkharid.Value = Math.Floor(Convert.ToDecimal(ntb_jamekolkharid.Value) + Convert.ToDecimal(0.7));
            
            if (ds.Tables[1].Rows.Count==0) {
               
                ntb_mandeghabl.Text = "0";
                
            }else {
             
              ntb_mandeghabl.Text = Convert.ToString(ds.Tables[1].Rows[0][0]);
              
            }


            // The previous balance is made negative when the trimmed label in table 2 is six
            // characters long. The fallback literal used for an empty table also has six
            // characters, so an empty table flips the sign too. The flip reads .Value right after
            // .Text was set, so it depends on the control parsing that text.
            string str_trans;

            if (ds.Tables[2].Rows.Count==0){
                str_trans = "بدهكار";
            }else {

                str_trans = Convert.ToString(ds.Tables[2].Rows[0][0]);
            }

            if (str_trans.Trim().Length==6) {

              ntb_mandeghabl.Text = Convert.ToString(Convert.ToDecimal(ntb_mandeghabl.Value) * -1);

            }



            // With no item-discount row the box is blanked, and Nz on the next line then turns it
            // into 0.
            if (ds.Tables[3].Rows.Count==0){
                ntb_takhfifkala.Text = "";
            }else {
               ntb_takhfifkala.Value = Convert.ToDecimal(ds.Tables[3].Rows[0][0]);
            }

                // Adds 0.5 then floors, rounding half up: 12.5 becomes 13 and 12.4 becomes 12.
                ntb_takhfifkala.Value = Convert.ToDecimal(Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_takhfifkala.Value.ToString(), "0")) + Convert.ToDecimal(0.5)));


                // Totals are computed before the lookups load; they are computed again near the
                // end, after edit mode may have changed discounts and payments.
                calc_t26();
                sandogh_bank_anbar_select();
                refresh_dg_chk();

                fill_levels();
                // SelectedIndex -1 clears the first row that binding selects, so no level is
                // chosen unless memory or edit mode sets one.
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;

                visitor_select();
                mcb_visitor.SelectedIndex = -1;


                

                rpti.userset();

                // tb_av_ma2 keeps the same starting value as tb_av_ma; calc_avma compares the two
                // to tell whether the user has typed over tb_av_ma.
                if (ds.Tables[6].Rows.Count > 0) 
                {
                    tb_av_ma.Value = Convert.ToDecimal(ds.Tables[6].Rows[0]["sum_avma"]);
                    tb_av_ma2.Value = Convert.ToDecimal(ds.Tables[6].Rows[0]["sum_avma"]);
                }
                else 
                {
                    tb_av_ma.Text = "0";
                    tb_av_ma2.Text = "0";
                }

                // An empty table 5 locks tb_av_ma at 0. Otherwise the box becomes editable only
                // when globalvarable.use_av_ma is false, after rpti.userset() has run.
                if (ds.Tables[5].Rows.Count == 0) 
                {
                    tb_av_ma.Enabled = false; 
                    tb_av_ma.ReadOnly = true;
                    tb_av_ma.Text = "0"; 
                    tb_av_ma2.Text = "0";
                }
                else
                {


                    rpti.userset();
                    if (globalvarable.use_av_ma == false)
                    {
                        tb_av_ma.Enabled = true;
                        tb_av_ma.ReadOnly = false;
                    }
                
                
                }






                // Table 7 is read at row 0 without a row count check. A monid above 0 enables the
                // currency-price box and shows that unit's name from monunit; 0, a negative or a
                // non-integer value leaves no unit name.
                string arz_id = ds.Tables[7].Rows[0]["monid"].ToString();

               if (mainclass.isint(arz_id)==true) 
               {
                   if (Convert.ToInt32(arz_id) > 0) 
                   {
                       tb_price_arz.Enabled = true;

                     tb_arz_type.Text = mainclass.DLookup("nam", "monunit", "id=" + arz_id);
                   
                   }
                   else
                   {
                       tb_price_arz.Enabled = false;
                   }
               }


               // The value from select_monprice goes through string and int, so 0 leaves the box
               // unchecked and any other integer checks it.
               chb_darai.Checked =Convert.ToBoolean(Convert.ToInt32(Convert.ToString(run_sp.select_monprice(Convert.ToInt32(bay.tb_sh.Text)))));
             




               //////////////select last value in memory
                rpti.userset();
                // When memory_levels is on, mode 10 returns the last visitor, firstrec and lastrec
                // saved for this customer. Each one is applied only if it is above 0 and its combo
                // has items.
                if (globalvarable.memory_levels==true)
                {
                
                   DataSet ds_last=new DataSet();

                  try
                   {

                       // Mode 10 gets no @iduser parameter, unlike mode 3.
                       this.st = 10;
                       
                       conn.Open();

                       cmd1 = conn.CreateCommand();
                       cmd1.CommandType = CommandType.StoredProcedure;
                       cmd1.CommandText = "bayclose_sp";
                       cmd1.Parameters.AddWithValue("@st", st);
                       cmd1.Parameters.AddWithValue("@idcast", Convert.ToInt32(bay.tb_sh.Text));
                       da1 = new SqlDataAdapter(cmd1);
                       ds_last.Clear();
                       da1.Fill(ds_last);
                   }
                   catch (SqlException e1)
                   {
                       MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                       run_sp.set_exception_log(this.Name, "bayclose_sp", e1.Message.setlenformsg(), "10");

                   }
                   catch (Exception e2)
                   {
                       run_sp.set_exception_log(this.Name, "no_sp,bayclose_Shown()", e2.Message.setlenformsg(), "");
                   }
                   finally
                   {
                       conn.Close();
                   }




                   if (ds_last.Tables[0].Rows.Count > 0)
                   {
                       if (Convert.ToInt32(ds_last.Tables[0].Rows[0]["idvisitor"]) > 0) {
                           if (mcb_visitor.Items.Count > 0) mcb_visitor.SelectedValue = Convert.ToInt32(ds_last.Tables[0].Rows[0]["idvisitor"]);
                       }

                       if (Convert.ToInt32(ds_last.Tables[0].Rows[0]["lastrec"]) > 0) {
                           if (cmb_l6.Items.Count > 0) cmb_l6.SelectedValue = Convert.ToInt32(ds_last.Tables[0].Rows[0]["lastrec"]);
                       }
                       if (Convert.ToInt32(ds_last.Tables[0].Rows[0]["firstrec"]) > 0) {
                           if (cmb_l5.Items.Count > 0) cmb_l5.SelectedValue = Convert.ToInt32(ds_last.Tables[0].Rows[0]["firstrec"]);
                       }


                   }
                   


                }



                // Index 1 is chosen as the default cheque type; the combo is also locked when no
                // tafseal row has ctrl2 = 1.
                if (cmb_chktype.Items.Count > 0)
                {
                    cmb_chktype.SelectedIndex = 1;
                }

                DataSet ds_chk = mainclass.selsql("select count(id) as c from tafseal where ctrl2=1");

                if (ds_chk.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds_chk.Tables[0].Rows[0]["c"]) == 0)
                    {
                        if (cmb_chktype.Items.Count > 0) cmb_chktype.SelectedIndex = 1;
                        cmb_chktype.Enabled = false;
                    }
                }


                ds_chk.Dispose();



                // Edit-mode load. It takes one fn_naghd row by id, where bas, bed and monprice are
                // cast in SQL. Rows[0] is read without a count check, so a missing id throws here.
                if (bay.idnaghd_bay != 0)
                {
                    long id1 = bay.idnaghd_bay;




                    ds_naghd_bay = mainclass.selsql("SELECT id, numfact, idsanad,convert(bigint,bas) as bas,convert(bigint,bed) as bed, dat, stut, sharh, sstut, yad, idcast, idcuruser, curusernam, lastrec, idchk,idpc, firstrec, idkol, idmoin, idtafseal, item,radifid, takh, mand, tsh, idsaz, idbank, salbon, sarmaya, pay, nowdate, edit, date_edit, iduser_edit,idvisitor,convert(float,isnull(monprice,0)) as monprice,price_arz FROM  dbo.fn_naghd() fn_naghd where id=" + id1.ToString());


                    numfact_ebay = ds_naghd_bay.Tables[0].Rows[0]["numfact"].ToString();

                    // Replaces today's date, set at the start of this method, with the stored date
                    // converted by mainclass.ToShamsiDate.
                    tb_date.Text = mainclass.ToShamsiDate(Convert.ToDateTime(ds_naghd_bay.Tables[0].Rows[0]["dat"]));

                    tb_price_arz.Text = ds_naghd_bay.Tables[0].Rows[0]["price_arz"].ToString();


                    // The stored currency price is reformatted by mainclass.num_format after being
                    // written as raw text.
                    tb_price_arz.Text = mainclass.num_format(tb_price_arz.Text);

                    // idkol of the stored row is used as the customer id for the bayclose_sel call
                    // below.
                    int int_idcust = Convert.ToInt32(ds_naghd_bay.Tables[0].Rows[0]["idkol"].ToString());

                    // get_extra_factor1 is given the record's numfact before get_data() is called,
                    // so it loads extras for this record.
                    this.get_extra_factor1.nf = Convert.ToInt32(numfact_ebay);

                    this.get_extra_factor1.get_data();


                    // The reference number comes from dbo.sanad() for the same numfact; isnull in
                    // SQL turns a missing ref into 0, and a missing row also shows 0.
                    DataSet ds_ref = mainclass.selsql("SELECT isnull(ref,0) as refr FROM  dbo.sanad() where idsanad=" + numfact_ebay.ToString());

              
                    if (ds_ref.Tables[0].Rows.Count!=0){
                        ntb_ref.Text=ds_ref.Tables[0].Rows[0]["refr"].ToString();
                    }else {
                        ntb_ref.Text = "0" ;
                    }

                    ds_ref.Dispose();



                    // Stored firstrec, lastrec and idvisitor replace any values chosen from memory
                    // above; a null becomes 0.
                    if (cmb_l5.Items.Count > 0)
                    {
                        cmb_l5.SelectedValue = Convert.ToInt32(mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["firstrec"].ToString(), "0"));
                    }



                    if (cmb_l6.Items.Count > 0)
                    {
                        cmb_l6.SelectedValue = Convert.ToInt32(mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["lastrec"].ToString(), "0"));
                    }


                    if (mcb_visitor.Items.Count > 0)
                    {
                        mcb_visitor.SelectedValue = Convert.ToInt32(mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["idvisitor"].ToString(), "0"));
                    }


                    // A stored monprice of 0 unchecks the box and any other whole value checks it.
                    chb_darai.Checked = Convert.ToBoolean(Convert.ToInt32(mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["monprice"].ToString(), "0")));


                    // salbon, the stored day count, fills the repayment-days box; null becomes 0.
                    tb_daybazpardakht.Value = Convert.ToDecimal(mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["salbon"].ToString(), "0"));






                   



                    SqlConnection conn1 = new SqlConnection(mainclass.ConString());
                    DataSet ds_takh = new DataSet();


                    decimal sumf = 0;
                    decimal sumt_kala = 0;
                    decimal sumfold = 0;

                    try
                    {
                        conn1.Open();

                        cmd1 = conn.CreateCommand();
                        cmd1.CommandText = "bayclose_sp";
                        cmd1.CommandTimeout = 15000;
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.AddWithValue("@st", 11);
                        cmd1.Parameters.AddWithValue("@idcast", int_cast);

                        da1 = new SqlDataAdapter(cmd1);
                        ds_takh.Clear();
                        da1.Fill(ds_takh);
                    }
                    catch (SqlException e1)
                    {
                        MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "bayclose_sp", e1.Message.setlenformsg(), "11");

                    }
                    catch (Exception e2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,bayclose_Shown()", e2.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        conn1.Close();
                    }




                    // Mode 11 tables, read by index: 0 item discount sum, 1 current purchase sum,
                    // 2 stored percent, 3 the sum recorded earlier. Each missing row leaves its
                    // value at 0 or leaves ntb_darsad as it was.
                    if (ds_takh.Tables[0].Rows.Count != 0)
                    {
                        sumt_kala = Convert.ToDecimal(mainclass.Nz(ds_takh.Tables[0].Rows[0]["sumt_kala"].ToString(), "0"));
                    }
                    if (ds_takh.Tables[1].Rows.Count != 0)
                    {
                        sumf = Convert.ToDecimal(mainclass.Nz(ds_takh.Tables[1].Rows[0]["sumf"].ToString(), "0"));
                    }

                    if (ds_takh.Tables[2].Rows.Count != 0)
                    {
                        ntb_darsad.Text = mainclass.Nz(ds_takh.Tables[2].Rows[0]["takh1"].ToString(), "0");
                    }

                    if (ds_takh.Tables[3].Rows.Count != 0)
                    {
                        sumfold = Convert.ToDecimal(mainclass.Nz(ds_takh.Tables[3].Rows[0]["sumfold"].ToString(), "0"));
                    }



                    // A warning is raised only when the purchase sum differs from the recorded one
                    // and a nonzero percent was stored, because the percent amount was worked out
                    // on the old sum.
                    if (sumf != sumfold && Convert.ToDecimal(mainclass.Nz(ntb_darsad.Text.ToString(), "0")) != 0)
                    { tmpb = true; }




                    decimal sumitakhfif2 = 0;

                    // The stored total discount takh is split: the percent part is worked out on
                    // the current sum, and the rest goes to the rial box. Example: takh 250,
                    // percent 10, sumf 1000, sumt_kala 50 gives a percent part of 100 and a rial
                    // part of 250 - 100 - 50 = 100.
                    sumitakhfif2 = Convert.ToDecimal((Convert.ToDecimal(mainclass.Nz(ntb_darsad.Text.ToString(), "0")) / 100 * sumf));
                    ntb_takhfiferiali.Value = Convert.ToDecimal(Convert.ToDecimal(mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["takh"].ToString(), "0")) - sumitakhfif2 - sumt_kala);
                    ntb_mablaghtakhfif.Value = Convert.ToDecimal(Math.Floor(Convert.ToDecimal(mainclass.Nz(sumitakhfif2.ToString(), "0")) + Convert.ToDecimal(0.5)));


                

                    // Percent is reset to 0 so that leaving the box later does not add the same
                    // discount again.
                    ntb_darsad.Text = "0";
                    calc_t26();


                    ds_takh.Dispose();
              




                    tb_shfactor.Text = mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["idsaz"].ToString(), "0");
                    tb_yad.Text = mainclass.Nz(ds_naghd_bay.Tables[0].Rows[0]["yad"].ToString(), "");

                    DataSet ds_sel;

                    ds_sel = run_sp.bayclose_sel(5, numfact_ebay, 86, int_idcust);

                    





                    DataSet ds_sel1;



                    // Mode 5 with arguments 4 and 2 returns the cash payment row. Its bas becomes
                    // the cash amount, and its idtafseal selects the cash box when nonzero.
                    ds_sel1 = run_sp.bayclose_sel(5, numfact_ebay, 4, 2);


                    if (ds_sel1.Tables[0].Rows.Count > 0)
                    {
                        tb_pardakht_naghdi.Text = mainclass.Nz(ds_sel1.Tables[0].Rows[0]["bas"].ToString(), "0");



                        string mhm = "-1";
                        // The card account and card amount come from fn_naghd rows with stut 188
                        // and this numfact. A non-integer account id clears the card combo, and a
                        // non-numeric amount leaves the card box unchanged.
                        mhm = mainclass.DLookup("idtafseal", "fn_naghd()", "stut=188 and numfact=" + numfact_ebay);

                        if (mainclass.isint(mhm))
                        { cmb_kart.SelectedValue = Convert.ToInt32(mhm); }
                        else { cmb_kart.SelectedValue = -1; }





                        mhm = "0";
                        mhm = mainclass.DLookup("bas", "fn_naghd()", "stut=188 and numfact=" + numfact_ebay);

                        if (mainclass.IsNumeric(mhm, "", 0, 0))
                        {
                            tb_pardakht_kart.Value = Convert.ToDecimal(mhm);
                        }







                        if (Convert.ToInt32(mainclass.Nz(ds_sel1.Tables[0].Rows[0]["idtafseal"].ToString(), "0")) != 0)
                        {
                            if (cmb_sandogh_pnaghdi.Items.Count > 0) cmb_sandogh_pnaghdi.SelectedValue = Convert.ToInt32(mainclass.Nz(ds_sel1.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                        }


                    
                    
                    }
                    else {
                        tb_pardakht_naghdi.Text = "0";
                    }


                    // When tb_av_ma is editable, it shows the stored sum of stut 83 rows. If no
                    // row comes back it falls back to the tb_av_ma2 value parsed above; a null sum
                    // becomes 0.
                    if (tb_av_ma.Enabled == true) {
                        decimal test1 = System.Convert.ToDecimal(tb_av_ma2.Text);
                        DataSet ds_test2;
                        
                        ds_test2 = mainclass.selsql("select sum(bas) as c from fn_naghd() where stut=83 and numfact=" + numfact_ebay.ToString());
                        
                        if (ds_test2.Tables[0].Rows.Count > 0)
                        {
                            test1 = System.Convert.ToDecimal(mainclass.Nz(ds_test2.Tables[0].Rows[0]["c"].ToString(), "0"));

                            tb_av_ma.Text = test1.ToString();                        
                        }
                        else {
                            tb_av_ma.Text = test1.ToString();                        
                        }

                    }
                

                    // Copies the values just loaded into the *_first fields: date, discounts,
                    // tb_av_ma, cash, card and days. hazinehaml_first and hazinehaml2_first are
                    // set to 0.
                    dat_first=tb_date.Text ;
                    takhfif_first=Convert.ToDecimal( mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(),"0"));
                    takh_rial_first=Convert.ToDecimal( mainclass.Nz(ntb_takhfiferiali.Value.ToString(),"0"));
                    hazinehaml_first=0;
                    hazinehaml2_first=0;

                    av_ma_first=Convert.ToDecimal( mainclass.Nz(tb_av_ma.Value.ToString(),"0"));
                    pnaghd_first=Convert.ToDecimal( mainclass.Nz(tb_pardakht_naghdi.Value.ToString(),"0"));
                    pkart_first=Convert.ToDecimal( mainclass.Nz(tb_pardakht_kart.Value.ToString(),"0"));
                    day_first=Convert.ToInt32( mainclass.Nz(tb_daybazpardakht.Value.ToString(),"0"));

                    // sandogh_haml is set to "0" and then mapped to "", so it always ends up empty
                    // here.
                    sandogh_haml = "0";
                    if (sandogh_haml == "0")
                    { sandogh_haml = ""; }

                    // The cash box name is taken from the combo text, and "0" is stored as "".
                    sandogh_pnaghdi = mainclass.Nz(cmb_sandogh_pnaghdi.Text, "");

                    if (sandogh_pnaghdi == "0")
                    { sandogh_pnaghdi = ""; }


                    sandogh_haml_value = 0;
                    sandogh_pnaghdi_value = 0;




                    // Relabels the save button for edit mode; F2 also triggers it through
                    // bayclose_KeyDown.
                    bt_sabt.Text = "ذخیره F2";



                    ds_sel.Dispose();
                    ds_sel1.Dispose();

                }

            // Final total pass, run in both modes, so the remaining amounts reflect edit-mode
            // discounts and payments.
            calc_t26();
            
            

            if (tmpb)
            {
                MessageBox.Show("جمع خرید کالا تغییر کرده است ، لطفا درصد تخفیف فاکتور را دوباره بررسی کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
            tb_date.SelectAll();
            // The date box stays selected but is disabled unless globalvarable.change_sdate allows
            // changing it.
            if (!globalvarable.change_sdate)
            { tb_date.Enabled = false; }

            // Picks the first cash box when neither edit mode nor binding left one selected.
            if (this.cmb_sandogh_pnaghdi.SelectedIndex == -1 && cmb_sandogh_pnaghdi.Items.Count > 0)
            {
                cmb_sandogh_pnaghdi.SelectedIndex = 0; 
            }

            // When globalvarable.vers is 6, repayment days are forced to 0 and locked.
            if (globalvarable.vers == 6)
            {
                tb_daybazpardakht.Text = "0";
                tb_daybazpardakht.Enabled = false;
            }








            this.refresh_bay_haz();




            // Focus starts on the percent box, since leaving it applies the percent discount.
            ntb_darsad.Focus();





        }

        



        

        

        /// <summary>
        /// Validates the percent and then adds it once as an amount. Empty becomes 0. Non-numeric
        /// text, more than 100, or text with a minus sign shows an error, returns focus to the box
        /// and stops. The amount is worked out on what remains after earlier discounts, so repeated
        /// entries build up: with total 1000, item discount 100 and two entries of 10, the first
        /// adds 90 on 900 and the second adds 81 on 810, giving 171.
        /// </summary>
        private void ntb_darsad_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);

            // Blank input is treated as 0, which passes the checks and adds nothing.
            if (string.IsNullOrEmpty(ntb_darsad.Text.Trim())) ntb_darsad.Text = "0";

            if (!mainclass.IsNumeric(ntb_darsad.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                ntb_darsad.Focus();
                ntb_darsad.SelectAll();
                return;
            }


            // The over-100 check runs before the minus check, and both return before any amount is
            // changed.
            if (Convert.ToDecimal(ntb_darsad.Text) > 100)
            {


                MessageBox.Show(" درصد تخفیف نمی تواند از 100 بزرگتر باشد ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                ntb_darsad.Focus();
                ntb_darsad.SelectAll();

                return;

            }




            try
            {
                if (ntb_darsad.Text.Trim().Contains("-"))
                {
                    MessageBox.Show("درصد تخفیف نمی تواند منفی باشد، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    ntb_darsad.Focus();
                    ntb_darsad.SelectAll();
                    return;
                }
            }
            catch { }



            decimal sumitakhfif2;
            decimal sumhaml2;


            // Base = total purchase - item discount - existing discount amount; the rial discount
            // is not subtracted here.
            sumhaml2 = Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(ntb_takhfifkala.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0"));

            sumitakhfif2 = Convert.ToDecimal((Convert.ToDecimal(mainclass.Nz(ntb_darsad.Text.ToString(), "0")) / 100 * sumhaml2));



            



            // The new amount is rounded half up and added to the current discount amount instead
            // of replacing it.
            ntb_mablaghtakhfif.Value = Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0")) + Convert.ToDecimal(Math.Floor(Convert.ToDecimal(mainclass.Nz(sumitakhfif2.ToString(), "0")) + Convert.ToDecimal(0.5)));

            ntb_mablaghtakhfif.Refresh();

            // calc_avma runs before calc_t26 so that the recomputed tb_av_ma value is part of the
            // new totals.
            calc_avma();
            calc_t26();


            // Reset to 0 so that leaving the box again without typing adds nothing.
            ntb_darsad.Text = "0";


        }

        /// <summary>
        /// Recomputes totals if the rial discount, with commas removed, passes IsNumeric; otherwise
        /// it shows an error and returns focus to the box.
        /// </summary>
        private void ntb_takhfiferiali_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (mainclass.IsNumeric(ntb_takhfiferiali.Text.Replace(",", ""), "", 0, 1))
            {
                calc_t26();
            }
            else {
                MessageBox.Show("اين عدد قابل قبول نيست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                ntb_takhfiferiali.Focus();
                ntb_takhfiferiali.SelectAll();
                return;
            }
           

        }

        /// <summary>
        /// Recomputes the payable chain. Payable = total - item discount - discount amount - rial
        /// discount + tb_av_ma, and running total = previous balance + payable. Example: 1000 - 100
        /// - 90 - 10 + 50 = 850, and with a previous balance of 200 the running total is 1050. It
        /// then calls calc_mandfinal.
        /// </summary>
        private void calc_t26() {
            // The rial discount is read from Text with commas stripped, while the other fields use
            // Value; Nz turns blanks into 0.
            ntb_mandepardakht.Text = Convert.ToString(Convert.ToDecimal(ntb_jamekolkharid.Value) - Convert.ToDecimal(mainclass.Nz(ntb_takhfifkala.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(ntb_takhfiferiali.Text.Replace(",","").Trim(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_av_ma.Value.ToString(), "0")));

            ntb_jamemande.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ntb_mandeghabl.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_mandepardakht.Value.ToString(), "0")));
            
            calc_mandfinal();
        }





        /// <summary>
        /// Asks bayclose_sp mode 12 for a new tb_av_ma value from the discount ratio. The ratio is
        /// a fraction, not a percent: a discount of 90 on 1000 sends 0.09. It returns at once when
        /// the total is 0, which avoids dividing by zero.
        /// </summary>
        private void calc_avma() {

            DataSet ds= new DataSet();


            if (Convert.ToDecimal(ntb_jamekolkharid.Text)==0) return;
            
            decimal darsadavma;

            darsadavma = Convert.ToDecimal(ntb_mablaghtakhfif.Text.Replace(",", "")) / Convert.ToDecimal(ntb_jamekolkharid.Text);

            int intcust;

            intcust = Convert.ToInt32(tb_sh.Text);


            





            // st is shared with bayclose_Shown and must be set to 12 before the parameters are
            // added.
            this.st = 12;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                
                cmd.CommandText = "bayclose_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", intcust);
                cmd.Parameters.AddWithValue("@per_takh", darsadavma);
                
                



                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);


            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose", e1.Message.setlenformsg(), "12");
            }
            catch (Exception e2) { run_sp.set_exception_log(this.Name, "no_sp,bayclose", e2.Message.setlenformsg(), ""); }
            finally
            {
                conn.Close();
            }


            // tb_av_ma is overwritten only when it still equals the last computed value held in
            // tb_av_ma2, so a value typed by the user is kept. tb_av_ma2 is always updated to the
            // new result.
            if (this.tb_av_ma2.Text == this.tb_av_ma.Text) {

                this.tb_av_ma.Text = ds.Tables[0].Rows[0]["avma"].ToString();
            }

            tb_av_ma2.Text = ds.Tables[0].Rows[0]["avma"].ToString();


        }

        /// <summary>
        /// Final remaining amount = payable - cash - cheque total (tb_sumchk) - card. Blank payment
        /// fields count as 0.
        /// </summary>
        private void calc_mandfinal()
        {
            tb_mandefinal.Value = Convert.ToDecimal(ntb_mandepardakht.Value) - Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(tb_sumchk.Text.Trim(), "0")) - Convert.ToDecimal(mainclass.Nz(tb_pardakht_kart.Text.Trim(), "0"));
        }

        /// <summary>
        /// Keyboard shortcuts for the form: Escape closes it, Enter and Down move forward one
        /// field, Up moves back one field, F2 runs the save handler, and Shift+F11 opens the
        /// calculator.
        /// </summary>
        private void bayclose_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                // SuppressKeyPress stops the Enter press from also reaching the focused control
                // after it is turned into a Tab.
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Down:
                    SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);
                    break;

            }
            // Checked after the switch, so Shift+F11 works alongside any case above.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        



        /// <summary>
        /// Leaving the factor-number box only runs the shared myclass.s.leave handler.
        /// </summary>
        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        

        /// <summary>
        /// Closes the form without any further action, the same as pressing Escape.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Lets Enter in the rial-discount box recompute totals. Any other key returns at once, and
        /// IsNumeric here is called with a message and different flags from those used by the Leave
        /// handler.
        /// </summary>
        private void ntb_takhfiferiali_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;
            if (mainclass.IsNumeric(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "اين عدد قابل ثبت نيست", 1, 0)) { calc_t26(); }
        }

        private void tb_shfactor_KeyPress(object sender, KeyPressEventArgs e)
        {
                   
        }

        

     
     
    }







    #endregion



}
