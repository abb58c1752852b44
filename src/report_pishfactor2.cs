/*
 * Shows a read-only grid filled by the stored procedure report_pishfactor2_sp, which is called
 * with no parameters. On load the form first calls myclass.s.frm_load and then fetches the data.
 * The Excel button passes the grid to myclass.s.sendToExcell. When the form closes, FormClosing
 * saves its settings through save_form_setting, and then FormClosed calls frm_close.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class report_pishfactor2 : orginal1
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, unlike the other controls. Editing is switched off, and a totals row stays fixed
        /// at the top.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_report_list5kh;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        public report_pishfactor2()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_report_list5kh);
        }

        private void report_pishfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void report_pishfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void report_pishfactor_Load(object sender, EventArgs e)
        {
            // Runs before refresh_list, so the grid is filled only after frm_load returns.
            myclass.s.frm_load(this);
            this.refresh_list();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(report_pishfactor2));
            this.dg_report_list5kh = new Janus.Windows.GridEX.GridEX();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize) this.dg_report_list5kh).BeginInit();
            base.SuspendLayout();
            this.dg_report_list5kh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_report_list5kh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            layout.LayoutString = manager.GetString("dg_report_list5kh_DesignTimeLayout.LayoutString");
            this.dg_report_list5kh.DesignTimeLayout = layout;
            this.dg_report_list5kh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextControl;
            this.dg_report_list5kh.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_report_list5kh.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_report_list5kh.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_report_list5kh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_list5kh.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_report_list5kh.Font = new Font("Tahoma", 9f);
            this.dg_report_list5kh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_report_list5kh.GroupByBoxVisible = false;
            this.dg_report_list5kh.Location = new Point(0, 0);
            this.dg_report_list5kh.Name = "dg_report_list5kh";
            this.dg_report_list5kh.RecordNavigator = true;
            this.dg_report_list5kh.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_report_list5kh.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_report_list5kh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_list5kh.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_report_list5kh.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_report_list5kh.Size = new Size(790, 498);
            this.dg_report_list5kh.TabIndex = 9;
            this.dg_report_list5kh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_report_list5kh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_report_list5kh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.dg_report_list5kh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(708, 506);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 25);
            this.button1.TabIndex = 10;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.Location = new Point(627, 506);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 25);
            this.button2.TabIndex = 11;
            this.button2.Text = "اکسل";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(790, 568);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.dg_report_list5kh);
            base.Name = "report_pishfactor2";
            this.Text = "لیست کالای تسویه نشده پیش فاکتورها";
            base.FormClosing += new FormClosingEventHandler(this.report_pishfactor_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.report_pishfactor_FormClosed);
            base.Load += new EventHandler(this.report_pishfactor_Load);
            ((System.ComponentModel.ISupportInitialize) this.dg_report_list5kh).EndInit();
            base.ResumeLayout(false);
        }

        private void refresh_list()
        {
            // The connection is never opened here. SqlDataAdapter.Fill opens a closed connection
            // itself and closes it again, so the Close in finally covers failures that happen
            // before Fill.
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection
            };
            DataSet dataSet = new DataSet();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 15000;
                command.CommandText = "report_pishfactor2_sp";
                new SqlDataAdapter(command).Fill(dataSet);
                // Only the first result table is shown. Any further tables the procedure returns
                // are ignored.
                this.dg_report_list5kh.DataSource = dataSet.Tables[0];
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
                selectConnection.Close();
            }
        }
    }
}
