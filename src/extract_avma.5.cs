/*
 * Loads lookup lists from the database into the combo boxes of a report form, configures up to
 * twenty optional grid columns, and binds query results to the grid dg_listreportprc_avma. When
 * the form is first shown, reportprc_Shown checks permission 82 through mainclass.cup and, only if
 * it is granted, runs nine select_ loaders. Each loader passes a query to mainclass.selsql and
 * binds the first result table to one combo, shown by its nam (or fictype) column and valued by
 * id. set_extra_factor reads the cf, onvan and ctype settings from globalvarable to show, caption
 * and format columns t1 to t20, and select_list replaces the grid's rows with the result of any
 * SQL text. reportprc_KeyDown maps Escape to closing, Return to moving focus, and Shift+F11 to the
 * calculator.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class extract_avma : CYVELIN.orginal1 
    {

      private decimal soodforosh = 0, soodmarforosh = 0;

      /// <summary>
      /// Child controls of the form; mcb_kala, mcb_anbar, mcb_nam, mcb_hazine, mcb_visitor,
      /// cmb_kalagroup, cmb_kalagroup2, lvl5, lvl6, mcb_group and cmb_user are filled by the
      /// select_ methods below.
      /// </summary>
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
      /// <summary>
      /// Result grid: select_list sets its DataSource, and set_extra_factor looks up its root-table
      /// columns t1 to t20 by key, so each such column has to exist in the grid layout whenever its
      /// matching cf setting is positive.
      /// </summary>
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
      /// Set to true by reportprc_KeyDown when a key other than F11 is pressed with Shift held.
      /// </summary>
      private bool shiftState = false;
      
      
      
      
      System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
    Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
      int shiftstate = 0;
      System.Data.DataSet dsr = new DataSet();
      private System.ComponentModel.IContainer components = null;
      
     
      /// <summary>
      /// Fills mcb_kala with fn_prc rows joined to fn_anbar on idanbar, keeping only idanbar 1 and
      /// stut 0 and sorting by nam; the combo shows nam and returns id, and the joined fn_anbar
      /// name arrives as the extra column Expr1.
      /// </summary>
      private void select_kala()
        {
            // The empty DataSet created here is replaced by selsql's result on the next line; only
            // the returned set is bound and later disposed.
            System.Data.DataSet dsselect = new System.Data.DataSet();

            dsselect = mainclass.selsql("SELECT fn_prc_1.id id , fn_prc_1.nam nam, fn_anbar.nam AS Expr1 , fn_prc_1.stut, fn_prc_1.idanbar FROM fn_prc() fn_prc_1 INNER JOIN fn_anbar() fn_anbar ON fn_prc_1.idanbar = fn_anbar.id WHERE (fn_prc_1.idanbar = 1) AND (fn_prc_1.stut = 0) ORDER BY fn_prc_1.nam");

            // DataSource is assigned before DisplayMember and ValueMember, so those member names
            // refer to columns of the bound table; Tables[0] expects selsql to return a set
            // holding at least one table.
            mcb_kala.DataSource = dsselect.Tables[0];
            mcb_kala.DisplayMember = "nam";
            mcb_kala.ValueMember = "id";
            // Disposing the DataSet does not discard the DataTable already bound, so the combo
            // keeps its rows.
            dsselect.Dispose();

        }
      /// <summary>
      /// Applies twenty numbered settings from globalvarable to grid columns t1 to t20, one
      /// independent block per column. A positive cfN makes column tN visible with caption onvanN,
      /// and ctypeN equal to 1 also formats it as a whole number with a summed total; a cfN of zero
      /// or below leaves the column as it was, so this method does not hide anything. For example,
      /// cf3 = 5 with ctype3 = 0 shows t3 captioned onvan3 without formatting or total, while
      /// ctype3 = 1 also displays 1234567 as 1,234,567 in a culture using comma separators.
      /// </summary>
      private void set_extra_factor()
      {
          // Each block touches only its own column, so any subset of t1 to t20 can be enabled and
          // the order of the blocks does not change the outcome.
          if (globalvarable.cf1>0)
          {
              dg_listreportprc_avma.RootTable.Columns["t1"].Caption = globalvarable.onvan1;
              dg_listreportprc_avma.RootTable.Columns["t1"].Visible = true;
              // Any ctype value other than 1 keeps the column's existing format and aggregate
              // settings.
              if (globalvarable.ctype1 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t1"].FormatMode = FormatMode.UseIfAttached;
                  // The n0 format rounds to zero decimal places and inserts the current culture's
                  // group separators; the same pattern is given to the total through
                  // TotalFormatString.
                  dg_listreportprc_avma.RootTable.Columns["t1"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t1"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t1"].TotalFormatMode = FormatMode.UseIfAttached;
                  // Sum makes the grid total this column over its rows, and that total is
                  // displayed with the n0 total format set just above.
                  dg_listreportprc_avma.RootTable.Columns["t1"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf2 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t2"].Caption = globalvarable.onvan2;
              dg_listreportprc_avma.RootTable.Columns["t2"].Visible = true;
              if (globalvarable.ctype2 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t2"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t2"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t2"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t2"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t2"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf3 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t3"].Caption = globalvarable.onvan3;
              dg_listreportprc_avma.RootTable.Columns["t3"].Visible = true;
              if (globalvarable.ctype3 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t3"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t3"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t3"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t3"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t3"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf4 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t4"].Caption = globalvarable.onvan4;
              dg_listreportprc_avma.RootTable.Columns["t4"].Visible = true;
              if (globalvarable.ctype4 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t4"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t4"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t4"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t4"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t4"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf5 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t5"].Caption = globalvarable.onvan5;
              dg_listreportprc_avma.RootTable.Columns["t5"].Visible = true;
              if (globalvarable.ctype5 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t5"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t5"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t5"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t5"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t5"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf6 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t6"].Caption = globalvarable.onvan6;
              dg_listreportprc_avma.RootTable.Columns["t6"].Visible = true;
              if (globalvarable.ctype6 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t6"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t6"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t6"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t6"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t6"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf7 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t7"].Caption = globalvarable.onvan7;
              dg_listreportprc_avma.RootTable.Columns["t7"].Visible = true;
              if (globalvarable.ctype7 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t7"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t7"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t7"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t7"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t7"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf8 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t8"].Caption = globalvarable.onvan8;
              dg_listreportprc_avma.RootTable.Columns["t8"].Visible = true;
              if (globalvarable.ctype8 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t8"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t8"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t8"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t8"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t8"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf9 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t9"].Caption = globalvarable.onvan9;
              dg_listreportprc_avma.RootTable.Columns["t9"].Visible = true;
              if (globalvarable.ctype9 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t9"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t9"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t9"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t9"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t9"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf10 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t10"].Caption = globalvarable.onvan10;
              dg_listreportprc_avma.RootTable.Columns["t10"].Visible = true;
              if (globalvarable.ctype10 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t10"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t10"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t10"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t10"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t10"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf11 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t11"].Caption = globalvarable.onvan11;
              dg_listreportprc_avma.RootTable.Columns["t11"].Visible = true;
              if (globalvarable.ctype11 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t11"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t11"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t11"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t11"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t11"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf12 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t12"].Caption = globalvarable.onvan12;
              dg_listreportprc_avma.RootTable.Columns["t12"].Visible = true;
              if (globalvarable.ctype12 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t12"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t12"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t12"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t12"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t12"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf13 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t13"].Caption = globalvarable.onvan13;
              dg_listreportprc_avma.RootTable.Columns["t13"].Visible = true;
              if (globalvarable.ctype13 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t13"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t13"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t13"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t13"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t13"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf14 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t14"].Caption = globalvarable.onvan14;
              dg_listreportprc_avma.RootTable.Columns["t14"].Visible = true;
              if (globalvarable.ctype14 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t14"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t14"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t14"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t14"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t14"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf15 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t15"].Caption = globalvarable.onvan15;
              dg_listreportprc_avma.RootTable.Columns["t15"].Visible = true;
              if (globalvarable.ctype15 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t15"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t15"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t15"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t15"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t15"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf16 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t16"].Caption = globalvarable.onvan16;
              dg_listreportprc_avma.RootTable.Columns["t16"].Visible = true;
              if (globalvarable.ctype16 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t16"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t16"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t16"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t16"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t16"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf17 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t17"].Caption = globalvarable.onvan17;
              dg_listreportprc_avma.RootTable.Columns["t17"].Visible = true;
              if (globalvarable.ctype17 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t17"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t17"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t17"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t17"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t17"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf18 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t18"].Caption = globalvarable.onvan18;
              dg_listreportprc_avma.RootTable.Columns["t18"].Visible = true;
              if (globalvarable.ctype18 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t18"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t18"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t18"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t18"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t18"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          if (globalvarable.cf19 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t19"].Caption = globalvarable.onvan19;
              dg_listreportprc_avma.RootTable.Columns["t19"].Visible = true;
              if (globalvarable.ctype19 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t19"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t19"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t19"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t19"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t19"].AggregateFunction = AggregateFunction.Sum;
              }
          }
          // Final block, same rule as the others, for column t20 driven by cf20, onvan20 and
          // ctype20.
          if (globalvarable.cf20 > 0)
          {
              dg_listreportprc_avma.RootTable.Columns["t20"].Caption = globalvarable.onvan20;
              dg_listreportprc_avma.RootTable.Columns["t20"].Visible = true;
              if (globalvarable.ctype20 == 1)
              {
                  dg_listreportprc_avma.RootTable.Columns["t20"].FormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t20"].FormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t20"].TotalFormatString = "{0:n0}";
                  dg_listreportprc_avma.RootTable.Columns["t20"].TotalFormatMode = FormatMode.UseIfAttached;
                  dg_listreportprc_avma.RootTable.Columns["t20"].AggregateFunction = AggregateFunction.Sum;
              }
          }
      }
      /// <summary>
      /// Fills mcb_visitor from tafseal, keeping only rows whose isf is 1, sorted by nam; nam is
      /// displayed and id is the value.
      /// </summary>
      private void select_visitor()
      {
          System.Data.DataSet dsselect = new System.Data.DataSet();

          dsselect = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1) ORDER BY nam  ");

          mcb_visitor.DataSource = dsselect.Tables[0];
          mcb_visitor.DisplayMember = "nam";
          mcb_visitor.ValueMember = "id";
          dsselect.Dispose();
      }
      /// <summary>
      /// Fills lvl5 from table level5, aliasing levelnam to nam so the combo uses the same nam/id
      /// member names as the other loaders.
      /// </summary>
      private void select_lvl5()
      {
          System.Data.DataSet dsselect = new System.Data.DataSet();

          dsselect = mainclass.selsql("SELECT id,levelnam as nam FROM level5  order by levelnam  ");

          lvl5.DataSource = dsselect.Tables[0];
          lvl5.DisplayMember = "nam";
          lvl5.ValueMember = "id";
          dsselect.Dispose();
      }
      /// <summary>
      /// Fills lvl6 from table level6 in the same way as select_lvl5, with levelnam aliased to nam
      /// and rows sorted by it.
      /// </summary>
      private void select_lvl6()
      {
          System.Data.DataSet dsselect = new System.Data.DataSet();

          dsselect = mainclass.selsql("SELECT id,levelnam as nam FROM level6   order by levelnam  ");

          lvl6.DataSource = dsselect.Tables[0];
          lvl6.DisplayMember = "nam";
          lvl6.ValueMember = "id";
          dsselect.Dispose();
      }
      /// <summary>
      /// Fills mcb_anbar from fn_anbar rows whose stut is 0, sorted by nam; stut is returned as a
      /// column but only nam and id are bound as members.
      /// </summary>
      private void select_anbar()
        {
            System.Data.DataSet dsselect = new System.Data.DataSet();

            dsselect = mainclass.selsql("SELECT id , nam, stut FROM fn_anbar() WHERE stut=0 ORDER BY nam");
            mcb_anbar.DataSource = dsselect.Tables[0];
            mcb_anbar.DisplayMember = "nam";
            mcb_anbar.ValueMember = "id";
            dsselect.Dispose();
        }
        /// <summary>
        /// Fills mcb_group, the one standard WinForms ComboBox among the loaders, from taf_group
        /// sorted by nam.
        /// </summary>
        private void select_group()
        {
            System.Data.DataSet dsselect = new System.Data.DataSet();

            dsselect = mainclass.selsql("SELECT id , nam FROM taf_group ORDER BY nam");
            mcb_group.DataSource = dsselect.Tables[0];
            mcb_group.DisplayMember = "nam";
            mcb_group.ValueMember = "id";
            // Binding a DataSource to a WinForms ComboBox selects its first row automatically;
            // setting the index to -1 clears that, so the combo starts with no group chosen.
            mcb_group.SelectedIndex =-1;
            dsselect.Dispose();
        }
      /// <summary>
      /// Fills cmb_user with users whose stut is 0, sorted by nam, and then clears the selection.
      /// </summary>
      private void select_user()
        {
            System.Data.DataSet dsselect = new System.Data.DataSet();

            dsselect = mainclass.selsql("SELECT id , nam FROM users WHERE stut=0 ORDER BY nam");

            cmb_user.DataSource = dsselect.Tables[0];
            cmb_user.DisplayMember = "nam";
            cmb_user.ValueMember = "id";
            dsselect.Dispose();
            // Clearing the selection leaves cmb_user empty at start, like mcb_group in
            // select_group; it runs after Dispose, which the bound table survives.
            cmb_user.SelectedIndex = -1;
        }
        /// <summary>
        /// Fills mcb_nam from fn_maincast with rows whose stut is not 1. Under SQL comparison rules
        /// a row with stut 2 is included, but a row with NULL stut is left out, since NULL &lt;&gt;
        /// 1 evaluates to unknown rather than true.
        /// </summary>
        private void select_tarafhesab()
        {
            System.Data.DataSet dsselect = new System.Data.DataSet();

            dsselect = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1) ORDER BY nam");

            mcb_nam.DataSource = dsselect.Tables[0];
            mcb_nam.DisplayMember = "nam";
            mcb_nam.ValueMember = "id";
            dsselect.Dispose();
        }
      
      /// <summary>
      /// Fills mcb_hazine from fictype with no filter and no ORDER BY, so the list order is
      /// whatever the database returns; the displayed column is fictype rather than nam.
      /// </summary>
      private void select_hazine()
        {
            System.Data.DataSet dsselect = new System.Data.DataSet();
            dsselect = mainclass.selsql("SELECT  id, fictype FROM fictype");
            mcb_hazine.DataSource = dsselect.Tables[0];
            mcb_hazine.DisplayMember = "fictype";
            mcb_hazine.ValueMember = "id";
            dsselect.Dispose();
        }

      /// <summary>
      /// Fills cmb_kalagroup from kalagroup rows with stut 0; without ORDER BY the database decides
      /// the order.
      /// </summary>
      private void select_kalagroup()
        {
            System.Data.DataSet dsselect = new System.Data.DataSet();
            dsselect = mainclass.selsql("SELECT  id, nam FROM kalagroup  where stut=0");
            cmb_kalagroup.DataSource = dsselect.Tables[0];
            cmb_kalagroup.DisplayMember = "nam";
            cmb_kalagroup.ValueMember = "id";
            dsselect.Dispose();
        }
      /// <summary>
      /// Fills cmb_kalagroup2 from kalagroup2 rows with stut 0, in the same way and unsorted as
      /// well.
      /// </summary>
      private void select_kalagroup2()
        {
            System.Data.DataSet dsselect = new System.Data.DataSet();
            dsselect = mainclass.selsql("SELECT  id, nam FROM kalagroup2  where stut=0");
            cmb_kalagroup2.DataSource = dsselect.Tables[0];
            cmb_kalagroup2.DisplayMember = "nam";
            cmb_kalagroup2.ValueMember = "id";
            dsselect.Dispose();
        }
        /// <summary>
        /// Runs the caller's complete SQL statement through selsql and binds the first result table
        /// to dg_listreportprc_avma, replacing the rows shown before.
        /// </summary>
        private void select_list(string sqltxt)
        {
            System.Data.DataSet ds = new DataSet();
            ds = mainclass.selsql(sqltxt);
            // A null result leaves the grid bound to its previous data instead of clearing it; a
            // non-null set has to contain at least one table for Tables[0].
            if (ds != null) { dg_listreportprc_avma.DataSource = ds.Tables[0]; }
        }
      /// <summary>
      /// Closes the form, with the same effect as pressing Escape in reportprc_KeyDown.
      /// </summary>
      private void bt_exit_Click(object sender, EventArgs e)
      {
          this.Close();
      }
      /// <summary>
      /// Key handler for the form: Escape closes it, Return is turned into a Tab keystroke so focus
      /// moves to the next control, and Shift+F11 calls showcalculator on CYVELIN.myclass.s.
      /// </summary>
      private void reportprc_KeyDown(object sender, KeyEventArgs e)
      {
          switch (e.KeyCode)
          {
              case System.Windows.Forms.Keys.Escape:
                  // Close is requested here, but the Shift checks below still run for this same
                  // key event.
                  Close();
                  break;
              // The switch ignores modifiers, so Return pressed with Shift or Control held also
              // sends the Tab keystroke.
              case Keys.Return:
                  // SendKeys.Send queues the Tab keystroke for the active application, so it is
                  // processed after this handler returns.
                  SendKeys.Send("{tab}");
                  break;
              
          }
          // Runs after the switch for every key. Shift+F11 is tested first, so it opens the
          // calculator without setting shiftState, while any other key pressed with Shift sets it;
          // for example Shift+A sets shiftState to true and Shift+F11 leaves it unchanged.
          if ((e.Modifiers & Keys.Shift) == Keys.Shift &&
           e.KeyCode == Keys.F11)
          {
              CYVELIN.myclass.s.showcalculator();
          } else if (e.Shift) shiftState = true;
      }
   
     

      /// <summary>
      /// Runs when the form is first displayed: it checks permission 82 with mainclass.cup and
      /// either refuses entry or loads the nine lookup combos.
      /// </summary>
      private void reportprc_Shown(object sender, EventArgs e)
      {
          // Loading happens only after this check, so a user without the permission triggers none
          // of the lookup queries.
          if (mainclass.cup(82) == false)
          {
              // Shows the error in a modal, right-aligned message box; Close runs only after the
              // user dismisses it.
              MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              Close();
          }
          else
          {

              // Each loader queries and binds its own combo with no dependency on the others, so
              // their order only affects when each list gets its rows; mcb_group, cmb_user and
              // set_extra_factor are not run from this method.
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

   
      
     

    }
    }
