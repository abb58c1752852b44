/*
 * Defines a Windows Forms screen that holds a GridEX grid and a set of filter controls: combos for
 * goods, warehouses, accounts, expense types, visitors, goods groups and two level tables, plus
 * text and numeric boxes. When the form is first shown it checks one permission code; without it
 * the form closes, and with it each select_* method fills its combo. Each select_* method sends a
 * fixed SQL string to mainclass.selsql and binds the first result table, with "nam" (or "fictype")
 * shown and "id" as the value. select_list binds any query result to the grid. set_extra_factor
 * reveals and formats up to twenty optional grid columns from settings held in globalvarable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report.Design;
using Stimulsoft.Report;
namespace CYVELIN
{
    ///////////////////////////////////////////////
    public partial class extract_avma : orginal1
  {
        string title1;
        string title2;
        Decimal soodforosh = 0;
        Decimal soodmarforosh = 0;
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
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_seal;
        private System.Windows.Forms.TextBox st;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_visitor;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_kalagroup;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIComboBox cmb_tasvie;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_ptk_seal;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_seal_khales;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo lvl6;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo lvl5;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.GridEX dg_listreportprc_avma;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_r_seal;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private Janus.Windows.GridEX.EditControls.EditBox editBox2;
        private Janus.Windows.GridEX.EditControls.EditBox editBox3;
        private Janus.Windows.GridEX.EditControls.EditBox editBox4;
        private Janus.Windows.GridEX.EditControls.EditBox editBox5;
        private Janus.Windows.GridEX.EditControls.EditBox editBox6;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_user;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.EditBox editBox7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_kalagroup2;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.EditBox tb_group;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox mcb_group;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_avma;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mab_m_avma;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_rseal_khales;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_ptk_rseal;
        /// <summary>
        /// Set to true by the key handler whenever Shift is held with any key other than F11.
        /// </summary>
        private bool shiftState = false;
        ///////////////////////////////////////////////
        ///////////////////////
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        int shiftstate = 0;
        /// <summary>
        /// Form-level DataSet, allocated once when the form is created.
        /// </summary>
        DataSet dsr = new DataSet();
        /// <summary>
        /// Container for designer components; it stays null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        ////////////////////////////
        public extract_avma()
        {
            // The control fields above have no initializer, so they remain null until this call
            // builds and assigns them; every handler and select_* method touches them and relies
            // on this having run first.
            InitializeComponent();
        }
        //--------------------------------------
        private void select_kala()
        {
            // Joins fn_prc() to fn_anbar() on idanbar, so each goods row gets its warehouse name
            // as Expr1. It keeps only rows whose idanbar is 1 and whose stut is 0, and sorts them
            // by name. There is no null check on the result, so a null DataSet from selsql would
            // raise NullReferenceException when Tables is read.
            DataSet ds = mainclass.selsql("SELECT fn_prc_1.id id , fn_prc_1.nam nam, fn_anbar.nam AS Expr1 , fn_prc_1.stut, fn_prc_1.idanbar FROM fn_prc() fn_prc_1 INNER JOIN fn_anbar() fn_anbar ON fn_prc_1.idanbar = fn_anbar.id WHERE (fn_prc_1.idanbar = 1) AND (fn_prc_1.stut = 0) ORDER BY fn_prc_1.nam");
            // Only the first result table is bound; the combo shows "nam" and returns "id" as its
            // value.
            mcb_kala.DataSource = ds.Tables[0];
            mcb_kala.DisplayMember = "nam";
            mcb_kala.ValueMember = "id";
            // The DataSet is disposed after binding, but the combo's DataSource still refers to
            // the DataTable, so the bound rows stay available to it.
            ds.Dispose();
        }
        //--------------------------------------
        private void set_extra_factor()
        {
            // For each optional column tN from t1 to t20, cfN > 0 sets the caption from onvanN and
            // makes the column visible. When cfN is 0 or negative the column is not touched here
            // and keeps whatever visibility the grid layout gave it.
            if (globalvarable.cf1 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t1"].Caption = globalvarable.onvan1;
                dg_listreportprc_avma.RootTable.Columns["t1"].Visible = true;

                // ctypeN == 1 marks the column as numeric, which adds formatting and a footer sum.
                // Any other ctype leaves the column showing raw values with no total. For example,
                // cf1 = 1 and ctype1 = 0 gives a visible t1 with its caption but no sum.
                if (globalvarable.ctype1 == 1)
                {
                    // FormatMode.Custom is needed for FormatString to take effect on the cells.
                    dg_listreportprc_avma.RootTable.Columns["t1"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    // "{0:n0}" groups digits and rounds to no decimals. In a culture that uses
                    // comma grouping, 1234567.8 shows as 1,234,568.
                    dg_listreportprc_avma.RootTable.Columns["t1"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t1"].TotalFormatString = "{0:n0}";
                    // The total row gets the same custom n0 format as the cells, so the footer
                    // matches them.
                    dg_listreportprc_avma.RootTable.Columns["t1"].TotalFormatMode = FormatMode.Custom;
                    // Sum aggregation fills the total row only for columns that pass both checks,
                    // cfN > 0 and ctypeN == 1.
                    dg_listreportprc_avma.RootTable.Columns["t1"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t2, using cf2, onvan2 and ctype2. Each block reads only its own
            // numbered settings, so the columns are independent of one another.
            if (globalvarable.cf2 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t2"].Caption = globalvarable.onvan2;
                dg_listreportprc_avma.RootTable.Columns["t2"].Visible = true;

                // Numeric formatting and the sum are only reached when cf2 > 0, so ctype2 on its
                // own never affects a hidden column.
                if (globalvarable.ctype2 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t2"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t2"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t2"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t2"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t2"].AggregateFunction = AggregateFunction.Sum;
                }
            }


            // Same pattern for t3, using cf3, onvan3 and ctype3.
            if (globalvarable.cf3 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t3"].Caption = globalvarable.onvan3;
                dg_listreportprc_avma.RootTable.Columns["t3"].Visible = true;

                if (globalvarable.ctype3 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t3"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t3"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t3"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t3"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t3"].AggregateFunction = AggregateFunction.Sum;
                }
            }


            // Same pattern for t4, using cf4, onvan4 and ctype4.
            if (globalvarable.cf4 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t4"].Caption = globalvarable.onvan4;
                dg_listreportprc_avma.RootTable.Columns["t4"].Visible = true;

                if (globalvarable.ctype4 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t4"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t4"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t4"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t4"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t4"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t5, using cf5, onvan5 and ctype5.
            if (globalvarable.cf5 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t5"].Caption = globalvarable.onvan5;
                dg_listreportprc_avma.RootTable.Columns["t5"].Visible = true;

                if (globalvarable.ctype5 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t5"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t5"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t5"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t5"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t5"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t6, using cf6, onvan6 and ctype6.
            if (globalvarable.cf6 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t6"].Caption = globalvarable.onvan6;
                dg_listreportprc_avma.RootTable.Columns["t6"].Visible = true;

                if (globalvarable.ctype6 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t6"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t6"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t6"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t6"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t6"].AggregateFunction = AggregateFunction.Sum;
                }

            }


            // Same pattern for t7, using cf7, onvan7 and ctype7.
            if (globalvarable.cf7 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t7"].Caption = globalvarable.onvan7;
                dg_listreportprc_avma.RootTable.Columns["t7"].Visible = true;

                if (globalvarable.ctype7 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t7"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t7"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t7"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t7"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t7"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t8, using cf8, onvan8 and ctype8.
            if (globalvarable.cf8 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t8"].Caption = globalvarable.onvan8;
                dg_listreportprc_avma.RootTable.Columns["t8"].Visible = true;

                if (globalvarable.ctype8 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t8"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t8"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t8"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t8"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t8"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t9, using cf9, onvan9 and ctype9.
            if (globalvarable.cf9 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t9"].Caption = globalvarable.onvan9;
                dg_listreportprc_avma.RootTable.Columns["t9"].Visible = true;

                if (globalvarable.ctype9 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t9"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t9"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t9"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t9"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t9"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t10, using cf10, onvan10 and ctype10.
            if (globalvarable.cf10 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t10"].Caption = globalvarable.onvan10;
                dg_listreportprc_avma.RootTable.Columns["t10"].Visible = true;

                if (globalvarable.ctype10 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t10"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t10"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t10"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t10"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t10"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            // Same pattern for t11, using cf11, onvan11 and ctype11.
            if (globalvarable.cf11 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t11"].Caption = globalvarable.onvan11;
                dg_listreportprc_avma.RootTable.Columns["t11"].Visible = true;

                if (globalvarable.ctype11 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t11"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t11"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t11"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t11"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t11"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t12, using cf12, onvan12 and ctype12.
            if (globalvarable.cf12 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t12"].Caption = globalvarable.onvan12;
                dg_listreportprc_avma.RootTable.Columns["t12"].Visible = true;

                if (globalvarable.ctype12 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t12"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t12"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t12"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t12"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t12"].AggregateFunction = AggregateFunction.Sum;
                }

            }
            // Same pattern for t13, using cf13, onvan13 and ctype13.
            if (globalvarable.cf13 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t13"].Caption = globalvarable.onvan13;
                dg_listreportprc_avma.RootTable.Columns["t13"].Visible = true;

                if (globalvarable.ctype13 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t13"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t13"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t13"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t13"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t13"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t14, using cf14, onvan14 and ctype14.
            if (globalvarable.cf14 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t14"].Caption = globalvarable.onvan14;
                dg_listreportprc_avma.RootTable.Columns["t14"].Visible = true;

                if (globalvarable.ctype14 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t14"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t14"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t14"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t14"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t14"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t15, using cf15, onvan15 and ctype15.
            if (globalvarable.cf15 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t15"].Caption = globalvarable.onvan15;
                dg_listreportprc_avma.RootTable.Columns["t15"].Visible = true;

                if (globalvarable.ctype15 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t15"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t15"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t15"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t15"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t15"].AggregateFunction = AggregateFunction.Sum;
                }
            }

            // Same pattern for t16, using cf16, onvan16 and ctype16.
            if (globalvarable.cf16 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t16"].Caption = globalvarable.onvan16;
                dg_listreportprc_avma.RootTable.Columns["t16"].Visible = true;

                if (globalvarable.ctype16 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t16"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t16"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t16"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t16"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t16"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t17, using cf17, onvan17 and ctype17.
            if (globalvarable.cf17 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t17"].Caption = globalvarable.onvan17;
                dg_listreportprc_avma.RootTable.Columns["t17"].Visible = true;

                if (globalvarable.ctype17 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t17"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t17"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t17"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t17"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t17"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t18, using cf18, onvan18 and ctype18.
            if (globalvarable.cf18 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t18"].Caption = globalvarable.onvan18;
                dg_listreportprc_avma.RootTable.Columns["t18"].Visible = true;

                if (globalvarable.ctype18 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t18"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t18"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t18"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t18"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t18"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // Same pattern for t19, using cf19, onvan19 and ctype19.
            if (globalvarable.cf19 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t19"].Caption = globalvarable.onvan19;
                dg_listreportprc_avma.RootTable.Columns["t19"].Visible = true;

                if (globalvarable.ctype19 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t19"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t19"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t19"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t19"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t19"].AggregateFunction = AggregateFunction.Sum;
                }

            }

            // The last block handles t20 with cf20, onvan20 and ctype20. The grid's column keys
            // must run from "t1" to "t20" for these lookups to match.
            if (globalvarable.cf20 > 0)
            {
                dg_listreportprc_avma.RootTable.Columns["t20"].Caption = globalvarable.onvan20;
                dg_listreportprc_avma.RootTable.Columns["t20"].Visible = true;

                if (globalvarable.ctype20 == 1)
                {
                    dg_listreportprc_avma.RootTable.Columns["t20"].FormatMode = Janus.Windows.GridEX.FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t20"].FormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t20"].TotalFormatString = "{0:n0}";
                    dg_listreportprc_avma.RootTable.Columns["t20"].TotalFormatMode = FormatMode.Custom;
                    dg_listreportprc_avma.RootTable.Columns["t20"].AggregateFunction = AggregateFunction.Sum;
                }
            }


        } 

        //--------------------------------------
        private void select_visitor()
        {
            // Lists only tafseal rows with isf = 1, sorted by name, as the visitor choices.
            DataSet ds = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1) ORDER BY nam  ");
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.DisplayMember = "nam";
            mcb_visitor.ValueMember = "id";
            ds.Dispose();
        }
        //--------------------------------------
        private void select_lvl5()
        {
            // levelnam is aliased to nam so this combo can use the same "nam" DisplayMember as the
            // others.
            DataSet ds = mainclass.selsql("SELECT id,levelnam as nam FROM level5  order by levelnam  ");
            lvl5.DataSource = ds.Tables[0];
            lvl5.DisplayMember = "nam";
            lvl5.ValueMember = "id";
            ds.Dispose();
        }
        //--------------------------------------
        private void select_lvl6()
        {
            // Same as select_lvl5 but reads level6; the alias again maps levelnam to nam.
            DataSet ds = mainclass.selsql("SELECT id,levelnam as nam FROM level6   order by levelnam  ");
            lvl6.DataSource = ds.Tables[0];
            lvl6.DisplayMember = "nam";
            lvl6.ValueMember = "id";
            ds.Dispose();
        }
        //--------------------------------------
        private void select_anbar()
        {
            // Only warehouses with stut = 0 from fn_anbar() are offered, sorted by name.
            DataSet ds = mainclass.selsql("SELECT id , nam, stut FROM fn_anbar() WHERE stut=0 ORDER BY nam");
            mcb_anbar.DataSource = ds.Tables[0];
            mcb_anbar.DisplayMember = "nam";
            mcb_anbar.ValueMember = "id";
            ds.Dispose();
        }

        //--------------------------------------
        private void select_group()
        {
            // Lists every taf_group row, with no status filter, sorted by name.
            DataSet ds = mainclass.selsql("SELECT id , nam FROM taf_group ORDER BY nam");
            mcb_group.DataSource = ds.Tables[0];
            mcb_group.DisplayMember = "nam";
            mcb_group.ValueMember = "id";
            // A bound standard ComboBox selects its first item automatically, so the index is
            // reset to -1 to start with no group chosen.
            mcb_group.SelectedIndex = -1;
            ds.Dispose();
        }
        //--------------------------------------
        private void select_user()
        {
            // Only users with stut = 0 are listed.
            DataSet ds = mainclass.selsql("SELECT id , nam FROM users WHERE stut=0 ORDER BY nam");
            cmb_user.DataSource = ds.Tables[0];
            cmb_user.DisplayMember = "nam";
            cmb_user.ValueMember = "id";
            ds.Dispose();
            // This runs after Dispose, which still works because the combo keeps its reference to
            // the table. Setting -1 leaves no user preselected.
            cmb_user.SelectedIndex = -1;
        }

        //--------------------------------------
        private void select_tarafhesab()
        {
            // stut <> 1 keeps every status except 1. In SQL, rows whose stut is NULL also fail
            // this test and are left out.
            DataSet ds = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1) ORDER BY nam");
            mcb_nam.DataSource = ds.Tables[0];
            mcb_nam.DisplayMember = "nam";
            mcb_nam.ValueMember = "id";
            ds.Dispose();


        }
//--------------------------------------
        private void select_hazine()
        {
            // Reads all fictype rows with no filter and no ORDER BY, so the list order is whatever
            // the server returns. The combo shows the fictype column rather than nam.
            DataSet ds = mainclass.selsql("SELECT  id, fictype FROM fictype");
            mcb_hazine.DataSource = ds.Tables[0];
            mcb_hazine.DisplayMember = "fictype";
            mcb_hazine.ValueMember = "id";
            ds.Dispose();
        }
        //------------------------
        private void select_kalagroup()
        {
            // Only goods groups with stut = 0 are listed, with no ORDER BY.
            DataSet ds = mainclass.selsql("SELECT  id, nam FROM kalagroup  where stut=0");
            cmb_kalagroup.DataSource = ds.Tables[0];
            cmb_kalagroup.DisplayMember = "nam";
            cmb_kalagroup.ValueMember = "id";
            ds.Dispose();
        }
        //------------------------
        private void select_kalagroup2()
        {
            // Same as select_kalagroup but reads kalagroup2.
            DataSet ds = mainclass.selsql("SELECT  id, nam FROM kalagroup2  where stut=0");
            cmb_kalagroup2.DataSource = ds.Tables[0];
            cmb_kalagroup2.DisplayMember = "nam";
            cmb_kalagroup2.ValueMember = "id";
            ds.Dispose();
        }
        //------------------------
        private void select_list(string sqltxt)
        {
            // The new DataSet created here is replaced by selsql's result on the next line.
            DataSet ds = new DataSet();
            ds = mainclass.selsql(sqltxt);
            // If selsql returns null, the grid keeps its previous data source. The DataSet is not
            // disposed because the grid goes on using its first table.
            if (ds != null)
            {
                dg_listreportprc_avma.DataSource = ds.Tables[0];
            }
        }
//-------------------------------
        private void bt_exit_Click(object sender, EventArgs e)
        {

            // Closing the form also ends any further use of its controls and bound tables.
            this.Close();
        }
        //------------------------
        private void reportprc_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 opens the calculator through myclass.s and skips the shiftState update,
            // because of the else.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
            }
            else if (e.Shift) shiftState = true;
            // This switch runs after the if chain, so Escape closes the form whatever the
            // modifiers. For example, Shift+Escape first sets shiftState to true and then closes
            // the form.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                default:

                    break;

            }

        }
        //------------
        private void reportprc_Shown(object sender, EventArgs e)
        {
            // Permission code 82 gates the whole screen, and the combos are filled only when it is
            // granted, so no lookup query runs for a user who is denied.
            if (mainclass.cup(82) == false)
            {
                // Shows a stop (Hand) icon and right-aligned text, which suits the right-to-left
                // message.
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This runs inside Shown, so the form appears briefly and then closes.
                this.Close();
            }
            else
            {
                // Each loader fills a separate control with its own query, so the order here does
                // not matter. A failure in any one of them stops the loaders after it.
                select_kala();
                select_anbar();
                select_tarafhesab();
                select_hazine();
                select_visitor();
                select_kalagroup();
                select_kalagroup2();
                select_lvl5();
                select_lvl6();
            }
        }
        //-------------------------------------------------
    }
}
