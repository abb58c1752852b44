/*
 * A Windows form that, for one date typed into tb_dat, runs the stored procedure
 * report_change_mand_cast_sp and shows the returned rows in a grid. From there it can open a
 * detail window for the current row, print the grid's rows through a report template, or close.
 * The date text is normalized when the box loses focus. It is then converted by ToSmalMiladiDate
 * and passed as the "dat" parameter, and the first result table is bound to the grid. The print
 * handler reads the rows back from the grid. The shiftstate field links the form's KeyDown handler
 * to the print handler and decides between a print dialog and direct printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
public class report_change_mand_cast : CYVELIN.orginal1 
{
  /// <summary>
  /// Set to 1 by the form's KeyDown while Shift is held; btn2_Click reads it and sets it back to 0.
  /// </summary>
  int shiftstate = 0;



    private System.Windows.Forms.TextBox tb_dat;
    private System.Windows.Forms.Label label1;
    private Janus.Windows.GridEX.GridEX dg_rep_change_mand;
    private Janus.Windows.EditControls.UIButton btn4;
    private Janus.Windows.EditControls.UIButton btn3;
    private Janus.Windows.EditControls.UIButton btn2;
    private Janus.Windows.EditControls.UIButton btn_show;

    private System.ComponentModel.IContainer components = null;

    public report_change_mand_cast()
    {
      
       InitializeComponent();

            
    }


    private void btn4_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }
    private void btn3_Click(object sender, System.EventArgs e)
    {
        // The RowCount check keeps GetRow from being read on an empty grid; the current row's
        // idcast and nam are copied into a new view_all form.
        if (dg_rep_change_mand.RowCount > 0)
        {
            view_all rr = new view_all();
            rr.tb_idcast_viewall.Text = dg_rep_change_mand.GetRow().Cells["idcast"].Value.ToString();
            rr.tb_nam_viewall.Text =mainclass.Nz( dg_rep_change_mand.GetRow().Cells["nam"].Value.ToString(),"");
            myclass.s.showf_showdialog( rr);
        }
    }
    
    private void btn2_Click(object sender, System.EventArgs e)
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        // Rows are taken through get_data_with_sort, so the printed order follows the grid's
        // current sort.
        dt = main.get_data_with_sort(dg_rep_change_mand);
        string d;
        
        try
        {
            if (dt.Rows.Count > 0)
            {
                RptClass r = new RptClass();
                System.Data.DataTable dtTitle = r.Get_title();
                string txt_title1 = "";
                string txt_title2 = "";
                d = tb_dat.Text;
                // The titles come from the first row of Get_title; with no rows both stay empty
                // strings.
                if (dtTitle.Rows.Count > 0)
                {
                    txt_title1 = dtTitle.Rows[0]["title1"].ToString();
                    txt_title2 = dtTitle.Rows[0]["title2"].ToString();

                }
                // The template's existence is checked before Load, so a missing file ends with a
                // message instead of an exception from the report engine.
                if (objstimal.isReportExists("report_change_mand_cast.mrt") == false)
                {


                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست report_change_mand_cast.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                string reportpath = main.getStimulReportsPath() + "report_change_mand_cast.mrt";



                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();



                report.Load(reportpath);


                // Only the components named txt_title1, txt_title2 and txt_date get text; each is
                // cast to StiText.
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1") ((StiText)c).Text = txt_title1;
                    if (c.Name == "txt_title2") ((StiText)c).Text = txt_title2;
                    if (c.Name == "txt_date") ((StiText)c).Text =d;

                }
                report.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // With shiftstate 1 the report goes to frm_PrintDialog; otherwise it prints
                // straight to the printer only when IPC() returns more than 0, and nothing is
                // printed when it does not.
                if (this.shiftstate == 1)
                {
                    shiftstate = 0;

                    frm_PrintDialog frm = new frm_PrintDialog(report);
                    myclass.s.showf(frm);


                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }

                }


            }



         }
        catch (Exception ex)
        {
            // Any failure while building or printing shows a printer-settings message and logs the
            // exception text, shortened by setlenformsg.
            MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            run_sp.set_exception_log(this.Name, "no_sp,Btn_print", extention.setlenformsg(ex.Message), "");

        }


 // Clears the Shift flag after a normal run or a caught exception.
 shiftstate = 0;
    }
  
private void report_change_mand_cast_KeyDown(object sender, KeyEventArgs e)
  {

      // Shift only sets the flag here; clearing it is left to btn2_Click.
      if (e.Shift == true)
      {

          shiftstate = 1;
      }

  }
    private void tb_dat_Enter(object sender, System.EventArgs e)
    {
        myclass.s.enter(sender); 
    }

    private void tb_dat_Leave(object sender, System.EventArgs e)
    {

        string dat = tb_dat.Text;
        // Empty text leaves the box unchanged and returns before myclass.s.leave is called.
        if (dat.Trim() == "") return;
        // The box is overwritten only when isdatep accepts the machdate result; otherwise the
        // typed text stays.
        dat = main.machdate(dat);
        if (main.isdatep(dat))
        {
            tb_dat.Text = dat;
          

        }
        myclass.s.leave(sender);
    }
    private void uiButton1_Enter(object sender, EventArgs e)
    {
        myclass.s.enter(sender);
    }

    private void uiButton1_Leave(object sender, EventArgs e)
    {
        myclass.s.leave(sender);
       
    }

    private void uiButton1_Click(object sender, EventArgs e)
    {
        string dat = mainclass.ToSmalMiladiDate(tb_dat.Text);


        System.Data.SqlClient.SqlConnection myconn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        System.Data.SqlClient.SqlCommand mycom = new System.Data.SqlClient.SqlCommand();
        System.Data.DataSet myd = new System.Data.DataSet();

        mycom.Connection = myconn;
        mycom.CommandType = CommandType.StoredProcedure;
        mycom.CommandText = "report_change_mand_cast_sp";
        

        // CommandTimeout is in seconds, so 15000 allows a long-running procedure.
        mycom.CommandTimeout = 15000;
       


        try
        {

            myconn.Open();
            mycom.Parameters.AddWithValue("dat", dat );
      



            System.Data.SqlClient.SqlDataAdapter myda = new System.Data.SqlClient.SqlDataAdapter(mycom);
            myda.Fill(myd);
            // Only the first result table is shown; on error a message appears, the grid keeps its
            // previous data, and finally closes the connection.
            dg_rep_change_mand.DataSource = myd.Tables[0];


        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            MessageBox.Show(ex.Message);

        }
        catch (System.Exception ex)
        {
            MessageBox.Show(ex.Message);

        }
        finally { myconn.Close(); }
    }

    private void tb_dat_KeyDown(object sender, KeyEventArgs e)
    {
        // Return moves focus from the date box to btn_show.
        if (e.KeyCode == Keys.Return)
        {
          btn_show.Focus();
        }


    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        Janus.Windows.GridEX.GridEXLayout dg_rep_change_mand_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_change_mand_cast));
        this.tb_dat = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.dg_rep_change_mand = new Janus.Windows.GridEX.GridEX();
        this.btn4 = new Janus.Windows.EditControls.UIButton();
        this.btn3 = new Janus.Windows.EditControls.UIButton();
        this.btn2 = new Janus.Windows.EditControls.UIButton();
        this.btn_show = new Janus.Windows.EditControls.UIButton();
        ((System.ComponentModel.ISupportInitialize)(this.dg_rep_change_mand)).BeginInit();
        this.SuspendLayout();
        // 
        // tb_dat
        // 
        this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.tb_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tb_dat.Location = new System.Drawing.Point(605, 27);
        this.tb_dat.MaxLength = 10;
        this.tb_dat.Name = "tb_dat";
        this.tb_dat.Size = new System.Drawing.Size(128, 22);
        this.tb_dat.TabIndex = 0;
        this.tb_dat.Tag = "label1,se";
        this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
        this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
        this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
        // 
        // label1
        // 
        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(747, 31);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(33, 14);
        this.label1.TabIndex = 68;
        this.label1.Text = "تاریخ:";
        // 
        // dg_rep_change_mand
        // 
        this.dg_rep_change_mand.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
        this.dg_rep_change_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        dg_rep_change_mand_DesignTimeLayout.LayoutString = resources.GetString("dg_rep_change_mand_DesignTimeLayout.LayoutString");
        this.dg_rep_change_mand.DesignTimeLayout = dg_rep_change_mand_DesignTimeLayout;
        this.dg_rep_change_mand.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
        this.dg_rep_change_mand.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_rep_change_mand.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_rep_change_mand.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
        this.dg_rep_change_mand.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_rep_change_mand.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
        this.dg_rep_change_mand.Font = new System.Drawing.Font("Tahoma", 9.75F);
        this.dg_rep_change_mand.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
        this.dg_rep_change_mand.GroupByBoxVisible = false;
        this.dg_rep_change_mand.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
        this.dg_rep_change_mand.Location = new System.Drawing.Point(12, 55);
        this.dg_rep_change_mand.Name = "dg_rep_change_mand";
        this.dg_rep_change_mand.RecordNavigator = true;
        this.dg_rep_change_mand.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_rep_change_mand.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_rep_change_mand.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
        this.dg_rep_change_mand.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_rep_change_mand.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
        this.dg_rep_change_mand.Size = new System.Drawing.Size(769, 414);
        this.dg_rep_change_mand.TabIndex = 2;
        this.dg_rep_change_mand.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
        this.dg_rep_change_mand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
        // 
        // btn4
        // 
        this.btn4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btn4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.btn4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
        this.btn4.Location = new System.Drawing.Point(546, 475);
        this.btn4.Name = "btn4";
        this.btn4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.btn4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.btn4.Size = new System.Drawing.Size(60, 60);
        this.btn4.TabIndex = 5;
        this.btn4.Tag = "ex";
        this.btn4.Text = "خروج";
        this.btn4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.btn4.Click += new System.EventHandler(this.btn4_Click);
        // 
        // btn3
        // 
        this.btn3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btn3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.btn3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
        this.btn3.Location = new System.Drawing.Point(606, 475);
        this.btn3.Name = "btn3";
        this.btn3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.btn3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.btn3.Size = new System.Drawing.Size(83, 60);
        this.btn3.TabIndex = 4;
        this.btn3.Tag = "vi";
        this.btn3.Text = "گردش حساب";
        this.btn3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.btn3.Click += new System.EventHandler(this.btn3_Click);
        // 
        // btn2
        // 
        this.btn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btn2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.btn2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
        this.btn2.Location = new System.Drawing.Point(689, 475);
        this.btn2.Name = "btn2";
        this.btn2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.btn2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.btn2.Size = new System.Drawing.Size(88, 60);
        this.btn2.TabIndex = 3;
        this.btn2.Tag = "pr";
        this.btn2.Text = "چاپ";
        this.btn2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.btn2.Click += new System.EventHandler(this.btn2_Click);
        // 
        // btn_show
        // 
        this.btn_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btn_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.btn_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
        this.btn_show.Location = new System.Drawing.Point(516, 27);
        this.btn_show.Name = "btn_show";
        this.btn_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.btn_show.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.btn_show.Size = new System.Drawing.Size(83, 22);
        this.btn_show.TabIndex = 1;
        this.btn_show.Tag = "";
        this.btn_show.Text = "مشاهده";
        this.btn_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        this.btn_show.Click += new System.EventHandler(this.uiButton1_Click);
        this.btn_show.Enter += new System.EventHandler(this.uiButton1_Enter);
        this.btn_show.Leave += new System.EventHandler(this.uiButton1_Leave);
        // 
        // report_change_mand_cast
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(784, 562);
        this.Controls.Add(this.btn_show);
        this.Controls.Add(this.btn4);
        this.Controls.Add(this.btn3);
        this.Controls.Add(this.btn2);
        this.Controls.Add(this.dg_rep_change_mand);
        this.Controls.Add(this.tb_dat);
        this.Controls.Add(this.label1);
        this.Name = "report_change_mand_cast";
        this.Text = "گزارش حسابداری دارای تغییر مانده در یک روز";
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_change_mand_cast_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.dg_rep_change_mand)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
  }
}
