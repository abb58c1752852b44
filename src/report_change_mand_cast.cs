/*
 * A form that loads, for the date typed into tb_dat, the rows returned by the stored procedure
 * report_change_mand_cast_sp and shows them in the grid. It can then print those rows through a
 * Stimulsoft report template, or open a detail form for the selected row. The print and detail
 * buttons act only after the show button has filled the grid, since both check for rows first.
 * Holding Shift sets shiftstate, and the next print uses it to choose a print dialog over direct
 * printing.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class report_change_mand_cast : CYVELIN.orginal1
    {
        private Janus.Windows.EditControls.UIButton btn_show;
        private Janus.Windows.EditControls.UIButton btn2;
        private Janus.Windows.EditControls.UIButton btn3;
        private Janus.Windows.EditControls.UIButton btn4;
        private Janus.Windows.GridEX.GridEX dg_rep_change_mand;
        private IContainer components = null;
        private Label label1;
        /// <summary>
        /// Set to 1 by a Shift key press on the form, and read and reset to 0 by btn2_Click. While
        /// it is 1, printing opens frm_PrintDialog instead of sending the report straight to the
        /// printer.
        /// </summary>
        private int shiftstate = 0;
        private TextBox tb_dat;

        public report_change_mand_cast()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Prints the grid's rows with the template report_change_mand_cast.mrt, filling its title
        /// and date text boxes first. An empty grid prints nothing.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataSource = new System.Data.DataTable();
            dataSource = main.get_data_with_sort(this.dg_rep_change_mand);
            try
            {
                if (dataSource.Rows.Count > 0)
                {
                    RptClass class2 = new RptClass();
                    // If Get_title returns no rows, both titles stay empty strings.
                    System.Data.DataTable table2 = class2.Get_title();
                    string text = "";
                    string str2 = "";
                    string newText = this.tb_dat.Text;
                    if (table2.Rows.Count > 0)
                    {
                        text = table2.Rows[0]["title1"].ToString();
                        str2 = table2.Rows[0]["title2"].ToString();
                    }
                    if (!objstimal.isReportExists("report_change_mand_cast.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_change_mand_cast.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        string str3 = main.getStimulReportsPath() + "report_change_mand_cast.mrt";
                        StiReport stiReport = new StiReport();
                        stiReport.Load(str3);
                        // Components are matched by name, so a template without txt_title1,
                        // txt_title2 or txt_date is simply left unfilled. A component with one of
                        // those names that is not a text box makes the cast throw, and the catch
                        // below reports it as a printer problem.
                        foreach (StiComponent component in stiReport.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((StiSimpleText) ((StiText) component)).Text = text;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((StiSimpleText) ((StiText) component)).Text = str2;
                            }
                            if (component.Name == "txt_date")
                            {
                                ((StiSimpleText) ((StiText) component)).Text = newText;
                            }
                        }
                        stiReport.RegData((System.Data.DataTable) dataSource);
                        printer_Option.Set_Stimuls_printer_Option1(stiReport);
                        // Shift held: the flag is cleared and the user picks print options in a
                        // dialog. Otherwise the report prints without a dialog, and only when
                        // IPC() is above 0; when it is not, nothing is printed.
                        if (this.shiftstate == 1)
                        {
                            this.shiftstate = 0;
                            frm_PrintDialog myobj = new frm_PrintDialog(stiReport);
                            myclass.s.showf(myobj);
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            stiReport.PrinterSettings.ShowDialog = false;
                            stiReport.Print();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_print", extention.setlenformsg(exception.Message), "");
            }
            // Reached on every path, including empty data and caught exceptions, so a Shift press
            // never carries over to a second print.
            this.shiftstate = 0;
        }

        /// <summary>
        /// Opens view_all modally, passing the idcast and nam cells of the grid's current row.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            if (this.dg_rep_change_mand.RowCount > 0)
            {
                view_all myobj = new view_all {
                    tb_idcast_viewall = { Text = this.dg_rep_change_mand.GetRow().Cells["idcast"].Value.ToString() },
                    tb_nam_viewall = { Text = mainclass.Nz(this.dg_rep_change_mand.GetRow().Cells["nam"].Value.ToString(), "") }
                };
                myclass.s.showf_showdialog(myobj);
            }
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid's column layout comes from the form's resource file, not
        /// from code.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.report_change_mand_cast));
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_rep_change_mand = new Janus.Windows.GridEX.GridEX();
            this.btn4 = new Janus.Windows.EditControls.UIButton();
            this.btn3 = new Janus.Windows.EditControls.UIButton();
            this.btn2 = new Janus.Windows.EditControls.UIButton();
            this.btn_show = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize) this.dg_rep_change_mand).BeginInit();
            base.SuspendLayout();
            this.tb_dat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_dat.BorderStyle = BorderStyle.FixedSingle;
            this.tb_dat.Location = new System.Drawing.Point(605, 27);
            this.tb_dat.MaxLength = 10;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(128, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label1,se";
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(747, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 0x44;
            this.label1.Text = "تاریخ:";
            this.dg_rep_change_mand.AllowEdit =Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_rep_change_mand.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            layout.LayoutString = resources.GetString("dg_rep_change_mand_DesignTimeLayout.LayoutString");
            this.dg_rep_change_mand.DesignTimeLayout = layout;
            this.dg_rep_change_mand.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_rep_change_mand.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rep_change_mand.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rep_change_mand.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_rep_change_mand.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_rep_change_mand.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_rep_change_mand.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.dg_rep_change_mand.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_rep_change_mand.GroupByBoxVisible = false;
            this.dg_rep_change_mand.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_rep_change_mand.Location = new System.Drawing.Point(12, 55);
            this.dg_rep_change_mand.Name = "dg_rep_change_mand";
            this.dg_rep_change_mand.RecordNavigator = true;
            this.dg_rep_change_mand.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rep_change_mand.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rep_change_mand.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_rep_change_mand.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_rep_change_mand.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_rep_change_mand.Size = new System.Drawing.Size(769, 414);
            this.dg_rep_change_mand.TabIndex = 2;
            this.dg_rep_change_mand.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_rep_change_mand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.btn4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn_show.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn_show.Enter += new EventHandler(this.uiButton1_Enter);
            this.btn_show.Leave += new EventHandler(this.uiButton1_Leave);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode =  AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            base.Controls.Add(this.btn_show);
            base.Controls.Add(this.btn4);
            base.Controls.Add(this.btn3);
            base.Controls.Add(this.btn2);
            base.Controls.Add(this.dg_rep_change_mand);
            base.Controls.Add(this.tb_dat);
            base.Controls.Add(this.label1);
            base.Name = "report_change_mand_cast";
            this.Text = "گزارش حسابداری دارای تغییر مانده در یک روز";
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_change_mand_cast_KeyDown);
            ((System.ComponentModel.ISupportInitialize) this.dg_rep_change_mand).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only sets the flag. Releasing Shift does not clear it; only btn2_Click does.
        /// </summary>
        private void report_change_mand_cast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
            }
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter moves focus to the show button, so a date can be typed and confirmed from the
        /// keyboard. SuppressKeyPress stops the key from reaching the text box.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.btn_show.Focus();
            }
        }

        /// <summary>
        /// A blank box is left alone. Otherwise the text goes through machdate and is written back
        /// only when isdatep accepts the result, so invalid input keeps what the user typed.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {
            string str = this.tb_dat.Text;
            if (str.Trim() != "")
            {
                str = main.machdate(str);
                if (main.isdatep(str))
                {
                    this.tb_dat.Text = str;
                }
                myclass.s.leave(sender);
            }
        }

        /// <summary>
        /// Converts the typed date with ToSmalMiladiDate and passes it as the single parameter dat.
        /// The first result table is bound to the grid. CommandTimeout is in seconds, so 15000
        /// allows a long-running query. Errors are shown as message boxes and the grid keeps its
        /// previous data.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string str = mainclass.ToSmalMiladiDate(this.tb_dat.Text);
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            SqlCommand command = new SqlCommand {
                Connection = connection,
                CommandType = System.Data.CommandType.StoredProcedure,
                CommandText = "report_change_mand_cast_sp",
                CommandTimeout = 15000
            };
            try
            {
                connection.Open();
                command.Parameters.AddWithValue("dat", str);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dataSet);
                this.dg_rep_change_mand.DataSource = dataSet.Tables[0];
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message);
            }
            catch (Exception exception2)
            {
                MessageBox.Show(exception2.Message);
            }
            finally
            {
                // Runs even when Open failed, so the connection is never left open after the
                // click.
                connection.Close();
            }
        }

        private void uiButton1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void uiButton1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
    }
}
