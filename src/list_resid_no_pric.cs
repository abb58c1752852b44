/*
 * A Windows Forms screen that asks for a start and end date, runs a stored procedure for that
 * range and shows the rows in a grid, which can then be exported or printed through a Stimulsoft
 * report template. On load the end date is set from mainclass.ShamsiDateNow, and leaving either
 * date box rewrites its text through main.machdate. The show button checks both dates, converts
 * them with ToSmalMiladiDate and binds the first result table to the grid. Printing fills four
 * named text components of the template and takes its rows from the grid, not from the database.
 * The shiftstate field is shared state: PreviewKeyDown sets it, and the print handler reads it to
 * choose between a print dialog and direct printing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;  

namespace CYVELIN 
{
	public class list_resid_no_pric : orginal1
	{
        private Janus.Windows.GridEX.GridEX dg_resid_no_pric;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private Label label1;
        private Label label2;
        private Janus.Windows.EditControls.UIButton btn_show;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;

        /// <summary>
        /// Set to 1 when Shift is pressed on the form. Only the print-dialog path of
        /// uiButton3_Click resets it to 0, so the flag stays set until that path runs.
        /// </summary>
        int shiftstate = 0;
        private System.ComponentModel.IContainer components = null;
        
        public list_resid_no_pric()
		{
			
			InitializeComponent();
		}
        private void list_resid_no_pric_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_resid_no_pric.LoadComponentSettings();
            }
            tb_ta.Text = mainclass.ShamsiDateNow();
            // Lets the form receive key events before the focused child control does.
            KeyPreview = true;

        }
        private void list_resid_no_pric_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void list_resid_no_pric_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void editBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Whatever main.machdate returns replaces the typed text, so the show handler
            // validates this rewritten value.
            tb_az.Text = main.machdate(tb_az.Text);
        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            tb_ta.Text = main.machdate(tb_ta.Text);
        }
        /// <summary>
        /// This handler is wired to btn_show, not uiButton1. The start date is checked first, and
        /// the first failing check shows a message and stops before any conversion or query.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(tb_az.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
                return;
            }
            if (!main.isdatep(tb_ta.Text))
            {
                MessageBox.Show("لطفا تاریخ پایان را اصلاح کنید");
                return;
            }
            string azDate, taDate;

            azDate = mainclass.ToSmalMiladiDate(tb_az.Text);
            taDate = mainclass.ToSmalMiladiDate(tb_ta.Text);

            DataSet ds = new DataSet();
            SqlConnection scnRep = new SqlConnection(mainclass.ConString());
            SqlCommand scmdRep = new SqlCommand();
            scmdRep.Connection = scnRep;
            scmdRep.CommandType = CommandType.StoredProcedure;
            // The timeout is in seconds, so 15000 allows a query to run for about four hours.
            scmdRep.CommandTimeout = 15000;
            scmdRep.CommandText = "report_resid_no_pric_sp";

            try
            {
                // @st is always 1 here, and @d1 and @d2 carry the converted start and end dates.
                scmdRep.Parameters.AddWithValue("@st", 1);
                scmdRep.Parameters.AddWithValue("@d1", azDate);
                scmdRep.Parameters.AddWithValue("@d2", taDate);


                SqlDataAdapter sda = new SqlDataAdapter(scmdRep);
                // Fill opens the closed connection itself. Only Tables[0] is bound, and it
                // replaces the grid's previous data source.
                sda.Fill(ds);
                dg_resid_no_pric.DataSource = ds.Tables[0];

            }
            catch (SqlException ex)
            {
                // If the query fails, only the message is shown and the grid keeps its previous
                // rows.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is closed here whether the query succeeded or failed.
                scnRep.Close();
            }




        }

        /// <summary>
        /// This handler is wired to uiButton1, the exit button.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_resid_no_pric);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            // When the grid is empty, the click does nothing.
            if (dg_resid_no_pric.RowCount > 0)
            {
                RptClass r = new RptClass();
                DataTable dt_title = r.Get_title();



                string title1 = "", title2 = "", azd = "", tad = "";

                azd = tb_az.Text;
                tad = tb_ta.Text;
                // Only the first row of Get_title is used. If it returns no rows, both titles stay
                // empty strings.
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }

                try
                {
                    // If the template is missing, a message is shown and printing stops before
                    // StiReport is created.
                    if (objstimal.isReportExists("resid_no_pric_report.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست resid_no_pric_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string filename = main.getStimulReportsPath() + "resid_no_pric_report.mrt";
                    StiReport stireport = new StiReport();
                    stireport.Load(filename);

                    // Components are matched by name only, so a template without one of these four
                    // names simply leaves that text unset.
                    foreach (Stimulsoft.Report.Components.StiComponent comp in stireport.GetComponents())
                    {
                        if (comp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                        if (comp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                        if (comp.Name == "txt_az") ((Stimulsoft.Report.Components.StiText)comp).Text = azd;
                        if (comp.Name == "txt_ta") ((Stimulsoft.Report.Components.StiText)comp).Text = tad;
                    }

                    // The printed rows come from the grid through main.get_data_with_sort rather
                    // than from a new query.
                    DataTable tmptable = main.get_data_with_sort(dg_resid_no_pric);

                    stireport.RegData(tmptable);
                    printer_Option.Set_Stimuls_printer_Option1(stireport);

                    // If Shift was pressed earlier, a print dialog opens and the flag is cleared.
                    // Otherwise the report prints without a dialog, but only when
                    // printer_Option.IPC() returns more than zero.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;

                        frm_PrintDialog f = new frm_PrintDialog(stireport);
                        myclass.s.showf(f);
                    }

                    else
                    {

                        if (printer_Option.IPC() > 0)
                        {
                            stireport.PrinterSettings.ShowDialog = false;
                            stireport.Print();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, filling or printing shows a printer-settings
                    // message and is logged through run_sp.set_exception_log, with the message
                    // passed through extention.setlenformsg.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                }
            }
        }

        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is suppressed and replaced by a Tab keystroke, which moves focus on and so
            // triggers the Leave handler that rewrites the date.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void list_resid_no_pric_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The flag is set only when Shift is the sole modifier; Ctrl+Shift does not match.
            if (e.Modifiers == Keys.Shift)
            {
                shiftstate = 1;
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The show button is wired to uiButton1_Click and the exit button uiButton1 to
		/// uiButton1_Click_1. The grid's column layout comes from a resource string.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout dg_resid_no_pric_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_resid_no_pric));
            this.dg_resid_no_pric = new Janus.Windows.GridEX.GridEX();
            this.tb_az = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_show = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_resid_no_pric)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_resid_no_pric
            // 
            this.dg_resid_no_pric.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_resid_no_pric_DesignTimeLayout.LayoutString = resources.GetString("dg_resid_no_pric_DesignTimeLayout.LayoutString");
            this.dg_resid_no_pric.DesignTimeLayout = dg_resid_no_pric_DesignTimeLayout;
            this.dg_resid_no_pric.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_resid_no_pric.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_resid_no_pric.GroupByBoxVisible = false;
            this.dg_resid_no_pric.Location = new System.Drawing.Point(4, 54);
            this.dg_resid_no_pric.Name = "dg_resid_no_pric";
            this.dg_resid_no_pric.RecordNavigator = true;
            this.dg_resid_no_pric.Size = new System.Drawing.Size(784, 437);
            this.dg_resid_no_pric.TabIndex = 3;
            this.dg_resid_no_pric.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_az
            // 
            this.tb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az.Location = new System.Drawing.Point(630, 24);
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new System.Drawing.Size(100, 22);
            this.tb_az.TabIndex = 0;
            this.tb_az.Enter += new System.EventHandler(this.editBox1_Enter);
            this.tb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown);
            this.tb_az.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.Location = new System.Drawing.Point(466, 24);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(100, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Enter += new System.EventHandler(this.editBox2_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(736, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "از تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(572, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "تا تاریخ:";
            // 
            // btn_show
            // 
            this.btn_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_show.Location = new System.Drawing.Point(282, 24);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(88, 23);
            this.btn_show.TabIndex = 2;
            this.btn_show.Text = "نمایش";
            this.btn_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_show.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(697, 497);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(88, 53);
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(603, 497);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(88, 53);
            this.uiButton2.TabIndex = 6;
            this.uiButton2.Text = "اکسل";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(509, 497);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(88, 53);
            this.uiButton3.TabIndex = 7;
            this.uiButton3.Text = "چاپ";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // list_resid_no_pric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 562);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_show);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_ta);
            this.Controls.Add(this.tb_az);
            this.Controls.Add(this.dg_resid_no_pric);
            this.Name = "list_resid_no_pric";
            this.Text = "لیست رسیدهایی که ریالی نشده اند";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.list_resid_no_pric_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.list_resid_no_pric_FormClosed);
            this.Load += new System.EventHandler(this.list_resid_no_pric_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.list_resid_no_pric_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_resid_no_pric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
