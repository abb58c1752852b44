/*
 * Lets a user filter the rows of the prctmp_close_v view, then view, total, print or export them.
 * When the form is shown, each select_ method fills one lookup combo from a query. uiButton2_Click
 * checks the two date boxes and then calls selsql. selsql turns every filled input into an
 * and-joined SQL condition, binds the matching rows to dg_listreportprc, and runs three SUM
 * queries over the same condition to fill the total boxes. Both print paths read the table bound
 * to the grid, so a search has to run first: bt_print_Click feeds it to a Stimulsoft template, and
 * bt_printlist_Click prints the grid itself under a centred two-line title. Two shift flags, set
 * by key events, switch either print path from direct printing to an on-screen preview for one
 * use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using System.Timers;
using Stimulsoft.Report;
namespace CYVELIN
{
	/// <summary>
	/// Form derived from orginal1. Its filtering, totals and output are driven by the event
	/// handlers below, and InitializeComponent creates the controls and wires those handlers.
	/// </summary>
	public class report_prctmp2_close : orginal1
	{
        /// <summary>
        /// Title lines that bt_printlist_Click copies from the first row of RptClass.Get_title and
        /// gridEXPrintDocument1_PrintPage draws at the top of every page.
        /// </summary>
        string title1;
        string title2;
        /// <summary>
        /// Set by a Shift key press that reaches reportprc_KeyDown, other than Shift+F11.
        /// bt_printlist_Click then opens a preview instead of printing and clears it. It is
        /// separate from shiftstate, which controls the Stimulsoft reports.
        /// </summary>
        private bool shiftState = false;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
	    private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_hazine;
	    private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
	    private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
		private System.Windows.Forms.Label label8;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_anbar;
		private System.Windows.Forms.Label label7;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_nam;
		private System.Windows.Forms.Label label6;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_kala;
	    private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox tb_tafa;
	    private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox tb_azfa;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private Janus.Windows.EditControls.UIButton bt_print;
		private Janus.Windows.GridEX.EditControls.NumericEditBox textBox1;
		private System.Windows.Forms.TextBox st;
		private Janus.Windows.EditControls.UIGroupBox panel1;
		private System.Windows.Forms.Label label11;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_kalagroup;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label16;
		private Janus.Windows.GridEX.EditControls.EditBox txt_sumnumb;
		/// <summary>
		/// The preview window and grid print document are created once with the form and reused by
		/// every bt_printlist_Click call.
		/// </summary>
		private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
		private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.GridEX dg_listreportprc;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_r_seal;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_sandogh;
        /// <summary>
        /// Becomes 1 when Shift is seen in a print button's PreviewKeyDown. bt_print_Click and
        /// selsql2 then show the report on screen instead of printing it and reset this to 0, so it
        /// applies to one print only.
        /// </summary>
        int shiftstate = 0;
        DataSet dsr = new DataSet();
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_paik;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

	    public report_prctmp2_close()
		{
			InitializeComponent();
		}
	/// <summary>
	/// Fills the product combo with fn_prc rows that belong to anbar id 1 and have stut 0, joined
	/// to fn_anbar and sorted by nam. The combo shows nam and yields id, which selsql compares with
	/// prctmp_close_v.mainid.
	/// </summary>
	void	select_kala()
     {
   
         DataSet dscategory = new DataSet();

       dscategory= mainclass.selsql("SELECT fn_prc_1.id id , fn_prc_1.nam nam, fn_anbar.nam AS Expr1 , fn_prc_1.stut, fn_prc_1.idanbar FROM fn_prc() fn_prc_1 INNER JOIN fn_anbar() fn_anbar ON fn_prc_1.idanbar = fn_anbar.id WHERE (fn_prc_1.idanbar = 1) AND (fn_prc_1.stut = 0) ORDER BY fn_prc_1.nam");
       mcb_kala.DataSource = dscategory.Tables[0];
       mcb_kala.DisplayMember = "nam";
       mcb_kala.ValueMember = "id";
       dscategory.Dispose();
      
     }
	/// <summary>
	/// Fills the anbar combo with fn_anbar rows whose stut is 0, sorted by nam. The selected id
	/// becomes selsql's idanbar condition.
	/// </summary>
	void	select_anbar()
     {
   
         DataSet dscategory = new DataSet();

        dscategory= mainclass.selsql("SELECT id , nam, stut FROM fn_anbar() WHERE (((stut)=0)) ORDER BY nam");
        mcb_anbar.DataSource = dscategory.Tables[0];
        mcb_anbar.DisplayMember = "nam";
        mcb_anbar.ValueMember = "id";
        dscategory.Dispose();
      
     }
    /// <summary>
    /// Couriers are tafseal rows with stut 0 whose obdato has st_obdato = 37. The chosen id is compared
    /// with id_pakhsh.
    /// </summary>
    void select_paik()
    {

        DataSet dscategory = new DataSet();

        dscategory = mainclass.selsql("SELECT id , nam, stut FROM tafseal WHERE stut=0 and  idmoin in (select id from obdato where st_obdato=37)");
        mcb_paik.DataSource = dscategory.Tables[0];
        mcb_paik.DisplayMember = "nam";
        mcb_paik.ValueMember = "id";
        dscategory.Dispose();

    }
	/// <summary>
	/// Fills the counterparty combo with fn_maincast rows whose stut is anything but 1. The
	/// selected id is compared with prctmp_close_v.ashtrak.
	/// </summary>
	void 	select_tarafhesab()
     {
   
         DataSet dscategory = new DataSet();

         dscategory = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1) ORDER BY nam");
         mcb_nam.DataSource = dscategory.Tables[0];
         mcb_nam.DisplayMember = "nam";
         mcb_nam.ValueMember = "id";
         dscategory.Dispose();
      
     }
	/// <summary>
	/// Loads only fictype rows 1 and 3. selsql reads this combo by SelectedIndex, not by Value, so
	/// the order of the returned rows decides which ag filter each entry applies, and this query
	/// has no ORDER BY.
	/// </summary>
	void	select_hazine()
     {
   
         DataSet dscategory = new DataSet();

        dscategory= mainclass.selsql("SELECT  id, fictype FROM fictype where id=1 or id=3");
        mcb_hazine.DataSource = dscategory.Tables[0];
        mcb_hazine.DisplayMember = "fictype";
        mcb_hazine.ValueMember = "id";
        dscategory.Dispose();
      
     }

    /// <summary>
    /// Lists active tafseal rows whose id appears in idcasttmp_close. The selected id is compared
    /// with prctmp_close_v.idcast.
    /// </summary>
    void select_sandogh()
    {

        DataSet dscategory = new DataSet();

         dscategory= mainclass.selsql("SELECT  id, nam FROM tafseal  where stut=0 and id in (select idcast from idcasttmp_close)");
        cmb_sandogh.DataSource = dscategory.Tables[0];
        cmb_sandogh.DisplayMember = "nam";
        cmb_sandogh.ValueMember = "id";
    }

    /// <summary>
    /// Fills the product-group combo with kalagroup rows whose stut is 0. The selected id is
    /// compared with prctmp_close_v.groupid.
    /// </summary>
    void select_kalagroup()
    {

        DataSet dscategory = new DataSet();

        dscategory = mainclass.selsql("SELECT  id, nam FROM kalagroup  where stut=0");
        cmb_kalagroup.DataSource = dscategory.Tables[0];
        cmb_kalagroup.DisplayMember = "nam";
        cmb_kalagroup.ValueMember = "id";
        dscategory.Dispose();
    }
    /// <summary>
    /// Runs the query and binds its first table directly to the grid. When mainclass.selsql returns
    /// null the grid keeps whatever it showed before. bt_print_Click later reads this DataSource
    /// back as a DataTable.
    /// </summary>
    void select_list(string sqltxt)
    {
        DataSet ds = new DataSet();
        ds = mainclass.selsql(sqltxt);
        if (ds != null)
            dg_listreportprc.DataSource = ds.Tables[0];

    }
	private void bt_exit_Click(object sender, System.EventArgs e)
		{
		Close();	
		}
	/// <summary>
	/// Receives keys from every child control because reportprc_Load turns on KeyPreview.
	/// </summary>
	private void reportprc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Close();
					break;
				// Enter is swallowed and replaced with a Tab keystroke, so pressing Enter moves
				// focus to the next control in tab order.
				case Keys.Return:
					e.SuppressKeyPress = true;
					System.Windows.Forms.SendKeys.Send("{tab}");
					break;
                  
			}
            // Shift+F11 opens the shared calculator. Any other key pressed with Shift arms
            // shiftState for the grid-list print.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
            {
                myclass.s.showcalculator();

            }
            else if (e.Shift)
                shiftState = true;

		}
	/// <summary>
	/// Fills all seven lookup combos once the form is visible. Each combo starts with SelectedIndex
	/// -1, so no filter is active until the user picks an item.
	/// </summary>
	private void reportprc_Shown(object sender, System.EventArgs e)
		{
          
            select_kala();
            select_anbar();
          
      
            select_tarafhesab();
      
            select_hazine();
            select_kalagroup();
            select_sandogh();
            select_paik();
          
		}
	/// <summary>
	/// Builds the WHERE text in sqlst, one parenthesised condition per filled input. Each condition
	/// is prefixed with " and " unless sqlst is still empty. For example, both dates plus product
	/// 42 give (dat &gt;= 'a') and (dat &lt;= 'b') and (mainid = 42). The method then lists the
	/// rows and computes the totals.
	/// </summary>
	private void selsql()
		{
            // Marks the filters as applied. Every TextChanged handler sets st back to "1" when an
            // input is edited.
            st.Text = "0"; 
        
            string sqlst="";
            if (!string.IsNullOrEmpty(tb_azdat.Text)) 
            {
              
                // An invalid from-date aborts the whole search with an error and focuses the box.
                // The grid and the totals then keep their previous values.
                if (!main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }
                // The text is converted by mainclass.ToSmalMiladiDate and embedded as a quoted
                // literal that is compared with prctmp_close_v.dat.
                if (main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                    sqlst = "(prctmp_close_v.dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";
            }
            if (!string.IsNullOrEmpty(tb_ta.Text))
            {
                if (!main.isdatep(main.machdate(tb_ta.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                    return;
                }
                // Same handling for the upper date bound. It attaches with "and" only when a
                // from-date condition already exists.
                if (main.isdatep(main.machdate(tb_ta.Text.Trim())))
                    if (sqlst.Length == 0)
                        sqlst = "(prctmp_close_v.dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                    else
                        sqlst = sqlst + " and (prctmp_close_v.dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";

            }
            // An idtot bound is added only when IsNumeric accepts the text and TryGetNumber parses
            // it. An empty or unparsable box adds no condition here and shows no error;
            // tb_azfa_Leave does the user-facing check.
            string azfaNumber;
            if (mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 0) && TryGetNumber(tb_azfa.Text.Trim(), out azfaNumber))
            {

                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.idtot >= " + azfaNumber + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.idtot >= " + azfaNumber + ")";

            }
            string tafaNumber;
            // Upper idtot bound, built the same way as the lower one.
            if (mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 0) && TryGetNumber(tb_tafa.Text.Trim(), out tafaNumber))
            {

                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.idtot <= " + tafaNumber + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.idtot <= " + tafaNumber + ")";

            }
            // Each combo contributes a condition only while an item is selected. SelectedIndex -1,
            // meaning nothing chosen or cleared with Delete, leaves that column unfiltered. The
            // selected Value is trimmed and placed into the SQL unquoted.
            if (mcb_kala.SelectedIndex != -1)
            {
                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.mainid = " + mcb_kala.Value.ToString().Trim() + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.mainid =  " + mcb_kala.Value.ToString().Trim() + ")";

            }
            // Courier filter on id_pakhsh, using the tafseal id loaded by select_paik.
            if (mcb_paik.SelectedIndex != -1)
            {
                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.id_pakhsh = " + mcb_paik.Value.ToString().Trim() + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.id_pakhsh =  " + mcb_paik.Value.ToString().Trim() + ")";

            }

            if (mcb_anbar.SelectedIndex != -1)
            {
                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.idanbar = " + mcb_anbar.Value.ToString().Trim() + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.idanbar =  " + mcb_anbar.Value.ToString().Trim() + ")";

            }

            if (mcb_nam.SelectedIndex != -1)
            {
                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.ashtrak = " + mcb_nam.Value.ToString().Trim() + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.ashtrak =  " + mcb_nam.Value.ToString().Trim() + ")";

            }

            if (cmb_kalagroup.SelectedIndex != -1)
            {
                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.groupid = " + cmb_kalagroup.Value.ToString().Trim() + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.groupid =  " + cmb_kalagroup.Value.ToString().Trim() + ")";


            }
           

               

            // Counter filter on idcast, limited to the ids that select_sandogh loaded.
            if (cmb_sandogh.SelectedIndex != -1)
            {
                if (sqlst.Length == 0)
                    sqlst = "(prctmp_close_v.idcast = " + cmb_sandogh.Value.ToString().Trim() + ")";
                else
                    sqlst = sqlst + " and (prctmp_close_v.idcast =  " + cmb_sandogh.Value.ToString().Trim() + ")";


            }
            
            // The invoice-type filter works by position. The first row from select_hazine adds
            // stut=1 and ag=0, the second adds stut=1 and ag=1, and no selection adds neither.
            if (mcb_hazine.SelectedIndex ==0)
            {
                if (sqlst.Length == 0)
                {
                    sqlst = " stut=1 and ag=0 ";
                }
                else
                {
                    sqlst += " and stut=1 and ag=0 ";
                }
            }
            if (mcb_hazine.SelectedIndex == 1)
            {
                if (sqlst.Length == 0)
                {
                    sqlst = " stut=1 and ag=1 ";
                }
                else
                {
                    sqlst += " and stut=1 and ag=1 ";
                }
            }
			// The grid query returns every column of the matching rows, sorted by date and then by
			// idtot.
			string st4="select * from prctmp_close_v where ("+@sqlst+") " ; 
			 st4=st4+"  ORDER BY prctmp_close_v.dat, prctmp_close_v.idtot"; 
                 select_list(st4);


                 // The three totals reuse sqlst. textBox1 receives the sum of tot_sell for stut=1
                 // and ag=0, tb_r_seal the same sum for ag=1, and txt_sumnumb the sum of numb with
                 // no extra condition. When the type filter already put ag=1 into sqlst, the ag=0
                 // sum carries both ag conditions and matches no rows.
                 string st5;
                 
                   string condition = " and stut=1 and ag=0";
                 st5 = " SELECT sum(tot_sell) as sumprice from prctmp_close_v where (" + @sqlst + condition + ")";
                 DataSet ds5 = new DataSet();
                 ds5 = mainclass.selsql(st5);

                 // A SUM without GROUP BY always returns one row, so Rows[0] exists. When nothing
                 // matches, the value is NULL, and its ToString gives empty text.
                 textBox1.Text = ds5.Tables[0].Rows[0]["sumprice"].ToString();

                   condition = " and stut=1 and ag=1";
                 st5 = " SELECT sum(tot_sell) as sumprice_ag from prctmp_close_v where (" + @sqlst + condition + ")";
                 DataSet ds5r = new DataSet();
                 ds5 = mainclass.selsql(st5);

                 tb_r_seal.Text = ds5.Tables[0].Rows[0]["sumprice_ag"].ToString();

                 st5 = " SELECT sum(numb) as sumnumb from prctmp_close_v where (" + @sqlst + ")";
                 DataSet ds5n = new DataSet();
                 ds5 = mainclass.selsql(st5);

                 txt_sumnumb.Text = ds5.Tables[0].Rows[0]["sumnumb"].ToString();
                 
        }

    /// <summary>
    /// Parses with the invariant culture and NumberStyles.Number, which allows spaces, a leading or
    /// trailing sign, thousands separators and a decimal point. It writes the decimal back in
    /// invariant form, so the SQL receives a plain number: "1,200" becomes "1200" and "7-" becomes
    /// "-7". On failure number is null and the method returns false.
    /// </summary>
    private static bool TryGetNumber(string text, out string number)
    {
        decimal value;
        if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
        {
            number = value.ToString(CultureInfo.InvariantCulture);
            return true;
        }
        number = null;
        return false;
    }

    /// <summary>
    /// Prints reportprc_mosh.mrt from the grid's data, which it reads as a DataSet and uses the
    /// first table of. It does nothing when that table has no rows. Filter texts and the textBox1
    /// total go in as dictionary variables, and title1 and title2 come from the first title row
    /// when Get_title returns one.
    /// </summary>
    private void selsql2()
    {
    
        DataSet ds = new DataSet();
        ds = (DataSet)dg_listreportprc.DataSource;
        DataTable dt_list_product = new DataTable();
        dt_list_product = ds.Tables[0];
        if (dt_list_product.Rows.Count > 0)
        {
            RptClass class1 = new RptClass();
            DataTable title = class1.Get_title();
            StiReport r = new StiReport();
            r.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");
            r.RegData(dt_list_product);
            r.Dictionary.Variables["azdat"].Value = tb_azdat.Text;
            r.Dictionary.Variables["ta"].Value = tb_ta.Text;
            r.Dictionary.Variables["azfa"].Value = tb_azfa.Text;
            r.Dictionary.Variables["tafa"].Value = tb_tafa.Text;
            r.Dictionary.Variables["kala"].Value = mcb_kala.Text;
            r.Dictionary.Variables["anbar"].Value = mcb_anbar.Text;
            r.Dictionary.Variables["nam"].Value = mcb_nam.Text;
            r.Dictionary.Variables["hazine"].Value = mcb_hazine.Text;
            r.Dictionary.Variables["t1"].Value = textBox1.Text;
            if (title.Rows.Count > 0)
            {
                r.Dictionary.Variables["title1"].Value = title.Rows[0]["title1"].ToString();
                r.Dictionary.Variables["title2"].Value = title.Rows[0]["title2"].ToString();
               
            }
            // Renders before either output. With shiftstate at 1 it opens the viewer and resets
            // the flag. Otherwise it prints without a print dialog, and only when
            // printer_Option.IPC() returns more than 0.
            r.Render();
            if (shiftstate == 1)
            {
                shiftstate = 0;
                r.Show();
            }
            else
            {
                if (printer_Option.IPC() > 0)
                {
                    r.Print(false);
                }
            }
        }

    }


    private void tb_azdat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
       
    }

    /// <summary>
    /// Normalises the typed date through main.machdate when focus leaves. selsql runs the same
    /// function before it validates the date.
    /// </summary>
    private void tb_azdat_Leave(object sender, System.EventArgs e)
    {
        myclass.s.leave(sender);
        tb_azdat.Text =main.machdate(tb_azdat.Text);
           
    }

    private void tb_ta_Leave(object sender, System.EventArgs e)
    {
        tb_ta.Text = main.machdate(tb_ta.Text);
        myclass.s.leave(sender);
    }
	/// <summary>
	/// Prints the rows currently bound to the grid through the report_prctmp2_close.mrt template,
	/// and returns at once when the table is empty. The filter texts and title lines are captured
	/// first and then written into the template's text components by name.
	/// </summary>
	private void bt_print_Click(object sender, System.EventArgs e)
		{

            DataTable dt_list_product=new DataTable();
            dt_list_product=(DataTable)dg_listreportprc.DataSource;
              if (dt_list_product.Rows.Count == 0)
                return;

             RptClass class2=new RptClass();
             DataTable datatable=new DataTable();
             datatable=class2.Get_title();
             string title1Text = "";
             string title2Text = "";
             string azdatt="";
             string tadatt="";
             string azfaa="";
             string tafaa="";
             string kalaa="";
             string anbaarr="";
             string namm="";
             string hazinee="";
             string t11="";
             azdatt = tb_azdat.Text;
             tadatt = tb_ta.Text;
             azfaa = tb_azfa.Text;
             tafaa = tb_tafa.Text;
             kalaa = mcb_kala.Text;
             anbaarr = mcb_anbar.Text;
             namm = mcb_nam.Text;
             hazinee = mcb_hazine.Text;
             t11= textBox1.Text;
            // Both title lines stay empty when Get_title returns no rows.
            if (datatable.Rows.Count > 0)
            {
                title1Text = datatable.Rows[0]["title1"] + "";
                title2Text = datatable.Rows[0]["title2"] + "";
              
            }

             try
             {
                 // A missing template stops printing with a message before report.Load is reached.
                 if (!objstimal.isReportExists("report_prctmp2_close.mrt"))
                 {
                     MessageBox.Show("در مسیر موجود نیست report_prctmp2_close.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     return;
                 }
                 var path = main.getStimulReportsPath() + "report_prctmp2_close.mrt";
                 var report = new StiReport();
                 report.Load(path);

                 // Components are matched by exact name. A name the template lacks is simply never
                 // set. A matching component that is not an StiText would fail the cast and end up
                 // in the catch below.
                 foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                 {

                     if (comp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)comp).Text = title1Text;
                     if (comp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)comp).Text = title2Text;
                     if (comp.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiText)comp).Text = azdatt;
                     if (comp.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiText)comp).Text = tadatt;
                     if (comp.Name == "txt_azfa") ((Stimulsoft.Report.Components.StiText)comp).Text = azfaa;
                     if (comp.Name == "txt_tafa") ((Stimulsoft.Report.Components.StiText)comp).Text = tafaa;
                     if (comp.Name == "txt_kala") ((Stimulsoft.Report.Components.StiText)comp).Text = kalaa;
                     if (comp.Name == "txt_anbar") ((Stimulsoft.Report.Components.StiText)comp).Text = anbaarr;
                     if (comp.Name == "txt_nam") ((Stimulsoft.Report.Components.StiText)comp).Text = namm;
                     if (comp.Name == "txt_hazine") ((Stimulsoft.Report.Components.StiText)comp).Text = hazinee;
                     if (comp.Name == "txt_t1") ((Stimulsoft.Report.Components.StiText)comp).Text = t11;
                 }

                 report.RegData(dt_list_product);
                 // The shared Stimulsoft printer options are applied before the choice between
                 // preview and printing.
                 printer_Option.Set_Stimuls_printer_Option1(report);
                 if (shiftstate == 1)
                 {
                     shiftstate = 0;
                     report.Show();
                 }
                 else
                 {
                     // Direct printing happens only when IPC() is above 0. ShowDialog is set to
                     // false so the job goes straight to the printer without asking.
                     if (printer_Option.IPC() > 0)
                     {
                         report.PrinterSettings.ShowDialog = false;
                         report.Print();
                     }
                 }
               }
                 catch (Exception ex)
             {
                   // Any failure while loading, filling or printing the report shows a
                   // printer-settings message and is logged through run_sp.set_exception_log under
                   // this form's Name.
                   MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                   run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");

            }
          

		}

	/// <summary>
	/// This handler and the other TextChanged handlers below set st to "1" after any filter edit;
	/// selsql resets it to "0".
	/// </summary>
	private void tb_azdat_TextChanged(object sender, System.EventArgs e)
		{        
         st.Text="1"; 
		}

	private void tb_ta_TextChanged(object sender, System.EventArgs e)
		{
         st.Text="1"; 
		}

	private void tb_azfa_TextChanged(object sender, System.EventArgs e)
		{
         st.Text="1"; 
		}

	private void tb_tafa_TextChanged(object sender, System.EventArgs e)
		{
         st.Text="1"; 
		}

	private void mcb_kala_TextChanged(object sender, System.EventArgs e)
		{
         st.Text="1"; 
		}

	private void mcb_anbar_TextChanged(object sender, System.EventArgs e)
		{
         st.Text="1"; 
		}

	private void mcb_nam_TextChanged(object sender, System.EventArgs e)
		{
         st.Text="1"; 
		}

	private void mcb_hazine_TextChanged(object sender, System.EventArgs e)
		{
         st.Text="1"; 
		}

    /// <summary>
    /// Non-empty text that fails mainclass.IsNumeric gets an error; the handler then refocuses the
    /// box and selects its text. An empty box passes, and selsql then adds no lower idtot bound.
    /// </summary>
    private void tb_azfa_Leave(object sender, System.EventArgs e)
    {
         if (!string.IsNullOrEmpty(tb_azfa.Text.Trim()))
         {
           
            if (!mainclass.IsNumeric(tb_azfa.Text.Trim(),"",0,1))
                { 
                MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azfa.Focus();
                tb_azfa.SelectAll();
                return;


                }
   		
         }

     }

	/// <summary>
	/// Same check for the upper idtot box. Empty text is accepted and means there is no upper
	/// bound.
	/// </summary>
	private void tb_tafa_Leave(object sender, System.EventArgs e)
		{
         if (!string.IsNullOrEmpty(tb_tafa.Text.Trim()))
              {
            
                 if (!mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 1))
                 {
                     MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     tb_tafa.Focus();
                     tb_tafa.SelectAll();
                     return;


                 }
   		
                  }		}

	/// <summary>
	/// Typed text that matches no list item (SelectedIndex -1) is rejected with a message and focus
	/// goes back to the combo. An empty box passes and means no product filter. The other combo
	/// Leave handlers follow the same rule.
	/// </summary>
	private void mcb_kala_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_kala.Text))
            {
                if (mcb_kala.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_kala.Focus();
                    return;


                }
                else
                {
                

                }
            }
		}

	private void mcb_anbar_Leave(object sender, System.EventArgs e)
		{
             myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_anbar.Text))
            {
                if (mcb_anbar.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_anbar.Focus();
                    return;


                }
                else
                {
                 

                }
            }
		}

	private void mcb_nam_Leave(object sender, System.EventArgs e)
		{
             myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_nam.Text))
            {
                if (mcb_nam.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_nam.Focus();
                    return;


                }
                else
                {
                  
                }
            }

		}

	private void mcb_hazine_Leave(object sender, System.EventArgs e)
		{
             myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_hazine.Text))
            {
                if (mcb_hazine.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_hazine.Focus();
                    return;


                }
                else
                {
                

                }
            }
		}

    /// <summary>
    /// Delete hides the current grid column, and Pause removes every sort through the shared
    /// helper. Neither key changes the bound data.
    /// </summary>
    private void dg_list_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dg_listreportprc.CurrentColumn != null)
                dg_listreportprc.CurrentColumn.Visible = false;
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listreportprc);
        }

    /// <summary>
    /// Left moves focus to bt_print and Right moves it to the grid. Setting IsInputKey marks the
    /// arrow as an input key for this button, so it is not also processed as ordinary dialog
    /// navigation.
    /// </summary>
    private void bt_exit_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                bt_print.Focus();
                 e.IsInputKey = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                this.dg_listreportprc.Focus();
                e.IsInputKey = true;
            }
           
        }

    /// <summary>
    /// Holding Shift on this button arms shiftstate, so the following click shows the report on
    /// screen instead of printing it.
    /// </summary>
    private void bt_print_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                this.bt_exit.Focus();
                e.IsInputKey = true;
            }
           
        }

    private void st_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
           
           
        }

    /// <summary>
    /// Arms shiftstate like bt_print does. Left jumps to tb_azdat and Right jumps to bt_print.
    /// </summary>
    private void bt_printmoshtari_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                tb_azdat.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                this.bt_print.Focus();
                e.IsInputKey = true;
            }
        }

    /// <summary>
    /// Delete clears the selection, and selsql then drops the product filter. The anbar, nam,
    /// hazine and kalagroup combos do the same below.
    /// </summary>
    private void mcb_kala_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_kala.SelectedIndex = -1;
            }
        }

    private void mcb_anbar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_anbar.SelectedIndex = -1;
            }
        }



    /// <summary>
    /// Runs before Shown. When mainclass.cup(1254) returns false, it shows a message and closes the
    /// form. Otherwise it applies the shared form setup and restores the grid layout when
    /// globalvarable.grid_setting is on. It then sets both dates to the current date through
    /// ShamsiDateNow and machdate, and turns on KeyPreview so reportprc_KeyDown sees keys from
    /// every child control.
    /// </summary>
    private void reportprc_Load(object sender, System.EventArgs e)
        {
            if (!mainclass.cup(1254))
            {
                  MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  Close();
            }
            else 
            {
                myclass.s.frm_load(this);
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    dg_listreportprc.LoadComponentSettings();
                }
               
                tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
                tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
                KeyPreview =true ;

            }
        }

    private void reportprc_Leave(object sender, System.EventArgs e)
        {
                   
        }

    /// <summary>
    /// The Enter and Leave handlers from here on pass the control to shared myclass.s helpers; the
    /// empty ones do nothing.
    /// </summary>
    private void tb_azdat_Enter(object sender, System.EventArgs e)
        {
             myclass.s.enter(sender);
        }

    private void tb_ta_Enter(object sender, System.EventArgs e)
        {
             myclass.s.enter(sender);
        }

    private void tb_azfa_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

    private void tb_tafa_Enter(object sender, System.EventArgs e)
        {
             myclass.s.enter(sender);
        }

    private void mcb_kala_Enter(object sender, System.EventArgs e)
        {
             myclass.s.enter(sender);
        }

    private void mcb_anbar_Enter(object sender, System.EventArgs e)
        {
             myclass.s.enter(sender);
        }

    private void mcb_nam_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

    private void mcb_hazine_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

    private void dg_list_Enter(object sender, System.EventArgs e)
        {
            myclass.s.dg_e(dg_listreportprc);
        }

    private void dg_list_Leave(object sender, System.EventArgs e)
        {
             myclass.s.dg_l(dg_listreportprc);
        }

    private void bt_exit_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_exit);

        }

    private void bt_exit_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

    private void bt_print_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

    private void bt_print_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_print);
            
        }

    private void bt_printmoshtari_Enter(object sender, System.EventArgs e)
        {
        }

    private void bt_printmoshtari_Leave(object sender, System.EventArgs e)
        {
        }

    private void st_Enter(object sender, System.EventArgs e)
        {
             myclass.s.tb_ew(st);
        }

    private void st_Leave(object sender, System.EventArgs e)
        {
             myclass.s.tb_lw(st);
        }

    private void textBox1_Enter(object sender, System.EventArgs e)
        {
             myclass.s.enter(sender);
        }

    private void textBox1_Leave(object sender, System.EventArgs e)
        {
             myclass.s.leave(sender);
        }

    private void textBox2_Enter(object sender, System.EventArgs e)
        {
        }

    private void textBox2_Leave(object sender, System.EventArgs e)
        {
        }

    private void textBox3_Enter(object sender, System.EventArgs e)
        {
        }

    private void textBox3_Leave(object sender, System.EventArgs e)
        {
        }

    /// <summary>
    /// Runs the reportprc_mosh.mrt print path in selsql2.
    /// </summary>
    private void bt_printmoshtari_Click(object sender, System.EventArgs e)
        {
            selsql2();
        }

    private void mcb_visitor_Enter(object sender, System.EventArgs e)
        {
        }

    private void mcb_nam_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_nam.SelectedIndex = -1;
            }
        }

    private void mcb_hazine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                mcb_hazine.SelectedIndex = -1;
            }
        }

    /// <summary>
    /// A right click opens a non-modal grid settings window bound to dg_listreportprc.
    /// </summary>
    private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {

           frmgridxsetting frm = new frmgridxsetting(dg_listreportprc);
           
           frm.Show();
        }
    }

   

  

    /// <summary>
    /// Hands the closed form to the shared close helper. reportprc_FormClosing has already saved
    /// its settings.
    /// </summary>
    private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

    private void cmb_kalagroup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                cmb_kalagroup.SelectedIndex = -1;
            }
        }

    private void cmb_kalagroup_Leave(object sender, System.EventArgs e)
        {
             myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_kalagroup.Text))
            {
                if (cmb_kalagroup.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_kalagroup.Focus();
                    return;


                }
                else
                {


                }
            }
        }

    private void cmb_kalagroup_TextChanged(object sender, System.EventArgs e)
        {
            st.Text = "1";
        }

    /// <summary>
    /// Draws title1 and title2 centred across the paper at y 25 and y 55 on every page, inside the
    /// band left by the top margin of 110 that bt_printlist_Click sets. pw is the paper height in
    /// landscape and the paper width otherwise. For example, with pw 827 and a title measuring 200
    /// wide, x = 827/2 - 100 = 413 - 100 = 313, because pw is halved with integer division.
    /// </summary>
    private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            this.gridexprintdoc.GridEX.GroupMode = GroupMode.Expanded;
            gridexprintdoc.PrintCollapsedRows = true;

            int pw = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape==true)
                pw= gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                pw = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen p = new Pen(Color.Black, 2);
            Rectangle rect = new Rectangle(35, 0, pw-65, 90);

            Font fonts = new Font("Tahoma", 10, FontStyle.Bold);

            e.Graphics.DrawString(title1, fonts, Brushes.Black,(pw/2)-(e.Graphics.MeasureString(title1,fonts).Width/2), (float)25);
            e.Graphics.DrawString(title2, fonts, Brushes.Black, (pw / 2) - (e.Graphics.MeasureString(title2, fonts).Width / 2), (float)55);

        }

    /// <summary>
    /// Prints the grid itself rather than a template. It requires at least one Get_title row for
    /// the page titles. It applies the list printer settings and raises the top margin to 110, so
    /// there is room for the titles. It includes collapsed rows and hierarchy and hooks the title
    /// drawer to PrintPage.
    /// </summary>
    private void bt_printlist_Click(object sender, System.EventArgs e)
        {
            RptClass class2 = new RptClass();
            DataTable datatable = new DataTable();
            datatable = class2.Get_title();
            title1 = datatable.Rows[0]["title1"] + "";
            title2 = datatable.Rows[0]["title2"] + "";
           
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();

             System.Drawing.Printing.PrinterSettings font_settings = new System.Drawing.Printing.PrinterSettings();
              font_settings=gridexprintdoc.PrinterSettings;
				font_settings.DefaultPageSettings.Margins.Top = 110;
				gridexprintdoc.PrinterSettings =font_settings;

            dg_listreportprc.GroupMode = GroupMode.Expanded;
            dg_listreportprc.CollapseGroups();
            dg_listreportprc.CollapseRecords();
            this.gridexprintdoc.GridEX = dg_listreportprc;
            this.gridexprintdoc.GridEX.GroupMode = GroupMode.Expanded;
            gridexprintdoc.PrintHierarchical = true;

            gridexprintdoc.PrintCollapsedRows = true;
            this.gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
            this.prntprewdialog.Document = this.gridexprintdoc;
           
            this.gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;

            try
            {
                // With shiftState set, a maximised preview opens and the flag is cleared.
                // Otherwise the document goes straight to the printer. Failures are shown and
                // logged.
                if (shiftState)
                {
                    this.prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                    this.gridexprintdoc.Print();
            }
            catch(Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
            }




        }

    private void textBox2_Click(object sender, System.EventArgs e)
        {
        
          
        }

    private void cmb_tasvie_Enter(object sender, System.EventArgs e)
        {
           

        }

    private void cmb_tasvie_TextChanged(object sender, System.EventArgs e)
        {
        
            st.Text = "1";
        
        }


    /// <summary>
    /// Toggles the grid's automatic filter row on and off. Any exception from the switch is
    /// ignored.
    /// </summary>
    private void uiButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dg_listreportprc.FilterMode == FilterMode.Automatic)
                    dg_listreportprc.FilterMode = FilterMode.None;
                else
                    dg_listreportprc.FilterMode = FilterMode.Automatic;
            }
            catch { }
        }

    /// <summary>
    /// Exports the grid's contents to Excel through the shared helper.
    /// </summary>
    private void btn_send_Click(object sender, System.EventArgs e)
        {
            myclass.s.sendToExcell(dg_listreportprc);
        }

    /// <summary>
    /// Saves the form settings before the form closes.
    /// </summary>
    private void reportprc_FormClosing(object sender, FormClosingEventArgs e)
    {
            myclass.s.save_form_setting(this);
    }

    private void label21_Click(object sender, System.EventArgs e)
    {
    
    }

    private void dg_listreportprc_FormattingRow(object sender, RowLoadEventArgs e)
    {

    }
  
    private void label20_Click(object sender, System.EventArgs e)
    {
    
    }
    private void lvl5_TextChanged(object sender, System.EventArgs e)
    {
     
        st.Text = "1";
    }

    private void lvl6_TextChanged(object sender, System.EventArgs e)
    {
      
        st.Text = "1";
    }


    private void cmb_kalagroup_Enter(object sender, System.EventArgs e)
    {
         myclass.s.enter(sender);
    }

    private void mcb_hazine_FontChanged(object sender, System.EventArgs e)
    {

    }
    private void lvl5_Enter(object sender, System.EventArgs e)
    {
    }

    private void lvl6_Enter(object sender, System.EventArgs e)
    {
    }

    private void ntb_sum_numbf_Enter(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_numbkharid_Enter(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_visits_Enter(object sender, System.EventArgs e)
    {
    }

    private void txt_sumnumb_Enter(object sender, System.EventArgs e)
    {
         myclass.s.enter(sender);
    }

    private void textBox5_Enter(object sender, System.EventArgs e)
    {
       
    }

    private void textBox4_Enter(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_seal_khales_Enter(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_ptk_bay_Enter(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_ptk_seal_Enter(object sender, System.EventArgs e)
    {
    }
    private void ntb_sum_numbf_Leave(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_numbkharid_Leave(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_visits_Leave(object sender, System.EventArgs e)
    {
    }

    private void txt_sumnumb_Leave(object sender, System.EventArgs e)
    {
          myclass.s.leave(sender);
    }

    private void textBox5_Leave(object sender, System.EventArgs e)
    {
     
    }

    private void textBox4_Leave(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_seal_khales_Leave(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_ptk_bay_Leave(object sender, System.EventArgs e)
    {
    }

    private void tb_sum_ptk_seal_Leave(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Search button. It checks, in order, that the from-date is present, that it is valid per
    /// chk_date_janus, that the to-date is present, and that it is valid. The first failure shows a
    /// message and focuses the box, and an invalid date also unbinds the grid. selsql runs only
    /// when all four checks pass, so the query always receives both date bounds.
    /// </summary>
    private void uiButton2_Click(object sender, System.EventArgs e)
    {
        if (string.IsNullOrEmpty(tb_azdat.Text))
        {
            MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            tb_azdat.Focus();
            dg_listreportprc.DataSource = null;
        }
        else if (!mainclass.chk_date_janus(tb_azdat))
        {
            MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            tb_azdat.Focus();
            tb_azdat.SelectAll();
            dg_listreportprc.DataSource = null;
            return;
        }
        else if (string.IsNullOrEmpty(tb_ta.Text))
        {
            MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            tb_ta.Focus();
            
        }
        else if (!mainclass.chk_date_janus(tb_ta))
        {
            MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            tb_ta.Focus();
            tb_ta.SelectAll();
            dg_listreportprc.DataSource = null;
            return;
        }
   
        else
            selsql();
    }

    private void label17_Click(object sender, System.EventArgs e)
    {
    
    }

    /// <summary>
    /// Opens the help for this form.
    /// </summary>
    private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

    private void report_prctmp2_close_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

    private void cmb_sandogh_Enter(object sender, System.EventArgs e)
    {
        myclass.s.enter(sender);
    }

    private void mcb_paik_Enter(object sender, System.EventArgs e)
    {
        myclass.s.enter(sender);
    }

    private void cmb_sandogh_Leave(object sender, System.EventArgs e)
    {
        myclass.s.leave(sender);
    }

    private void mcb_paik_Leave(object sender, System.EventArgs e)
    {
        myclass.s.leave(sender);
    }

    private void tb_r_seal_Leave(object sender, System.EventArgs e)
    {
        myclass.s.leave(sender);
    }

    private void tb_r_seal_Enter(object sender, System.EventArgs e)
    {
        myclass.s.enter(sender);
    }


  

   


      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit Dispose, not on finalization.
            // The base form then frees its own resources.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }            
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout mcb_paik_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_prctmp2_close));
            Janus.Windows.GridEX.GridEXLayout cmb_sandogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_anbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout cmb_kalagroup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_nam_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_hazine_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_listreportprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_paik = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_sandogh = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.cmb_kalagroup = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_anbar = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.mcb_nam = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_kala = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tafa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_azfa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mcb_hazine = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.textBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.st = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_r_seal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_sumnumb = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_listreportprc = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_paik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sandogh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_anbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_hazine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.mcb_paik);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.cmb_sandogh);
            this.uiGroupBox1.Controls.Add(this.uiButton2);
            this.uiGroupBox1.Controls.Add(this.cmb_kalagroup);
            this.uiGroupBox1.Controls.Add(this.mcb_anbar);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.mcb_nam);
            this.uiGroupBox1.Controls.Add(this.mcb_kala);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_tafa);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.tb_azfa);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.mcb_hazine);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.tb_azdat);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 116);
            this.uiGroupBox1.TabIndex = 0;
            // 
            // mcb_paik
            // 
            this.mcb_paik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_paik.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_paik.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.mcb_paik.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_paik_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("mcb_paik_DesignTimeLayout.LayoutString")));
            this.mcb_paik.DesignTimeLayout = mcb_paik_DesignTimeLayout;
            this.mcb_paik.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_paik.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_paik.Location = new System.Drawing.Point(95, 79);
            this.mcb_paik.Name = "mcb_paik";
            this.mcb_paik.SelectedIndex = -1;
            this.mcb_paik.SelectedItem = null;
            this.mcb_paik.Size = new System.Drawing.Size(115, 22);
            this.mcb_paik.TabIndex = 10;
            this.mcb_paik.Tag = "label11,se";
            this.mcb_paik.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_paik.Enter += new System.EventHandler(this.mcb_paik_Enter);
            this.mcb_paik.Leave += new System.EventHandler(this.mcb_paik_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label10.Location = new System.Drawing.Point(233, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 14);
            this.label10.TabIndex = 40;
            this.label10.Text = "پیک:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label9.Location = new System.Drawing.Point(753, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 14);
            this.label9.TabIndex = 38;
            this.label9.Text = "کانتر:";
            // 
            // cmb_sandogh
            // 
            this.cmb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sandogh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_sandogh.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            cmb_sandogh_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("cmb_sandogh_DesignTimeLayout.LayoutString")));
            this.cmb_sandogh.DesignTimeLayout = cmb_sandogh_DesignTimeLayout;
            this.cmb_sandogh.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_sandogh.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_sandogh.Location = new System.Drawing.Point(563, 81);
            this.cmb_sandogh.Name = "cmb_sandogh";
            this.cmb_sandogh.SelectedIndex = -1;
            this.cmb_sandogh.SelectedItem = null;
            this.cmb_sandogh.Size = new System.Drawing.Size(173, 22);
            this.cmb_sandogh.TabIndex = 4;
            this.cmb_sandogh.Tag = "label7,se";
            this.cmb_sandogh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.cmb_sandogh.Enter += new System.EventHandler(this.cmb_sandogh_Enter);
            this.cmb_sandogh.Leave += new System.EventHandler(this.cmb_sandogh_Leave);
            // 
            // uiButton2
            // 
            this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(9, 79);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(80, 25);
            this.uiButton2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 11;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_kalagroup.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.cmb_kalagroup.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            cmb_kalagroup_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("cmb_kalagroup_DesignTimeLayout.LayoutString")));
            this.cmb_kalagroup.DesignTimeLayout = cmb_kalagroup_DesignTimeLayout;
            this.cmb_kalagroup.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_kalagroup.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_kalagroup.Location = new System.Drawing.Point(306, 79);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.SelectedIndex = -1;
            this.cmb_kalagroup.SelectedItem = null;
            this.cmb_kalagroup.Size = new System.Drawing.Size(173, 22);
            this.cmb_kalagroup.TabIndex = 7;
            this.cmb_kalagroup.Tag = "label11,se";
            this.cmb_kalagroup.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.cmb_kalagroup.TextChanged += new System.EventHandler(this.cmb_kalagroup_TextChanged);
            this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_kalagroup_Enter);
            this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kalagroup_KeyDown);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.cmb_kalagroup_Leave);
            // 
            // mcb_anbar
            // 
            this.mcb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_anbar.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_anbar_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("mcb_anbar_DesignTimeLayout.LayoutString")));
            this.mcb_anbar.DesignTimeLayout = mcb_anbar_DesignTimeLayout;
            this.mcb_anbar.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_anbar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_anbar.Location = new System.Drawing.Point(306, 48);
            this.mcb_anbar.Name = "mcb_anbar";
            this.mcb_anbar.SelectedIndex = -1;
            this.mcb_anbar.SelectedItem = null;
            this.mcb_anbar.Size = new System.Drawing.Size(173, 22);
            this.mcb_anbar.TabIndex = 6;
            this.mcb_anbar.Tag = "label8,se";
            this.mcb_anbar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_anbar.TextChanged += new System.EventHandler(this.mcb_anbar_TextChanged);
            this.mcb_anbar.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            this.mcb_anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_anbar.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label7.Location = new System.Drawing.Point(218, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "طرف حساب:";
            // 
            // mcb_nam
            // 
            this.mcb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_nam.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_nam_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("mcb_nam_DesignTimeLayout.LayoutString")));
            this.mcb_nam.DesignTimeLayout = mcb_nam_DesignTimeLayout;
            this.mcb_nam.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_nam.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_nam.Location = new System.Drawing.Point(9, 12);
            this.mcb_nam.Name = "mcb_nam";
            this.mcb_nam.SelectedIndex = -1;
            this.mcb_nam.SelectedItem = null;
            this.mcb_nam.Size = new System.Drawing.Size(201, 22);
            this.mcb_nam.TabIndex = 8;
            this.mcb_nam.Tag = "label7,se";
            this.mcb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_nam.TextChanged += new System.EventHandler(this.mcb_nam_TextChanged);
            this.mcb_nam.Enter += new System.EventHandler(this.mcb_nam_Enter);
            this.mcb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            this.mcb_nam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_nam.Leave += new System.EventHandler(this.mcb_nam_Leave);
            // 
            // mcb_kala
            // 
            this.mcb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_kala.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_kala.ColorScheme = "red";
            this.mcb_kala.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_kala_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("mcb_kala_DesignTimeLayout.LayoutString")));
            this.mcb_kala.DesignTimeLayout = mcb_kala_DesignTimeLayout;
            this.mcb_kala.DisplayMember = "nam";
            this.mcb_kala.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_kala.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_kala.Location = new System.Drawing.Point(306, 12);
            this.mcb_kala.Name = "mcb_kala";
            this.mcb_kala.SelectedIndex = -1;
            this.mcb_kala.SelectedItem = null;
            this.mcb_kala.Size = new System.Drawing.Size(173, 22);
            this.mcb_kala.TabIndex = 5;
            this.mcb_kala.Tag = "label6,se";
            this.mcb_kala.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_kala.TextChanged += new System.EventHandler(this.mcb_kala_TextChanged);
            this.mcb_kala.Enter += new System.EventHandler(this.mcb_kala_Enter);
            this.mcb_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kala_KeyDown);
            this.mcb_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_kala.Leave += new System.EventHandler(this.mcb_kala_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(601, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "تا پیگیری:";
            // 
            // tb_tafa
            // 
            this.tb_tafa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tafa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_tafa.Location = new System.Drawing.Point(530, 49);
            this.tb_tafa.MaxLength = 9;
            this.tb_tafa.Name = "tb_tafa";
            this.tb_tafa.Size = new System.Drawing.Size(65, 22);
            this.tb_tafa.TabIndex = 3;
            this.tb_tafa.Tag = "label1,se";
            this.tb_tafa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tafa.TextChanged += new System.EventHandler(this.tb_tafa_TextChanged);
            this.tb_tafa.Enter += new System.EventHandler(this.tb_tafa_Enter);
            this.tb_tafa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_tafa.Leave += new System.EventHandler(this.tb_tafa_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label2.Location = new System.Drawing.Point(601, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "ازپیگیری:";
            // 
            // tb_azfa
            // 
            this.tb_azfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azfa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azfa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azfa.Location = new System.Drawing.Point(530, 15);
            this.tb_azfa.MaxLength = 9;
            this.tb_azfa.Name = "tb_azfa";
            this.tb_azfa.Size = new System.Drawing.Size(65, 22);
            this.tb_azfa.TabIndex = 2;
            this.tb_azfa.Tag = "label2,se";
            this.tb_azfa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_azfa.TextChanged += new System.EventHandler(this.tb_azfa_TextChanged);
            this.tb_azfa.Enter += new System.EventHandler(this.tb_azfa_Enter);
            this.tb_azfa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azfa.Leave += new System.EventHandler(this.tb_azfa_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Location = new System.Drawing.Point(233, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "نوع فاكتور:";
            // 
            // mcb_hazine
            // 
            this.mcb_hazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_hazine.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_hazine.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_hazine_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("mcb_hazine_DesignTimeLayout.LayoutString")));
            this.mcb_hazine.DesignTimeLayout = mcb_hazine_DesignTimeLayout;
            this.mcb_hazine.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_hazine.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_hazine.Location = new System.Drawing.Point(9, 48);
            this.mcb_hazine.Name = "mcb_hazine";
            this.mcb_hazine.SelectedIndex = -1;
            this.mcb_hazine.SelectedItem = null;
            this.mcb_hazine.Size = new System.Drawing.Size(201, 22);
            this.mcb_hazine.TabIndex = 9;
            this.mcb_hazine.Tag = "label5,se";
            this.mcb_hazine.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_hazine.FontChanged += new System.EventHandler(this.mcb_hazine_FontChanged);
            this.mcb_hazine.TextChanged += new System.EventHandler(this.mcb_hazine_TextChanged);
            this.mcb_hazine.Enter += new System.EventHandler(this.mcb_hazine_Enter);
            this.mcb_hazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_hazine_KeyDown);
            this.mcb_hazine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_hazine.Leave += new System.EventHandler(this.mcb_hazine_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Location = new System.Drawing.Point(742, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_ta.Location = new System.Drawing.Point(656, 49);
            this.tb_ta.MaxLength = 10;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(80, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(742, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "از تاريخ:";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdat.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azdat.Location = new System.Drawing.Point(656, 15);
            this.tb_azdat.MaxLength = 10;
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(80, 22);
            this.tb_azdat.TabIndex = 0;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label11.Location = new System.Drawing.Point(479, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 14);
            this.label11.TabIndex = 29;
            this.label11.Text = "گروه کالا: ";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Location = new System.Drawing.Point(479, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "انبار:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label6.Location = new System.Drawing.Point(479, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "كالا:";
            // 
            // bt_exit
            // 
            this.bt_exit.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(710, 498);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(80, 60);
            this.bt_exit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // bt_print
            // 
            this.bt_print.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(628, 498);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007CustomColor = System.Drawing.Color.Tan;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(80, 60);
            this.bt_print.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 4;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.textBox1.DisabledBackColor = System.Drawing.Color.LightGray;
            this.textBox1.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.textBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textBox1.Location = new System.Drawing.Point(558, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(120, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.Tag = "label13,ou";
            this.textBox1.Text = "0";
            this.textBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.textBox1.Value = ((long)(0));
            this.textBox1.ValueType = Janus.Windows.GridEX.NumericEditValueType.LongValue;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(233, 520);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(29, 22);
            this.st.TabIndex = 5;
            this.st.TabStop = false;
            this.st.Visible = false;
            this.st.Enter += new System.EventHandler(this.st_Enter);
            this.st.Leave += new System.EventHandler(this.st_Leave);
            this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_r_seal);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.txt_sumnumb);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Location = new System.Drawing.Point(0, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 57);
            this.panel1.TabIndex = 2;
            // 
            // tb_r_seal
            // 
            this.tb_r_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_r_seal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_r_seal.ControlStyle.ControlColor = System.Drawing.Color.Gold;
            this.tb_r_seal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_r_seal.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_r_seal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_r_seal.Location = new System.Drawing.Point(305, 16);
            this.tb_r_seal.Name = "tb_r_seal";
            this.tb_r_seal.ReadOnly = true;
            this.tb_r_seal.Size = new System.Drawing.Size(119, 22);
            this.tb_r_seal.TabIndex = 1;
            this.tb_r_seal.Tag = "label14,ou";
            this.tb_r_seal.Text = "0";
            this.tb_r_seal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_r_seal.Value = ((long)(0));
            this.tb_r_seal.ValueType = Janus.Windows.GridEX.NumericEditValueType.LongValue;
            this.tb_r_seal.Enter += new System.EventHandler(this.tb_r_seal_Enter);
            this.tb_r_seal.Leave += new System.EventHandler(this.tb_r_seal_Leave);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label28.Location = new System.Drawing.Point(437, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 14);
            this.label28.TabIndex = 69;
            this.label28.Text = "جمع مرجوعی فروش";
            // 
            // txt_sumnumb
            // 
            this.txt_sumnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sumnumb.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txt_sumnumb.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txt_sumnumb.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_sumnumb.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txt_sumnumb.Location = new System.Drawing.Point(136, 16);
            this.txt_sumnumb.Name = "txt_sumnumb";
            this.txt_sumnumb.ReadOnly = true;
            this.txt_sumnumb.Size = new System.Drawing.Size(102, 22);
            this.txt_sumnumb.TabIndex = 2;
            this.txt_sumnumb.Tag = "label16,ou";
            this.txt_sumnumb.Text = "0";
            this.txt_sumnumb.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.txt_sumnumb.Enter += new System.EventHandler(this.txt_sumnumb_Enter);
            this.txt_sumnumb.Leave += new System.EventHandler(this.txt_sumnumb_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label16.Location = new System.Drawing.Point(255, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 14);
            this.label16.TabIndex = 40;
            this.label16.Text = "تعداد";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label13.Location = new System.Drawing.Point(687, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 14);
            this.label13.TabIndex = 35;
            this.label13.Text = "جمع قیمت فروش";
            // 
            // btn_send
            // 
            this.btn_send.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(546, 498);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(214)))), ((int)(((byte)(167)))));
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(80, 60);
            this.btn_send.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 5;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // dg_listreportprc
            // 
            this.dg_listreportprc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listreportprc.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا ف" +
                "یلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>" +
                "";
            dg_listreportprc_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("dg_listreportprc_DesignTimeLayout.LayoutString")));
            this.dg_listreportprc.DesignTimeLayout = dg_listreportprc_DesignTimeLayout;
            this.dg_listreportprc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listreportprc.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportprc.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_listreportprc.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhileEditing;
            this.dg_listreportprc.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.Always;
            this.dg_listreportprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_listreportprc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportprc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportprc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listreportprc.FrozenColumns = 3;
            this.dg_listreportprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listreportprc.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_listreportprc.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            this.dg_listreportprc.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportprc.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listreportprc.Location = new System.Drawing.Point(0, 122);
            this.dg_listreportprc.Name = "dg_listreportprc";
            this.dg_listreportprc.RecordNavigator = true;
            this.dg_listreportprc.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportprc.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportprc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_listreportprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportprc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
            this.dg_listreportprc.Size = new System.Drawing.Size(790, 295);
            this.dg_listreportprc.TabIndex = 1;
            this.dg_listreportprc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listreportprc.ThemedAreas = ((Janus.Windows.GridEX.ThemedArea)(((((Janus.Windows.GridEX.ThemedArea.UserControl | Janus.Windows.GridEX.ThemedArea.EditControls) 
            | Janus.Windows.GridEX.ThemedArea.EmptyArea) 
            | Janus.Windows.GridEX.ThemedArea.Cells) 
            | Janus.Windows.GridEX.ThemedArea.GroupByBox)));
            this.dg_listreportprc.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            this.dg_listreportprc.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportprc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listreportprc.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(9, 498);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 6;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_prctmp2_close
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.st);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listreportprc);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "report_prctmp2_close";
            this.Text = "گزارش كالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.Resize += new System.EventHandler(this.report_prctmp2_close_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_paik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sandogh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_anbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_hazine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
 
}
