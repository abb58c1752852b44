/*
 * Runs a search form that reads range boxes (number, two date pairs, debit, credit), several pick
 * lists and a description fragment, then fills a grid and three hidden total boxes. The Show
 * button first runs the set_idtaf2 procedure. Then searchsanad validates the boxes, fills the
 * shared where_params dictionary and builds a matching WHERE text. select_sanad and sum_bed_bas
 * pass that text to sel_where against sp_roozname, or call a stored procedure when no filter is
 * given. Every database call shares the one conn field, and each method opens it and closes it in
 * its own finally block, so calls must run one after another. Shown loads the pick lists through
 * roozname2_sp with different @st values, and printing feeds the grid's rows into a Stimulsoft
 * report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.Common;
using Stimulsoft.Report.Design;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Engine;
using Stimulsoft.Base;


namespace CYVELIN
{
    public partial class frmroozname : orginal1

    {
        string title1, title2;
        /// <summary>
        /// Print-mode flag. bt_print_KeyDown sets it to 1 when Shift is held on the print button,
        /// and bt_print_Click reads it, shows the print dialog form instead of printing directly,
        /// and resets it to 0.
        /// </summary>
        int shiftstate;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        PrintDialog printdialog = new PrintDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        bool islandscap = false;
        bool shiftState = false;


        /// <summary>
        /// One connection shared by every query in the form. Each method opens it and closes it in
        /// a finally block, and the next caller's Open depends on that close having happened.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet dst = new DataSet();
        /// <summary>
        /// Parameter names and values for the current search. searchsanad clears and refills it,
        /// and sel_where attaches every entry to its command, so each key must match a placeholder
        /// in the WHERE text built in the same pass.
        /// </summary>
        Dictionary<string, object> where_params = new Dictionary<string, object>();


        public frmroozname()
        {

            InitializeComponent();
           
            // Lets the form's own KeyDown handler see each key before the focused control does,
            // which is how Escape closes the form from any field and how Shift is noticed.
            KeyPreview = true;

        }

        /// <summary>
        /// Validates the filter boxes, turns each filled filter into a parameter plus a WHERE
        /// condition, and then loads the grid and the totals with that same condition. Validation
        /// stops at the first bad box: it shows a message, focuses and selects that box, and
        /// returns without querying, so the grid and totals keep the previous search's results.
        /// </summary>
        void searchsanad()
        {


            // Numeric bounds. A bound of 0 or less is later treated as not given, so it adds
            // neither a parameter nor a condition.
            decimal ntaz_sanad, ntta_sanad, ntaz_bed, ntta_bed, ntaz_bes, ntta_bes;
            string ntaz_date, ntta_date, sharh, ntaz_nowdate, ntta_nowdate;
            // Accumulates the WHERE text. When no filter is given it stays empty, and both loaders
            // then call their stored procedures instead of sel_where.
            string t = "";


            // An empty box is allowed. Only non-empty text that mainclass.IsNumeric rejects stops
            // the search, and the two number bounds are checked before any other box is read.
            if (!string.IsNullOrEmpty(ntb_az_sanad.Text.Trim()) && !mainclass.IsNumeric(ntb_az_sanad.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_sanad.Focus();
                ntb_az_sanad.SelectAll();
                // Returning here skips both loaders, so nothing on screen changes except the
                // focus.
                return;
            }

            else if (!string.IsNullOrEmpty(ntb_ta_sanad.Text.Trim()) && !mainclass.IsNumeric(ntb_ta_sanad.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_sanad.Focus();
                ntb_ta_sanad.SelectAll();
                return;
            }
            else
            {
                // Empty boxes are given "0" as the Nz fallback, so Convert.ToDecimal receives a
                // number and the bound then counts as unset because it is not above 0.
                ntaz_sanad = Convert.ToDecimal(mainclass.Nz(ntb_az_sanad.Text, "0"));
                ntta_sanad = Convert.ToDecimal(mainclass.Nz(ntb_ta_sanad.Text, "0"));
                // Dates stay as text here. Whether a date bound is used depends only on
                // main.isdatep further down, so text it rejects silently drops that bound.
                ntaz_date = mainclass.Nz(tb_az_date.Text, "0");
                ntta_date = mainclass.Nz(tb_ta_date.Text, "0");
                ntaz_nowdate = mainclass.Nz(tb_az_nowdate.Text, "0");
                ntta_nowdate = mainclass.Nz(tb_ta_nowdate.Text, "0");

                // Debit bounds are validated only after both number bounds have passed, and credit
                // bounds only after these, so error messages appear in that fixed order.
                if (!string.IsNullOrEmpty(ntb_az_bed.Text.Trim()) && !mainclass.IsNumeric(ntb_az_bed.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_az_bed.Focus();
                    ntb_az_bed.SelectAll();
                    return;
                }
                else if (!string.IsNullOrEmpty(ntb_ta_bed.Text.Trim()) && !mainclass.IsNumeric(ntb_ta_bed.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_ta_bed.Focus();
                    ntb_ta_bed.SelectAll();
                    return;
                }
                else
                {
                    // Reached only when both debit boxes are empty or numeric, so the conversion
                    // gets either validated text or the "0" fallback.
                    ntaz_bed = Convert.ToDecimal(mainclass.Nz(ntb_az_bed.Text, "0"));


                    ntta_bed = Convert.ToDecimal(mainclass.Nz(ntb_ta_bed.Text, "0"));

                    // Same empty-or-numeric rule for the credit range, with its own message and
                    // focus target.
                    if (!string.IsNullOrEmpty(ntb_az_bes.Text.Trim()) && !mainclass.IsNumeric(ntb_az_bes.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا مبلغ بستانکار را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_az_bes.Focus();
                        ntb_az_bes.SelectAll();
                        return;
                    }
                    else if (!string.IsNullOrEmpty(ntb_ta_bes.Text.Trim()) && !mainclass.IsNumeric(ntb_ta_bes.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا مبلغ بستانکار را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_ta_bes.Focus();
                        ntb_ta_bes.SelectAll();
                        return;
                    }
                    else
                    {
                        ntaz_bes = Convert.ToDecimal(mainclass.Nz(ntb_az_bes.Text, "0"));

                        ntta_bes = Convert.ToDecimal(mainclass.Nz(ntb_ta_bes.Text, "0"));


                        // The description filter is used as typed, without Trim, and an empty box
                        // leaves it out entirely.
                        sharh = mainclass.Nz(tb_sharh.Text, "");

                        // Cleared first so parameters from an earlier search cannot reach this
                        // query. Each if below uses the same test as the matching condition
                        // further down, which keeps parameters and placeholders paired one to one.
                        where_params.Clear();
                        // Number bounds travel as decimal parameters. For example, a from-number
                        // of 10 and an empty to-number add only @az_sanad = 10.
                        if (ntaz_sanad > 0) where_params["@az_sanad"] = ntaz_sanad;
                        if (ntta_sanad > 0) where_params["@ta_sanad"] = ntta_sanad;
                        // Date bounds are stored after mainclass.ToSmalMiladiDate converts the
                        // typed text. Both the dat range and the nowdate range go through the same
                        // conversion.
                        if (main.isdatep(ntaz_date)) where_params["@az_date"] = mainclass.ToSmalMiladiDate(ntaz_date);
                        if (main.isdatep(ntta_date)) where_params["@ta_date"] = mainclass.ToSmalMiladiDate(ntta_date);
                        if (main.isdatep(ntaz_nowdate)) where_params["@az_nowdate"] = mainclass.ToSmalMiladiDate(ntaz_nowdate);
                        if (main.isdatep(ntta_nowdate)) where_params["@ta_nowdate"] = mainclass.ToSmalMiladiDate(ntta_nowdate);
                        if (ntaz_bed > 0) where_params["@az_bed"] = ntaz_bed;
                        if (ntta_bed > 0) where_params["@ta_bed"] = ntta_bed;
                        if (ntaz_bes > 0) where_params["@az_bes"] = ntaz_bes;
                        if (ntta_bes > 0) where_params["@ta_bes"] = ntta_bes;
                        // The list filters send SelectedValue, which is the id column bound in the
                        // loader methods, not the displayed text. They are tested on non-empty
                        // Text, and the KeyDown and Leave handlers below warn when text is present
                        // but no item is selected.
                        if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim())) where_params["@idvisitor"] = mcb_visitor.SelectedValue.ToString().Trim();
                        if (!string.IsNullOrEmpty(cmb_l5.Text.Trim())) where_params["@firstrec"] = cmb_l5.SelectedValue.ToString().Trim();
                        if (!string.IsNullOrEmpty(cmb_l6.Text.Trim())) where_params["@lastrec"] = cmb_l6.SelectedValue.ToString().Trim();
                        if (!string.IsNullOrEmpty(cmb_idpc.Text.Trim())) where_params["@idpc"] = cmb_idpc.SelectedValue.ToString().Trim();
                        if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim())) where_params["@idcuruser"] = cmb_iduser.SelectedValue.ToString().Trim();
                        if (!string.IsNullOrEmpty(mcb_kol.Text.Trim())) where_params["@kolid"] = mcb_kol.SelectedValue.ToString().Trim();
                        if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim())) where_params["@moeinid"] = mcb_obdato.SelectedValue.ToString().Trim();
                        if (!string.IsNullOrEmpty(mcb_tafseal.Text.Trim())) where_params["@tafsiliid"] = mcb_tafseal.SelectedValue.ToString().Trim();
                        // The record-type filter is the only list tested by SelectedIndex instead
                        // of Text.
                        if (cmb_sanad_type.SelectedIndex != -1) where_params["@stutsanad"] = cmb_sanad_type.SelectedValue.ToString().Trim();
                        // The description goes in as a parameter, and the SQL wraps it in %
                        // wildcards, so it matches anywhere inside sharh.
                        if (sharh.Length > 0) where_params["@sharh"] = sharh;

                        // Each block below adds one condition and starts t without a leading " and
                        // " while t is still empty. With only a from-number of 10 and a to-date
                        // filled in, t becomes "docno>=@az_sanad and
                        // dat<=convert(datetime,@ta_date)".
                        if (ntaz_sanad > 0) t = "docno>=@az_sanad";

                        if (t.Length == 0)
                        {
                            if (ntta_sanad > 0) t = "docno<=@ta_sanad";
                        }
                        else
                        {
                            if (ntta_sanad > 0) t = t + "  and docno<=@ta_sanad";
                        }

                        // The dat bounds compare against the parameter after convert(datetime,
                        // ...), and both bounds are inclusive.
                        if (t.Length == 0)
                        {
                            if (main.isdatep(ntaz_date)) t = "dat>=convert(datetime,@az_date)";
                        }
                        else
                        {
                            if (main.isdatep(ntaz_date)) t = t + " and dat>=convert(datetime,@az_date)";
                        }

                        if (t.Length == 0)
                        {
                            if (main.isdatep(ntta_date)) t = "dat<=convert(datetime,@ta_date)";
                        }
                        else
                        {
                            if (main.isdatep(ntta_date)) t = t + " and dat<=convert(datetime,@ta_date)";
                        }

                        // The registration-date bounds compare nowdate through dbo.DateOnly,
                        // unlike the dat bounds, which compare dat directly.
                        if (t.Length == 0)
                        {
                            if (main.isdatep(ntaz_nowdate)) t = "dbo.DateOnly(nowdate)>=@az_nowdate";
                        }
                        else
                        {
                            if (main.isdatep(ntaz_nowdate)) t = t + " and dbo.DateOnly(nowdate)>=@az_nowdate";
                        }

                        if (t.Length == 0)
                        {
                            if (main.isdatep(ntta_nowdate)) t = "dbo.DateOnly(nowdate)<=@ta_nowdate";
                        }
                        else
                        {
                            if (main.isdatep(ntta_nowdate)) t = t + " and dbo.DateOnly(nowdate)<=@ta_nowdate";
                        }

                        // Debit bounds are inclusive on bedehkar. A from-debit of 500 and a
                        // to-debit of 1000 keep rows from 500 up to and including 1000.
                        if (t.Length == 0)
                        {
                            if (ntaz_bed > 0) t = "bedehkar>=@az_bed";
                        }
                        else
                        {
                            if (ntaz_bed > 0) t = t + " and bedehkar>=@az_bed";
                        }

                        if (t.Length == 0)
                        {
                            if (ntta_bed > 0) t = "bedehkar<=@ta_bed";
                        }
                        else
                        {
                            if (ntta_bed > 0) t = t + " and bedehkar<=@ta_bed";
                        }

                        // Credit bounds work the same way on bestankar. Each range side is
                        // independent, so only a lower or only an upper bound is possible.
                        if (t.Length == 0)
                        {
                            if (ntaz_bes > 0) t = "bestankar>=@az_bes";
                        }
                        else
                        {
                            if (ntaz_bes > 0) t = t + " and bestankar>=@az_bes";
                        }

                        if (t.Length == 0)
                        {
                            if (ntta_bes > 0) t = "bestankar<=@ta_bes";
                        }
                        else
                        {
                            if (ntta_bes > 0) t = t + " and bestankar<=@ta_bes";
                        }



                        // The list conditions are plain equality tests. Their leading space does
                        // no harm, because the whole group is wrapped in parentheses further down.
                        if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " idvisitor = @idvisitor";
                            else
                                t = t + " and idvisitor =  @idvisitor";

                        }

                        if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " firstrec = @firstrec";
                            else
                                t = t + " and firstrec =  @firstrec";

                        }

                        if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " lastrec = @lastrec";
                            else
                                t = t + " and lastrec =  @lastrec";

                        }



                        // Computer and user filters compare idpc and idcuruser with the ids bound
                        // by fill_pc_user.
                        if (!string.IsNullOrEmpty(cmb_idpc.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " idpc = @idpc";
                            else
                                t = t + " and idpc =  @idpc";

                        }

                        if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " idcuruser = @idcuruser";
                            else
                                t = t + " and idcuruser =  @idcuruser";

                        }

                        // The three heading lists add kolid, moeinid and tafsiliid equality
                        // conditions, which are ANDed with each other and with every range above.
                        if (!string.IsNullOrEmpty(mcb_kol.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " kolid = @kolid";
                            else
                                t = t + " and kolid =  @kolid";

                        }

                        if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " moeinid = @moeinid";
                            else
                                t = t + " and moeinid =  @moeinid";

                        }

                        if (!string.IsNullOrEmpty(mcb_tafseal.Text.Trim()))
                        {
                            if (t.Length == 0)
                                t = " tafsiliid = @tafsiliid";
                            else
                                t = t + " and tafsiliid =  @tafsiliid";

                        }

                        // Uses the same SelectedIndex test that added @stutsanad, so the parameter
                        // and this condition appear together.
                        if (cmb_sanad_type.SelectedIndex != -1)
                        {
                            if (t.Length == 0)
                                t = " stutsanad = @stutsanad";
                            else
                                t = t + " and stutsanad =  @stutsanad";
                        }

                        // Groups every condition except the description so that the description
                        // can be ANDed on. A from-number of 10 plus description "x" gives
                        // "(docno>=@az_sanad) and  ( sharh like '%' + @sharh + '%')".
                        if (t.Length > 0) t = "(" + t + ")";

                        // With the description alone, t becomes " sharh like '%' + @sharh + '%'"
                        // with no parentheses. With nothing filled in, t stays empty.
                        if (t.Length > 0)
                        {
                            if (sharh.Length > 0) t = t + " and  ( sharh like '%' + @sharh + '%')";

                        }
                        else
                        {
                            if (sharh.Length > 0) t = " sharh like '%' + @sharh + '%'";

                        }
                         

                        // Both calls get the same t and read the same where_params, so the grid
                        // rows and the totals describe the same filter.
                        select_sanad(t);

                        sum_bed_bas(t);

                    }
                }



            }

        }

        /// <summary>
        /// Fills the grid. A non-empty condition runs select * from sp_roozname through sel_where,
        /// and an empty one calls the roozname_sp stored procedure with no parameters.
        /// </summary>
        void select_sanad(string x)
        {
            DataSet ds = new DataSet();
            // The Trim check keeps the query from ending in a bare "where", because x is appended
            // directly after that word.
            if (x.Trim().Length > 0)
            {
                // sel_where returns null after a failure. The null check at the end then leaves
                // the grid bound to whatever it showed before.
                ds = sel_where(" select * from sp_roozname where" + x);
            }
            else
            {
                try
                {
                    // Opening works only because every earlier user of conn closed it in its
                    // finally block.
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "roozname_sp";
                    // CommandTimeout is in seconds, so 15000 allows a little over four hours
                    // (15000 / 3600 ≈ 4.2).
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;

                   
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    // The adapter opens no connection of its own here, because conn is already
                    // open.
                    da.Fill(ds);
                    

                }
                catch (SqlException e1)
                {
                    // SQL errors are shown to the user and logged through run_sp.set_exception_log
                    // with the procedure name.
                    MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "roozname_sp", e1.Message.setlenformsg(), "0");

                }
                catch (Exception e1)
                {
                    // Other exceptions are only logged, with no message to the user.
                    run_sp.set_exception_log(this.Name, "no_sp,select_sanad()", e1.Message.setlenformsg(),"");
                }
                finally
                {
                    // Closing in finally keeps conn free for sum_bed_bas, which runs right after
                    // this method.
                    conn.Close();
                }
            }

            // The grid takes the first result table and replaces any earlier result.
            if (ds != null)
            {
                dg_kolfrmroozname.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }

        /// <summary>
        /// Fills the debit total, the credit total and their difference. It uses the same condition
        /// as select_sanad, either through sel_where or through the rooznamesum_sp procedure when
        /// no filter is given.
        /// </summary>
        void sum_bed_bas(string x)
        {
            DataSet ds = new DataSet();

            // Same branch rule as select_sanad: any condition text goes to sel_where, and an empty
            // one goes to the stored procedure.
            if (x.Trim().Length > 0)
            {
                // Sums are converted to bigint in SQL, so any fractional part is dropped before
                // reaching the boxes. If no row matches, SUM returns NULL, whose ToString is an
                // empty string, and that reaches Nz with "0" as the fallback.
                ds = sel_where(" select convert(bigint,sum(bedehkar)) as sbed,convert(bigint,sum(bestankar)) as sbas from sp_roozname where" + x);
            }
            else
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "rooznamesum_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                    
                }
                catch (SqlException e1)
                {
                    MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "rooznamesum_sp", e1.Message.setlenformsg(), "0");

                }
                catch (Exception e1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,sum_bed_bas()", e1.Message.setlenformsg(),"");
                }
                finally
                {
                    conn.Close();
                }
            }
            if (ds != null)
            {
                // A result with no rows sets all three boxes to 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // sbed and sbas are the column aliases chosen in the query text above, so the
                    // stored procedure must return the same column names.
                    ntb_bedeh.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sbed"].ToString(), "0");
                    ntb_bes.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sbas"].ToString(), "0");

                    // The balance is debit minus credit. sbed 1500 and sbas 900 give 600, and a
                    // credit above the debit gives a negative value. It re-parses the two box
                    // texts just written, so those must hold plain numbers.
                    tb_mande.Text = Convert.ToString(Convert.ToDecimal(ntb_bedeh.Text) - Convert.ToDecimal(ntb_bes.Text));
                }
                else
                {
                    // Zeros also fill the boxes when the procedure returns an empty table.
                    ntb_bedeh.Text = "0";
                    ntb_bes.Text = "0";
                    tb_mande.Text = "0";

                }
                ds.Dispose();
            }
        }
  
        /// <summary>
        /// Runs a text query with every where_params entry attached as a parameter, and returns the
        /// filled DataSet, or null after any exception so that callers can skip binding.
        /// </summary>
        private DataSet sel_where(string sql)
        {
            DataSet ds = new DataSet();
            try
            {
                // Shares conn with every other query, and the finally block closes it even after
                // the early null returns.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;

                // Every entry is attached whether or not the text uses it. searchsanad keeps the
                // keys and the placeholders in step.
                foreach (KeyValuePair<string, object> p in where_params)
                    cmd.Parameters.AddWithValue(p.Key, p.Value);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,sel_where()", e1.Message.setlenformsg(), "");
                // Returning null tells the caller that nothing should be bound. The SQL message
                // has already been shown and logged.
                return null;
            }
            catch (Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_where()", e1.Message.setlenformsg(), "");
                return null;
            }
            finally
            {
                // Runs on success and on both null returns, so conn is always closed before the
                // next query.
                conn.Close();
            }
            // On success the set holds one table per result set. Both callers read only the first.
            return ds;
        }

        void fill_levels()
        {
            DataSet linecombo = new DataSet();
            DataSet linecombo2 = new DataSet();
            // mainclass.selsql takes its own query text here and does not use the shared conn
            // field.
            linecombo = mainclass.selsql("select * from level5 where stut=0");
            linecombo2 = mainclass.selsql("select * from level6 where stut=0");
            cmb_l5.DisplayMember = "levelnam";

            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = linecombo.Tables[0];

            cmb_l6.DisplayMember = "levelnam";

            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = linecombo2.Tables[0];

            linecombo.Dispose();
            linecombo2.Dispose();

        }

        void visitor_select()
        {
            int s = 10;
            DataSet ds = new DataSet();
            // The DataSet built on the line above is replaced by the one the call returns.
            ds = run_sp.sel_visitor(s);
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }
       
        void faslekol_select()
        {
            DataSet ds = new DataSet();
            // This @st value is the only thing that separates this query from the other
            // roozname2_sp loaders.
            int u = 2;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "roozname2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                // The procedure receives only @st, so the list does not depend on any other
                // selection on the form.
                cmd.Parameters.AddWithValue("@st", u);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "roozname2_sp", e1.Message.setlenformsg(), "2");

            }
            catch (Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,faslekol_select()", e1.Message.setlenformsg(),"");
            }
            finally
            {
                conn.Close();
            }

            // The first table is bound with sharh as text and id as the value sent as @kolid.
            mcb_kol.DataSource = ds.Tables[0];
            mcb_kol.DisplayMember = "sharh";
            mcb_kol.ValueMember = "id";

            ds.Dispose();
        }
      
        void faslemoien_select()
        {
            DataSet ds = new DataSet();
            // Same procedure and error handling as faslekol_select. Only this @st value and the
            // bound columns differ.
            int u = 3;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "roozname2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", u);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "roozname2_sp", e1.Message.setlenformsg(), "3");

            }
            catch (Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,faslemoien_select()", e1.Message.setlenformsg(),"");
            }
            finally
            {
                conn.Close();
            }

            // The display column here is msharh, while the kol list uses sharh.
            mcb_obdato.DataSource = ds.Tables[0];
            mcb_obdato.DisplayMember = "msharh";
            mcb_obdato.ValueMember = "id";
        }


        void fill_cmb_sanadtype()
        {
            DataSet ds = new DataSet();
            // The SqlException log entry records "5" alongside the procedure name, matching this
            // @st value.
            int u = 5;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "roozname2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", u);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "roozname2_sp", e1.Message.setlenformsg(), "5");

            }
            catch (Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,faslemoien_select()", e1.Message.setlenformsg(),"");
            }
            finally
            {
                conn.Close();
            }


            // Bound last in Shown, after the other lists have had their selection cleared.
            cmb_sanad_type.DataSource = ds.Tables[0];
            cmb_sanad_type.DisplayMember = "nam";
            cmb_sanad_type.ValueMember = "id";
        }

        void fasletafseal_select()
        {
            DataSet ds = new DataSet();
            // The parameter is fixed, so every reload returns the same list.
            int u = 4;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "roozname2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", u);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "roozname2_sp", e1.Message.setlenformsg(), "4");

            }
            catch (Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fasletafseal_select()", e1.Message.setlenformsg(),"");
            }
            finally
            {
                conn.Close();
            }

            // Clears the typed text before rebinding, because this list is reloaded whenever the
            // obdato selection is committed.
            mcb_tafseal.Text = "";
            mcb_tafseal.DataSource = ds.Tables[0];
            mcb_tafseal.DisplayMember = "nam";
            mcb_tafseal.ValueMember = "id";
        }

        void fill_pc_user()
        {
            DataSet ds = new DataSet();

            // One call returns two tables, so the order of the procedure's result sets decides
            // which list gets which data.
            int u = 1;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "roozname2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", u);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "roozname2_sp", e1.Message.setlenformsg(), "1");

            }
            catch (Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_pc_user()", e1.Message.setlenformsg(),"");
            }
            finally
            {
                conn.Close();
            }


            // The first table fills the user list, with nam as text and id as the value sent as
            // @idcuruser.
            cmb_iduser.DataSource = ds.Tables[0];
            cmb_iduser.DisplayMember = "nam";
            cmb_iduser.ValueMember = "id";

            // The second table fills the computer list, with pcs as text and id as the value sent
            // as @idpc.
            cmb_idpc.DataSource = ds.Tables[1];
            cmb_idpc.DisplayMember = "pcs";
            cmb_idpc.ValueMember = "id";

            ds.Dispose();
        }

        /// <summary>
        /// Runs once the form is visible. It checks the user's right with mainclass.cup(108) and,
        /// if that is refused, closes the form before any list is loaded. Otherwise it loads every
        /// pick list, clears their selections and sets both registration-date bounds to today.
        /// </summary>
        private void frmroozname_Shown(object sender, EventArgs e)
        {
            // Returning right after Close keeps the loaders from running on a form that is
            // closing.
            if (!mainclass.cup(108))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            // Each loader opens and closes conn itself, so they run strictly one after another.
            fill_levels();

            visitor_select();

            faslekol_select();
            faslemoien_select();
            fasletafseal_select();

            fill_pc_user();

            // Clearing the selections leaves every list filter unset, so the first search is
            // limited only by the date boxes filled in below.
            mcb_tafseal.SelectedIndex = -1;
            mcb_obdato.SelectedIndex = -1;
            mcb_kol.SelectedIndex = -1;

              mcb_visitor.SelectedIndex = -1;
            cmb_idpc.SelectedIndex = -1;
            cmb_iduser.SelectedIndex = -1;
            cmb_l5.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;

            // Both registration-date bounds default to mainclass.ShamsiDateNow, so a search run
            // without edits covers records registered today.
            tb_az_nowdate.Text = mainclass.ShamsiDateNow();
            tb_ta_nowdate.Text = mainclass.ShamsiDateNow();
            // The record-type list is loaded after the clearing above, and its selection is not
            // set to -1 here.
            fill_cmb_sanadtype();
        }

        /// <summary>
        /// Because KeyPreview is on, this runs for keys pressed in any control on the form.
        /// </summary>
        private void frmroozname_KeyDown(object sender, KeyEventArgs e)
        {

            Keys kState = e.KeyCode;

            // Escape closes the form from any field. The print and exit buttons also reach this
            // through their PreviewKeyDown handlers.
            if (kState == Keys.Escape)
                this.Close();

            // shiftState is only set here. The print flag read by bt_print_Click is the separate
            // shiftstate field.
            if (e.Shift)
                shiftState = true;

        }

        private void ntb_az_sanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
       
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Enter moves on from the from-number box. An empty box passes straight on, a non-integer
        /// shows an error and keeps focus, and a valid number tabs on.
        /// </summary>
        private void ntb_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press stops the Enter from also reaching the text box.
                e.SuppressKeyPress = true;

                // An empty bound is allowed and means no lower limit in searchsanad.
                if (string.IsNullOrEmpty(ntb_az_sanad.Text.Trim()))
                {
                    // SendKeys.Send("{Tab}") moves focus as if Tab were pressed, following the
                    // TabIndex order set in the designer.
                    SendKeys.Send("{Tab}");
                    return;
                }

                else if (!mainclass.isint(ntb_az_sanad.Text)) 
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_az_sanad.Focus();
                    ntb_az_sanad.SelectAll();
                    return;
                }
                // Reached only with an integer in the box.
                SendKeys.Send("{Tab}");
            }



        }

        /// <summary>
        /// Same Enter handling as the from-number box, using mainclass.isint, which differs from
        /// the IsNumeric test searchsanad applies later.
        /// </summary>
        private void ntb_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (string.IsNullOrEmpty(ntb_ta_sanad.Text.Trim()))
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                else if (!mainclass.isint(ntb_ta_sanad.Text))
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_ta_sanad.Focus();
                    ntb_ta_sanad.SelectAll();
                    return;
                }
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter only tabs on. The date is checked in tb_az_date_Leave once focus actually leaves.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");
            }

        }

        /// <summary>
        /// Unlike the from-date box, this checks a non-empty date with mainclass.chk_date before
        /// tabbing, and keeps focus and selects the text if the check fails.
        /// </summary>
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                {
                    // An empty to-date skips the check and counts as no upper bound.
                    if (!mainclass.chk_date(tb_ta_date))
                    {
                        tb_ta_date.Focus();
                        tb_ta_date.SelectAll();
                        return;
                    }
                }
                SendKeys.Send("{Tab}");
            }

        }

        /// <summary>
        /// The amount boxes only tab on Enter. Their numbers are checked when searchsanad runs.
        /// </summary>
        private void ntb_az_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");
            }
        }

        private void ntb_ta_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        private void ntb_az_bes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");
            }

        }

        private void ntb_ta_bes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");
            }

        }

        private void dg_kol_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }
       
        /// <summary>
        /// The arrow keys move focus among the grid and the bottom buttons. Right goes to the grid
        /// and Left goes to the exit button.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dg_kolfrmroozname.Focus();
                // IsInputKey marks the arrow as input for the button, so it is not used for the
                // form's default arrow navigation.
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }

        }




        /// <summary>
        /// Right returns to the print button and Left jumps to the from-date box, closing the
        /// arrow-key loop back to the top of the form.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                // Focus lands on a date box, so its Enter handler runs and then its Leave check
                // applies when focus moves on.
                tb_az_date.Focus();
                e.IsInputKey = true;
            }
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Pause calls myclass.s.remove_gridex_sorts on the grid. Enter or Tab leaves the grid for
        /// the print button instead of moving between cells.
        /// </summary>
        private void dg_kol_KeyDown(object sender, KeyEventArgs e)
        {
            // The sort order matters for printing, because bt_print_Click takes its rows from
            // main.get_data_with_sort on this grid.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kolfrmroozname);
            
            // Suppressing the key press keeps the grid's own Enter behaviour, set to NextCell in
            // the designer, from running.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                bt_print.Focus();
            }

            
        }

        /// <summary>
        /// Escape is handled here as well as in KeyDown.
        /// </summary>
        private void frmroozname_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// The text boxes' Enter and Leave handlers pass the sender to myclass.s.enter or
        /// myclass.s.leave and the box to tb_ew or tb_lw. The date boxes use tb_date on entry
        /// instead.
        /// </summary>
        private void ntb_az_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_az_sanad);
        }

        private void ntb_az_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_az_sanad);
        }

        private void ntb_ta_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_ta_sanad);
        }

        private void ntb_ta_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_ta_sanad);
        }

        /// <summary>
        /// The date boxes call myclass.s.tb_date on entry, where the number and text boxes call
        /// tb_ew.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_date);
        }

        /// <summary>
        /// An empty date is accepted. A non-empty one that mainclass.chk_date rejects pulls focus
        /// back and selects the text. Only an empty or valid box gets myclass.s.tb_lw.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The leave call above runs before validation, so it happens even when focus is then
            // pulled back.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                myclass.s.tb_lw(tb_az_date);
            }
            else if (!mainclass.chk_date(tb_az_date))
            {
                tb_az_date.Focus();
                tb_az_date.SelectAll();
            }
            else
                myclass.s.tb_lw(tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_date);
        }

        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                myclass.s.tb_lw(tb_ta_date);
            }
            else if (!mainclass.chk_date(tb_ta_date))
            {
                tb_ta_date.Focus();
                tb_ta_date.SelectAll();
            }
            else
                myclass.s.tb_lw(tb_ta_date);
        }

        /// <summary>
        /// The amount boxes get no validation on Leave. searchsanad rejects bad text when the
        /// search runs.
        /// </summary>
        private void ntb_az_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_az_bed);
        }

        private void ntb_az_bed_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_az_bed);
         }

        private void ntb_ta_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_ta_bed);
        }

        private void ntb_ta_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_ta_bed);
        }

        private void ntb_az_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_az_bes);
        }

        private void ntb_az_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_az_bes);
        }

        private void ntb_ta_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_ta_bes);
        }

        private void ntb_ta_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_ta_bes);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }

        /// <summary>
        /// The grid and the buttons use the dg_e and dg_l, btn_e and btn_l calls instead of enter
        /// and leave.
        /// </summary>
        private void dg_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_kolfrmroozname);

        }

        private void dg_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_kolfrmroozname);

        }

        /// <summary>
        /// The print and exit buttons pass themselves to myclass.s.btn_e and btn_l.
        /// </summary>
        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);

        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);

        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(editBox1);
        }

        private void editBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(editBox1);

        }

        /// <summary>
        /// Runs before Shown. It calls rpti.userset, restores the grid's saved settings when
        /// globalvarable.grid_setting is on, calls myclass.s.frm_load, and hides the grid's
        /// group-by box when globalvarable.vers is 6.
        /// </summary>
        private void frmroozname_Load(object sender, EventArgs e)
        {
            // Called before any grid setting is restored or the lists are loaded.
            rpti.userset();
            // When the flag is off, the grid keeps the layout defined in the designer.
            if (globalvarable.grid_setting)
            {
                dg_kolfrmroozname.LoadComponentSettings();
            }

            myclass.s.frm_load(this);

            // This is the only globalvarable.vers value this form tests.
            if (globalvarable.vers == 6)
            {
                dg_kolfrmroozname.GroupByBoxVisible = false;
            }
        }

        private void frmroozname_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The labels' Enter and Leave handlers pass the label itself to myclass.s.lb_e and lb_l.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);

        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);

        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {

            myclass.s.lb_l(label4);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);

        }

        private void label3_Leave(object sender, EventArgs e)
        {

            myclass.s.lb_l(label3);
        }

        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);

        }

        private void label6_Leave(object sender, EventArgs e)
        {

            myclass.s.lb_l(label6);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);

        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);

        }

        private void label8_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label8);

        }

        private void label8_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label8);
        }

        private void label9_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label9);
        }

        private void label9_Leave(object sender, EventArgs e)
        {

            myclass.s.lb_l(label9);
        }

        private void label10_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label10);
        }

        private void label10_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label10);
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a modeless window. Other mouse
        /// buttons do nothing here.
        /// </summary>
        private void dg_kol_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fc = new frmgridxsetting(dg_kolfrmroozname);
                fc.Show();
            }
        }

        /// <summary>
        /// myclass.s.frm_close runs after FormClosing has already called
        /// myclass.s.save_form_setting.
        /// </summary>
        private void frmroozname_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_az_nowdate_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The registration-date boxes get the same tb_date treatment on entry as the record-date
        /// boxes.
        /// </summary>
        private void tb_az_nowdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_nowdate);
        }

        /// <summary>
        /// Enter only tabs on. The date is checked in tb_az_nowdate_Leave.
        /// </summary>
        private void tb_az_nowdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same empty-or-valid rule as the record-date boxes. A date that mainclass.chk_date
        /// rejects pulls focus back.
        /// </summary>
        private void tb_az_nowdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_nowdate.Text.Trim()))
            {
                myclass.s.tb_lw(tb_az_nowdate);
            }
            else if (!mainclass.chk_date(tb_az_nowdate))
            {
                tb_az_nowdate.Focus();
                tb_az_nowdate.SelectAll();
            }
            else
                myclass.s.tb_lw(tb_az_nowdate);
        }

        private void tb_ta_nowdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_nowdate);
        }

        /// <summary>
        /// Checks a non-empty to-date before tabbing, like the record to-date box.
        /// </summary>
        private void tb_ta_nowdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(tb_ta_nowdate.Text.Trim()))
                {
                    if (!mainclass.chk_date(tb_ta_nowdate))
                    {
                        tb_ta_nowdate.Focus();
                        tb_ta_nowdate.SelectAll();
                        return;
                    }
                }

                SendKeys.Send("{Tab}");
            }
        }

        private void tb_ta_nowdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_nowdate.Text.Trim()))
            {
                myclass.s.tb_lw(tb_ta_nowdate);
            }
            else if (!mainclass.chk_date(tb_ta_nowdate))
            {
                tb_ta_nowdate.Focus();
                tb_ta_nowdate.SelectAll();
            }
            else
                myclass.s.tb_lw(tb_ta_nowdate);
        }

        private void mcb_visitor_DropDown(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Enter with text that matches no list item warns and keeps focus. Otherwise it tabs on,
        /// whether or not an item is selected.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                // Text with SelectedIndex -1 means typed text that matches no item. searchsanad
                // would read SelectedValue in that state.
                if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
                {
                    if (mcb_visitor.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_visitor.Focus();
                        return;
                    }
                }

                // Both remaining paths send Tab. This branch only returns early.
                if (mcb_visitor.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            // Delete sets SelectedIndex to -1. This is not suppressed, so the key still reaches
            // the list.
            if (e.KeyCode == Keys.Delete)
            {
                mcb_visitor.SelectedIndex = -1;
            }
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
                {
                    if (cmb_l5.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_l5.Focus();
                        return;
                    }
                }

                if (cmb_l5.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Delete)
            {
                cmb_l5.SelectedIndex = -1;
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
                {
                    if (cmb_l6.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_l6.Focus();
                        return;
                    }
                }

                if (cmb_l6.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Delete)
            {
                cmb_l6.SelectedIndex = -1;
            }
        }

        private void mcb_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(mcb_kol.Text.Trim()))
                {
                    if (mcb_kol.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سرفصل کل را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_kol.Focus();
                        return;
                    }
                }

                if (mcb_kol.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Delete)
            {
                mcb_kol.SelectedIndex = -1;
            }
        }

        private void mcb_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
                {
                    if (mcb_obdato.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سرفصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_obdato.Focus();
                        return;
                    }
                }

                if (mcb_obdato.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Delete)
            {
                mcb_obdato.SelectedIndex = -1;
            }
        }

        private void mcb_tafseal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(mcb_tafseal.Text.Trim()))
                {
                    if (mcb_tafseal.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سرفصل تفضیل را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_tafseal.Focus();
                        return;
                    }
                }

                if (mcb_tafseal.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Delete)
            {
                mcb_tafseal.SelectedIndex = -1;
            }
        }

        private void cmb_idpc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(cmb_idpc.Text.Trim()))
                {
                    if (cmb_idpc.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام کامپیوتر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_idpc.Focus();
                        return;
                    }
                }

                if (cmb_idpc.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Delete)
            {
                cmb_idpc.SelectedIndex = -1;
            }
        }

        private void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim()))
                {
                    if (cmb_iduser.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام کاربر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_iduser.Focus();
                        return;
                    }
                }

                if (cmb_iduser.SelectedIndex == -1)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Delete)
            {
                cmb_iduser.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A obdato selection that does not match an item stops here, and the tafsili list is not
        /// reloaded.
        /// </summary>
        private void mcb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                if (mcb_obdato.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سرفصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_obdato.Focus();
                    return;
                }
            }

            // The tafsili list is reloaded with the same @st value no matter which obdato is chosen.
            fasletafseal_select();

        }

        /// <summary>
        /// Prints the grid's rows with the RooznameReport.mrt layout. Header texts come from
        /// RptClass.Get_title, the rows come from main.get_data_with_sort on the grid, and the
        /// print path depends on shiftstate.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            RptClass rp = new RptClass();
            // This runs outside the try block, so an exception here is not caught by the handler
            // below.
            DataTable dt = rp.Get_title();
            string title1 = "", title2 = "";
            // With no title row, both titles stay empty strings in the report.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }
          
         

            try
            {
                DataTable dtt;


                // The report uses the table returned for the grid, not the DataSet last loaded by
                // select_sanad.
                dtt = main.get_data_with_sort(dg_kolfrmroozname);


                // A missing report file stops printing with a message, before anything is loaded
                // into a report object.
                if (!objstimal.isReportExists("RooznameReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست RooznameReport.mrt فایل\n!!!!توقف عملیات چاپ",globalvarable.mystring, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // The file name is appended directly to main.getStimulReportsPath(), so that path
                // has to end with a separator.
                string f = main.getStimulReportsPath() + "RooznameReport.mrt";

                StiReport report = new StiReport();


                report.Load(f);


                // Components are matched by name. If a component named txt_title1, txt_title2 or
                // txt_dat_now is not a StiSimpleText, the cast throws and the catch below shows
                // and logs it.
                foreach (StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((StiSimpleText)c).Text = title1;

                    if (c.Name == "txt_title2")
                        ((StiSimpleText)c).Text = title2;

                    if (c.Name == "txt_dat_now")
                        ((StiSimpleText)c).Text = mainclass.ShamsiDateNow();
                }

                // RegData registers the grid table as the report's data before the printer options
                // are applied.
                report.RegData(dtt);



                // Applies the landscape printer options from printer_Option to this report.
                printer_Option.Set_Stimuls_printer_Option1_landscape(report);

                

                // Shift held on the print button (shiftstate 1) shows frm_PrintDialog for the
                // report through myclass.s.showf and resets the flag. Otherwise the report prints
                // without a dialog.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog fs = new frm_PrintDialog(report);
                    myclass.s.showf(fs);
                }
                else
                {
                    // Direct printing happens only when printer_Option.IPC() returns more than 0.
                    // Otherwise the click ends without printing and without a message.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                 
                }
                        
            }

            catch (Exception e1)
            {
                // Any failure in the try block is shown in a plain message box and logged.
                MessageBox.Show(e1.Message.setlenformsg());
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", e1.Message.setlenformsg(),"");
            }

        }

        /// <summary>
        /// Leaving with text that matches no item warns and puts focus back. This is the same test
        /// as the Enter path in mcb_visitor_KeyDown.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Same Leave check for the level-five list.
        /// </summary>
        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
            {
                if (cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Same Leave check for the level-six list.
        /// </summary>
        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
            {
                if (cmb_l6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Same Leave check for mcb_kol.
        /// </summary>
        private void mcb_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_kol.Text.Trim()))
            {
                if (mcb_kol.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سرفصل کل را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_kol.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Same Leave check for mcb_obdato.
        /// </summary>
        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                if (mcb_obdato.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سرفصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_obdato.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Same Leave check for mcb_tafseal. Its text is cleared on each reload, which leaves it
        /// empty after the obdato selection changes.
        /// </summary>
        private void mcb_tafseal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_tafseal.Text.Trim()))
            {
                if (mcb_tafseal.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سرفصل تفضیل را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_tafseal.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Same warning as the other lists, but focus is not put back here.
        /// </summary>
        private void cmb_idpc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(cmb_idpc.Text.Trim()))
            {
                if (cmb_idpc.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کامپیوتر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
        }

        /// <summary>
        /// Same Leave check for the user list, with focus put back.
        /// </summary>
        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim()))
            {
                if (cmb_iduser.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کاربر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_iduser.Focus();
                    return;
                }
            }
        }

        private void cmb_iduser_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shift held during any key press on the print button sets shiftstate, so the next click
        /// shows the dialog form.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;

        }

        /// <summary>
        /// Exports the grid's contents through myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_kolfrmroozname);
        }

        /// <summary>
        /// Saves the form's settings through myclass.s.save_form_setting before FormClosed runs.
        /// </summary>
        private void frmroozname_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The read-only total boxes only pass focus events to myclass.s.enter and myclass.s.leave.
        /// </summary>
        private void ntb_bedeh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mande_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// The lists' Enter handlers only call myclass.s.enter. Their checks happen on Enter key
        /// presses and on Leave.
        /// </summary>
        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_tafseal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_idpc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_iduser_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bedeh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The Show button runs set_idtaf2 first and then searches, so the search reads the data
        /// after that procedure has finished or failed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            set_idtaf2();
            this.searchsanad();
        }

        /// <summary>
        /// Opens help through helpsaba.show with this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize.
        /// </summary>
        private void frmroozname_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Runs the set_idtaf2 stored procedure with no parameters before each search. Every
        /// exception is swallowed, so a failure gives no message and no log entry, and the search
        /// still runs.
        /// </summary>
        private void set_idtaf2()
        {

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "set_idtaf2";
                // The timeout is in seconds, so 1500000 is roughly 17 days (1500000 / 86400 ≈
                // 17.4), against 15000 seconds for the other queries.
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;


                // Any result of the procedure is ignored. Only its side effects in the database
                // matter to the search that follows.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// The record-type list has no mismatch check on Leave, unlike the other lists.
        /// </summary>
        private void cmb_sanad_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_sanad_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter just tabs on. This list has no warning for typed text that matches no item.
        /// </summary>
        private void cmb_sanad_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }


    }
}
