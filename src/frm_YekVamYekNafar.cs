/*
 * Windows Forms report screen for staff loans, where every command the form builds calls the
 * stored procedure SP_SalaryReport and the @st parameter chooses which result it returns (5 for
 * the staff list, 6 for one person's loans, 7 to 10 for the printable reports). On load the staff
 * combo is filled, and choosing a person shows their loans in the grid and their id in the
 * read-only text box. Each print button reads the current combo selection, and for one of them the
 * current grid row, at click time. It then loads a Stimulsoft .mrt template, binds one result
 * table as report data, sets title variables, renders, and opens the result in frm_PrintDialog.
 * Three of the four also copy a single-row companion table into report variables by column name.
 * Every handler opens its own connection and closes it in finally, so no connection outlives a
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using CYVELIN.myclass;

namespace CYVELIN
{
    /// <summary>
    /// Keeps no state of its own beyond its controls: the person id and loan id are read again from
    /// the combo and the grid on every click.
    /// </summary>
    public class frm_YekVamYekNafar : Form
    {

        #region Controls
        private Label label1;
        /// <summary>
        /// Bound in FillPersonelCombo to the st 5 table, showing column nam and giving column id as
        /// SelectedValue; the grid refresh and all four print handlers parse that value with
        /// int.Parse, so id must hold an integer.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_Personel;
        /// <summary>
        /// Shows the st 6 rows for the chosen person; bt_print_Click reads the VamID cell of the
        /// current row, so that result must keep a column named VamID.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_YekVamYekNafar;
        private Label label2;
        private Janus.Windows.EditControls.UIButton bt_print1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Label label3;
        /// <summary>
        /// Read-only echo of the selected person's id, written only by
        /// cmb_Personel_SelectedIndexChanged; nothing in this form reads it back.
        /// </summary>
        private TextBox txt_CodePersoneli;
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIButton bt_print2;
        private Janus.Windows.EditControls.UIButton bt_print3;
        private Janus.Windows.EditControls.UIButton bt_print4; 
        private Janus.Windows.EditControls.UIButton btn_help;
        #endregion

        public frm_YekVamYekNafar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// s.frm_load receives the form before any data is bound, and the combo is filled only
        /// after that call.
        /// </summary>
        private void frm_YekVamYekNafar_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            FillPersonelCombo();
        }

        private void FillPersonelCombo()
        {
            SqlConnection Conn = mainclass.ConnectionString();
            try
            {
                Conn.Open();
                SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.CommandText = "SP_SalaryReport";
                Cmd.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter Adapter = new SqlDataAdapter(Cmd);
                DataSet DS = new DataSet();
                Adapter.Fill(DS);
                cmb_Personel.Items.Clear();
                cmb_Personel.DataSource = DS.Tables[0];
                cmb_Personel.DisplayMember = "nam";
                cmb_Personel.ValueMember = "id";
            }
            catch (SqlException Ex)
            {
                // SQL errors are shown right-aligned and passed to run_sp.set_exception_log with
                // the form name, the procedure name, the message after extention.setlenformsg and
                // the st code as text, so each entry points to the @st branch that failed.
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_SalaryReport", extention.setlenformsg(Ex.Message), "5");
            }
            catch (Exception Ex)
            {
                // Non-SQL failures here are logged under the method name with an empty code and
                // are not shown, so the combo can stay empty with no message.
                run_sp.set_exception_log(this.Name, "FillPersonelCombo", extention.setlenformsg(Ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        private void cmb_Personel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected; returning here skips parsing a
            // missing SelectedValue and skips opening a connection.
            if (cmb_Personel.SelectedIndex < 0) return;
            SqlConnection Conn = mainclass.ConnectionString();
            try
            {
                Conn.Open();

                // A value that does not parse as an integer throws FormatException, which the
                // general catch logs without any message.
                int IdPersonel = int.Parse(cmb_Personel.SelectedValue.ToString());
                txt_CodePersoneli.Text = IdPersonel.ToString();

                SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.CommandText = "SP_SalaryReport";
                Cmd.Parameters.AddWithValue("@st", 6);
                Cmd.Parameters.AddWithValue("@IdPersonel", IdPersonel);
                SqlDataAdapter Adapter = new SqlDataAdapter(Cmd);
                DataSet DS = new DataSet();
                Adapter.Fill(DS);
                // Only reached when the fill succeeds, so a failed query or parse leaves the
                // previous person's rows in the grid.
                dg_YekVamYekNafar.DataSource = DS.Tables[0];
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_SalaryReport", extention.setlenformsg(Ex.Message), "6");
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(this.Name, "cmb_Personel_SelectedIndexChanged", extention.setlenformsg(Ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            SqlConnection Conn = mainclass.ConnectionString();
            try
            {
                Conn.Open();
                int IdPersonel = int.Parse(cmb_Personel.SelectedValue.ToString());
                // The VamID cell of the current row must parse as an integer; otherwise the
                // exception reaches the general catch, which shows it and logs it under
                // bt_print_Click.
                int VamId = int.Parse(dg_YekVamYekNafar.GetRow(dg_YekVamYekNafar.Row).Cells["VamID"].Value.ToString());
                SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.CommandText = "Sp_SalaryReport";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@St", 7);
                Cmd.Parameters.AddWithValue("@IdPersonel", IdPersonel);
                Cmd.Parameters.AddWithValue("@VamId", VamId);
                SqlDataAdapter Adapter = new SqlDataAdapter(Cmd);
                DataSet DS = new DataSet();
                Adapter.Fill(DS);

                // The order is fixed: the template is loaded and compiled before RegData and
                // before variables are set, and Render runs last so it sees both the data and the
                // variable values.
                Stimulsoft.Report.StiReport Stimal = new Stimulsoft.Report.StiReport();
                Stimal.Load(main.getStimulReportsPath() + "YekVamAzYekNafar.mrt");
                Stimal.Compile();
                Stimal.RegData(DS.Tables[1]);

                RptClass rpt = new RptClass();
                DataTable dt_title = rpt.Get_title();

                // title1 comes from the first row of RptClass.Get_title; title2 is a fixed caption
                // for this report.
                Stimal.Dictionary.Variables["title1"].Value = dt_title.Rows[0]["title1"].ToString();
                Stimal.Dictionary.Variables["title2"].Value = "گزارش اقساط پرداخت شده وام";

                // Copies each column of the first row of table 0 into the report variable of the
                // same name, so every column the procedure returns there needs a matching variable
                // in the template. An empty table 0 makes Rows[0] throw IndexOutOfRangeException
                // before Render.
                for (int i = 0; i < DS.Tables[0].Columns.Count; i++)
                {
                    string name = DS.Tables[0].Columns[i].ColumnName;
                    Stimal.Dictionary.Variables[name].Value = DS.Tables[0].Rows[0][name].ToString();
                }
                Stimal.Render();

                // The rendered report is handed to frm_PrintDialog and shown through s.showf; the
                // connection is closed in finally only after that call returns.
                frm_PrintDialog frm_print = new frm_PrintDialog(Stimal);
                s.showf(frm_print);

            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Sp_SalaryReport", extention.setlenformsg(Ex.Message), "7");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_print_Click", extention.setlenformsg(Ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            SqlConnection Conn = mainclass.ConnectionString();
            try
            {
                Conn.Open();
                int IdPersonel = int.Parse(cmb_Personel.SelectedValue.ToString());
                SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.CommandText = "Sp_SalaryReport";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@St", 8);
                Cmd.Parameters.AddWithValue("@IdPersonel", IdPersonel);
                SqlDataAdapter Adapter = new SqlDataAdapter(Cmd);
                DataSet DS = new DataSet();
                Adapter.Fill(DS);

                Stimulsoft.Report.StiReport Stimal = new Stimulsoft.Report.StiReport();
                Stimal.Load(main.getStimulReportsPath() + "KolVamHaiYekNafar.mrt");
                Stimal.Compile();
                Stimal.RegData(DS.Tables[0]);

                RptClass rpt = new RptClass();
                DataTable dt_title = rpt.Get_title();

                Stimal.Dictionary.Variables["title1"].Value = dt_title.Rows[0]["title1"].ToString();
                Stimal.Dictionary.Variables["title2"].Value = "گزارش کل وام های یک پرسنل با جزئیات";

                // Variables come from table 1 here. For example, if table 1 has columns A and B,
                // the template must define variables A and B, and both receive row 0's values as
                // text.
                for (int i = 0; i < DS.Tables[1].Columns.Count; i++)
                {
                    string name = DS.Tables[1].Columns[i].ColumnName;
                    Stimal.Dictionary.Variables[name].Value = DS.Tables[1].Rows[0][name].ToString();
                }
                Stimal.Render();

                frm_PrintDialog frm_print = new frm_PrintDialog(Stimal);
                s.showf(frm_print);
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Sp_SalaryReport", extention.setlenformsg(Ex.Message), "8");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "uiButton1_Click", extention.setlenformsg(Ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The template check runs before a connection is created, so a missing file stops the
            // print with a message and makes no database call.
            if (!objstimal.isReportExists("KolVamHaiYekNafarWithoutDetails.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست KolVamHaiYekNafarWithoutDetails.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            SqlConnection Conn = mainclass.ConnectionString();
            try
            {
                Conn.Open();
                int IdPersonel = int.Parse(cmb_Personel.SelectedValue.ToString());
                SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.CommandText = "Sp_SalaryReport";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@St", 9);
                Cmd.Parameters.AddWithValue("@IdPersonel", IdPersonel);
                SqlDataAdapter Adapter = new SqlDataAdapter(Cmd);
                DataSet DS = new DataSet();
                Adapter.Fill(DS);

                Stimulsoft.Report.StiReport Stimal = new Stimulsoft.Report.StiReport();
                Stimal.Load(main.getStimulReportsPath() + "KolVamHaiYekNafarWithoutDetails.mrt");
                Stimal.Compile();
                Stimal.RegData(DS.Tables[1]);

                RptClass rpt = new RptClass();
                DataTable dt_title = rpt.Get_title();

                Stimal.Dictionary.Variables["title1"].Value = dt_title.Rows[0]["title1"].ToString();
                Stimal.Dictionary.Variables["title2"].Value = "گزارش کل وام های یک پرسنل بدون جزئیات";

                for (int i = 0; i < DS.Tables[0].Columns.Count; i++)
                {
                    string name = DS.Tables[0].Columns[i].ColumnName;
                    Stimal.Dictionary.Variables[name].Value = DS.Tables[0].Rows[0][name].ToString();
                }
                Stimal.Render();

                frm_PrintDialog frm_print = new frm_PrintDialog(Stimal);
                s.showf(frm_print);
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Sp_SalaryReport", extention.setlenformsg(Ex.Message), "9");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "uiButton2_Click", extention.setlenformsg(Ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            SqlConnection Conn = mainclass.ConnectionString();
            try
            {
                // Returning here still runs the finally block; Close on a connection that was
                // never opened does nothing.
                if (!objstimal.isReportExists("KolVamHaiSystem.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست KolVamHaiSystem.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Conn.Open();
                int IdPersonel = int.Parse(cmb_Personel.SelectedValue.ToString());
                SqlCommand Cmd = Conn.CreateCommand();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.CommandText = "Sp_SalaryReport";
                Cmd.Parameters.Clear();
                // Only @St is sent, so the result does not depend on the selected person, but the
                // person id is still parsed above, so a selection is still required to print.
                Cmd.Parameters.AddWithValue("@St", 10);
                SqlDataAdapter Adapter = new SqlDataAdapter(Cmd);
                DataSet DS = new DataSet();
                Adapter.Fill(DS);

                Stimulsoft.Report.StiReport Stimal = new Stimulsoft.Report.StiReport();
                Stimal.Load(main.getStimulReportsPath() + "KolVamHaiSystem.mrt");
                Stimal.Compile();
                Stimal.RegData(DS.Tables[0]);

                RptClass rpt = new RptClass();
                DataTable dt_title = rpt.Get_title();

                Stimal.Dictionary.Variables["title1"].Value = dt_title.Rows[0]["title1"].ToString();
                Stimal.Dictionary.Variables["title2"].Value = "گزارش کل وام های سیستم";

                Stimal.Render();

                frm_PrintDialog frm_print = new frm_PrintDialog(Stimal);
                s.showf(frm_print);
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Sp_SalaryReport", extention.setlenformsg(Ex.Message), "10");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "uiButton3_Click", extention.setlenformsg(Ex.Message), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Both enter handlers pass the control to s.enter and both leave handlers pass it to
        /// s.leave, so the combo and the text box get the same focus treatment.
        /// </summary>
        private void cmb_Personel_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txt_CodePersoneli_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void cmb_Personel_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txt_CodePersoneli_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so s.save_form_setting runs while the form is still
        /// open, and s.frm_close runs only once closing is final.
        /// </summary>
        private void frm_YekVamYekNafar_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void frm_YekVamYekNafar_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_YekVamYekNafar_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


        /// <summary>
        /// Standard designer dispose: components is disposed only on an explicit Dispose call, and
        /// then the base Form disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a right-to-left window centred on screen with no maximize box. It
        /// wires bt_print1 to bt_print_Click, bt_print2 to uiButton1_Click, bt_print3 to
        /// uiButton2_Click and bt_print4 to uiButton3_Click, so handler names do not match button
        /// names. The grid's columns come from a layout string in the form's resources, and the
        /// combo is a drop-down list, so a person can only be picked, not typed.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_YekVamYekNafar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_YekVamYekNafar));
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_Personel = new Janus.Windows.EditControls.UIComboBox();
            this.dg_YekVamYekNafar = new Janus.Windows.GridEX.GridEX();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_print1 = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_CodePersoneli = new System.Windows.Forms.TextBox();
            this.bt_print2 = new Janus.Windows.EditControls.UIButton();
            this.bt_print3 = new Janus.Windows.EditControls.UIButton();
            this.bt_print4 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_YekVamYekNafar)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(716, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "نام پرسنل:";
            // 
            // cmb_Personel
            // 
            this.cmb_Personel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Personel.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_Personel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Personel.Location = new System.Drawing.Point(570, 34);
            this.cmb_Personel.Name = "cmb_Personel";
            this.cmb_Personel.Size = new System.Drawing.Size(212, 22);
            this.cmb_Personel.TabIndex = 6;
            this.cmb_Personel.Tag = "label1,se";
            this.cmb_Personel.SelectedIndexChanged += new System.EventHandler(this.cmb_Personel_SelectedIndexChanged);
            this.cmb_Personel.Enter += new System.EventHandler(this.cmb_Personel_Enter);
            this.cmb_Personel.Leave += new System.EventHandler(this.cmb_Personel_Leave);
            // 
            // dg_YekVamYekNafar
            // 
            this.dg_YekVamYekNafar.AllowColumnDrag = false;
            this.dg_YekVamYekNafar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_YekVamYekNafar_DesignTimeLayout.LayoutString = resources.GetString("dg_YekVamYekNafar_DesignTimeLayout.LayoutString");
            this.dg_YekVamYekNafar.DesignTimeLayout = dg_YekVamYekNafar_DesignTimeLayout;
            this.dg_YekVamYekNafar.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_YekVamYekNafar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_YekVamYekNafar.GroupByBoxVisible = false;
            this.dg_YekVamYekNafar.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_YekVamYekNafar.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_YekVamYekNafar.Location = new System.Drawing.Point(12, 92);
            this.dg_YekVamYekNafar.Name = "dg_YekVamYekNafar";
            this.dg_YekVamYekNafar.SelectedFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_YekVamYekNafar.SelectedFormatStyle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.dg_YekVamYekNafar.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.Info;
            this.dg_YekVamYekNafar.Size = new System.Drawing.Size(770, 390);
            this.dg_YekVamYekNafar.TabIndex = 8;
            this.dg_YekVamYekNafar.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_YekVamYekNafar.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_YekVamYekNafar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(658, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "وام های دریافت شده:";
            // 
            // bt_print1
            // 
            this.bt_print1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print1.Location = new System.Drawing.Point(663, 488);
            this.bt_print1.Name = "bt_print1";
            this.bt_print1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print1.ShowFocusRectangle = false;
            this.bt_print1.Size = new System.Drawing.Size(119, 60);
            this.bt_print1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print1.TabIndex = 10;
            this.bt_print1.Tag = "pr";
            this.bt_print1.Text = "چاپ وام انتخاب شده";
            this.bt_print1.VisualStyle = Janus.Windows.UI.VisualStyle.TabLightMultipleLine;
            this.bt_print1.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(207, 488);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 11;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.TabLightMultipleLine;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(470, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "کد پرسنلی:";
            // 
            // txt_CodePersoneli
            // 
            this.txt_CodePersoneli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_CodePersoneli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_CodePersoneli.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_CodePersoneli.Location = new System.Drawing.Point(323, 34);
            this.txt_CodePersoneli.Name = "txt_CodePersoneli";
            this.txt_CodePersoneli.ReadOnly = true;
            this.txt_CodePersoneli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_CodePersoneli.Size = new System.Drawing.Size(219, 22);
            this.txt_CodePersoneli.TabIndex = 13;
            this.txt_CodePersoneli.Tag = "label3,ou";
            this.txt_CodePersoneli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CodePersoneli.Enter += new System.EventHandler(this.txt_CodePersoneli_Enter);
            this.txt_CodePersoneli.Leave += new System.EventHandler(this.txt_CodePersoneli_Leave);
            // 
            // bt_print2
            // 
            this.bt_print2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print2.Location = new System.Drawing.Point(540, 488);
            this.bt_print2.Name = "bt_print2";
            this.bt_print2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print2.ShowFocusRectangle = false;
            this.bt_print2.Size = new System.Drawing.Size(125, 60);
            this.bt_print2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print2.TabIndex = 14;
            this.bt_print2.Tag = "pr";
            this.bt_print2.Text = "چاپ همه با جزئیات";
            this.bt_print2.VisualStyle = Janus.Windows.UI.VisualStyle.TabLightMultipleLine;
            this.bt_print2.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_print3
            // 
            this.bt_print3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print3.Location = new System.Drawing.Point(413, 488);
            this.bt_print3.Name = "bt_print3";
            this.bt_print3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print3.ShowFocusRectangle = false;
            this.bt_print3.Size = new System.Drawing.Size(129, 60);
            this.bt_print3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print3.TabIndex = 15;
            this.bt_print3.Tag = "pr";
            this.bt_print3.Text = "چاپ همه بدون جزئیات";
            this.bt_print3.VisualStyle = Janus.Windows.UI.VisualStyle.TabLightMultipleLine;
            this.bt_print3.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // bt_print4
            // 
            this.bt_print4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print4.Location = new System.Drawing.Point(265, 488);
            this.bt_print4.Name = "bt_print4";
            this.bt_print4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print4.ShowFocusRectangle = false;
            this.bt_print4.Size = new System.Drawing.Size(150, 60);
            this.bt_print4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print4.TabIndex = 16;
            this.bt_print4.Tag = "pr";
            this.bt_print4.Text = "چاپ کل وام های سیستم";
            this.bt_print4.VisualStyle = Janus.Windows.UI.VisualStyle.TabLightMultipleLine;
            this.bt_print4.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 488);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.TabLightMultipleLine;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_YekVamYekNafar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 555);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_print4);
            this.Controls.Add(this.bt_print3);
            this.Controls.Add(this.bt_print2);
            this.Controls.Add(this.txt_CodePersoneli);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bt_print1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dg_YekVamYekNafar);
            this.Controls.Add(this.cmb_Personel);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "frm_YekVamYekNafar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش اقساط پرداخت شده یک وام";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_YekVamYekNafar_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_YekVamYekNafar_FormClosed);
            this.Load += new System.EventHandler(this.frm_YekVamYekNafar_Load);
            this.Resize += new System.EventHandler(this.frm_YekVamYekNafar_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_YekVamYekNafar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
