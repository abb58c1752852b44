/*
 * A Windows Forms dialog, derived from orginal1, that shows a grid of negative-stock items with
 * buttons to close it, export the grid to Excel, or send the items to purchasing. Sending asks for
 * confirmation, takes a year from a search dialog, and runs the sanad_eft_cal stored procedure
 * with the date given to the constructor.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Data;
namespace CYVELIN
{
    public class show__negative_prc_eft_cal : orginal1
    {
        private DateTime d1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_send_to_bay;
        /// <summary>
        /// Public, so code outside the form can reach the grid that the Excel export reads.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_negative_numb_eft_cal;
        private System.ComponentModel.IContainer components = null;

        public show__negative_prc_eft_cal(DateTime d)
        {
            InitializeComponent();
            d1 = d;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Hands the whole grid to the shared export helper.
            myclass.s.sendToExcell(dg_negative_numb_eft_cal);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            int year = 0;
            // Answering No leaves the database untouched.
            if (MessageBox.Show("کاربر گرامی اطلاعات کالاهای منفی با آخرین قیمت خرید به صفحه فاکتور خرید منتقل خواهد شد و شما میتوانید قبل از ثبت فاکتور خرید قیمتها را اصلاح کنید\r\nآیا ادامه میدهید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            search f = new search(2, 1);
            f.StartPosition = FormStartPosition.CenterParent;
            myclass.s.showf_showdialog(f);
            // A Tag that is the "enything" string object means the search dialog was abandoned, so
            // nothing is sent.
            if (f.Tag == (object)"enything")
            {
                MessageBox.Show("توقف عملیات");
                f.Dispose();
                return;
            }
            else
            {
                // Any other Tag is converted to the year value passed as @idcast.
                year = Convert.ToInt32(f.Tag);
                f.Dispose();
            }

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = con;
            com.CommandText = "sanad_eft_cal";
            // The timeout is in seconds, so the procedure may run a long time before failing.
            com.CommandTimeout = 15000;
            com.CommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                con.Open();
                // Mode 3 is passed as a fixed value together with the saved date and chosen year.
                com.Parameters.AddWithValue("@st", 3);
                com.Parameters.AddWithValue("@d1", d1);
                com.Parameters.AddWithValue("@idcast", year);
                com.ExecuteNonQuery();
                MessageBox.Show("کاربر گرامی اطلاعات به  بخش خرید منتقل شد اکنون باید با مراجعه به منوی خرید فاکتور مورد نظر را ثبت کنید\r\n لطفا در ثبت تاریخ این فاکتور دقت کنید فاکتور باید در تاریخی قبل یا برابر با تاریخ جدا سازی ثبت گردد");
            }

            catch (SqlException t)
            {
                System.Windows.Forms.MessageBox.Show(t.Message);
                return;
            }
            catch (Exception o)
            {
                System.Windows.Forms.MessageBox.Show(o.Message);
                return;
            }
            finally
            {
                // Closes the connection on success and after either catch.
                con.Close();
            }


        }

        private void show__negative_prc_eft_cal_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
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
            Janus.Windows.GridEX.GridEXLayout dg_negative_numb_eft_cal_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(show__negative_prc_eft_cal));
            this.label1 = new System.Windows.Forms.Label();
            this.dg_negative_numb_eft_cal = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_excel = new Janus.Windows.EditControls.UIButton();
            this.bt_send_to_bay = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_negative_numb_eft_cal)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(327, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(467, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "به دلیل منفی بودن این کالاها در تاریخ در خواست شده امکلن  جداسازی اطلاعات وجود ندارد";
            // 
            // dg_negative_numb_eft_cal
            // 
            this.dg_negative_numb_eft_cal.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_negative_numb_eft_cal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_negative_numb_eft_cal_DesignTimeLayout.LayoutString = resources.GetString("dg_negative_numb_eft_cal_DesignTimeLayout.LayoutString");
            this.dg_negative_numb_eft_cal.DesignTimeLayout = dg_negative_numb_eft_cal_DesignTimeLayout;
            this.dg_negative_numb_eft_cal.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_negative_numb_eft_cal.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_negative_numb_eft_cal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_negative_numb_eft_cal.GroupByBoxVisible = false;
            this.dg_negative_numb_eft_cal.Location = new System.Drawing.Point(2, 45);
            this.dg_negative_numb_eft_cal.Name = "dg_negative_numb_eft_cal";
            this.dg_negative_numb_eft_cal.RecordNavigator = true;
            this.dg_negative_numb_eft_cal.Size = new System.Drawing.Size(802, 310);
            this.dg_negative_numb_eft_cal.TabIndex = 0;
            this.dg_negative_numb_eft_cal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(729, 361);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(75, 71);
            this.bt_exit.TabIndex = 1;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(648, 361);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(75, 71);
            this.bt_excel.TabIndex = 2;
            this.bt_excel.Tag = "sn.ex";
            this.bt_excel.Text = "اکسل";
            this.bt_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_excel.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // bt_send_to_bay
            // 
            this.bt_send_to_bay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_send_to_bay.Location = new System.Drawing.Point(499, 361);
            this.bt_send_to_bay.Name = "bt_send_to_bay";
            this.bt_send_to_bay.Size = new System.Drawing.Size(143, 71);
            this.bt_send_to_bay.TabIndex = 3;
            this.bt_send_to_bay.Tag = "ac";
            this.bt_send_to_bay.Text = "انتقال به خرید";
            this.bt_send_to_bay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_send_to_bay.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // show__negative_prc_eft_cal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 436);
            this.Controls.Add(this.bt_send_to_bay);
            this.Controls.Add(this.bt_excel);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_negative_numb_eft_cal);
            this.Controls.Add(this.label1);
            this.Name = "show__negative_prc_eft_cal";
            this.Text = "کالاهای منفی";
            this.Load += new System.EventHandler(this.show__negative_prc_eft_cal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_negative_numb_eft_cal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
