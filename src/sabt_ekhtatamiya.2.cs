/*
 * A dialog for recording a closing document for the fiscal period on a date the user enters. The
 * constructor's mode code decides which dataset bounds the date and is passed to the save step. On
 * confirm, the form checks the date's format and allowed range. It then requires the date to be no
 * earlier than the latest date already recorded. Finally, sabt runs a stored procedure with the
 * mode and date and reads back the new document number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
	public class sabt_ekhtatamiya : CYVELIN.orginal1
	{
        int st;
		private Janus.Windows.EditControls.UIButton bt_exit;
        private TextBox textBox1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private TextBox tb_dat;
        private Label label10;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        public sabt_ekhtatamiya(int stt)
		{ 
			//
			// Required for Windows Form Designer support
			 //
			InitializeComponent();
            st = stt;
		}

		private void bt_exit_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void sabt_ekhtatamiya_Load(object sender, EventArgs e)
		{

			myclass.s.frm_load(this);
            // Prefills today's Shamsi date so the user usually only confirms it.
            tb_dat.Text = mainclass.ShamsiDateNow();
		}

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا");
                tb_dat.Focus();
                return;
            }
            // Converts the Shamsi text to a Gregorian DateTime so it can be compared with the
            // database's max(dat).
            DateTime datepc =Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text));
             DateTime max_dat;
            DataSet dscheckd = new DataSet();
            // A well-formed date can still lie outside the range where documents may be
            // registered, so both checks are needed.
            if (!main.Is_DateLimitOK(tb_dat.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1,

                             MessageBoxOptions.RightAlign);
                tb_dat.Focus(); return;
            }
            // Mode 4 bounds the date by the dataset behind fn_mainfprc(), whose message refers to
            // invoices; every other mode uses fn_naghd().
            if (st == 4)
            {
                dscheckd = mainclass.selsql("select max(dat) as d from fn_mainfprc()");
            }
            if (st != 4)
            {
                dscheckd = mainclass.selsql("select max(dat) as d from fn_naghd()");
            }
               // If the function returns no rows, max(dat) is NULL and ToString() gives an empty
               // string, which Convert.ToDateTime cannot parse.
               max_dat = Convert.ToDateTime(dscheckd.Tables[0].Rows[0]["d"].ToString());
            // Only a strictly earlier date is rejected. A date equal to the latest recorded one
            // passes.
            if (datepc < max_dat)
            {
                if (st == 4)
                {
                    MessageBox.Show("تاریخ سند اختتامیه باید بزرگتر یا مساوی برزگترین تاریخ ثبت شده در فاکتورها باشد در حال حاضر بزرگترین تاریخ موجود در سیستم " + mainclass.ToShamsiDate(Convert.ToDateTime(max_dat)) + " است");
                }
                else
                {
                    MessageBox.Show("تاریخ سند اختتامیه باید بزرگتر یا مساوی برزگترین تاریخ ثبت شده در اسناد باشد در حال حاضر بزرگترین تاریخ موجود در سیستم " + mainclass.ToShamsiDate(Convert.ToDateTime(max_dat)) + " است");
                }
                return;
               
            }

            // sabt returns 0 when the procedure call throws, after it has already reported or
            // logged the error.
            int sanad_number = sabt(st);

            // Only modes 4, 6, 8 and 10 have a confirmation text. Any other mode closes with OK
            // without a message.
            if (st == 4)
            {
                MessageBox.Show("سند اختتامیه کالاها ثبت شد\r\n  شماره سند " + sanad_number, "صبا"); 
            }
            if (st == 6)
            {
                MessageBox.Show("سند اختتامیه سر فصلهای موقت ثبت شد\r\n  شماره سند " + sanad_number, "صبا");
            }
            if (st == 8)
            {
                MessageBox.Show("سند اختتامیه سود و زیان  ثبت شد\r\n  شماره سند " + sanad_number, "صبا");
            }
            if (st == 10)
            {
                MessageBox.Show("سند اختتامیه سر فصلهای دائم  ثبت شد\r\n  شماره سند " + sanad_number, "صبا");
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            // Leave normalises the typed text. The field is overwritten only when the normalised
            // value is a valid date, so bad input stays visible for correction.
            string s = main.machdate(tb_dat.Text);
            if (main.isdatep(s))
            {
                tb_dat.Text = s;
            }
        }
        /// <summary>
        /// Same checks as uiButton1_Click, but always bounded by fn_naghd() and always saved with
        /// mode 5, ignoring the form's st.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا");
                tb_dat.Focus();
                return;
            }

            DateTime datepc = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text));
            DateTime max_dat;
            DataSet dscheckd = mainclass.selsql("select max(dat) as d from fn_naghd()");
            max_dat = Convert.ToDateTime(dscheckd.Tables[0].Rows[0]["d"].ToString());
            if (datepc < max_dat)
            {

                MessageBox.Show("تاریخ سند اختتامیه باید بزرگتر یا مساوی برزگترین تاریخ ثبت شده در سیستم باشد در حال حاضر بزرگترین تاریخ موجود در سیستم " + mainclass.ToShamsiDate(Convert.ToDateTime(max_dat)) + " است"); return;
            }

            sabt(5);
            MessageBox.Show("سند اختتامیه ثبت شد", "صبا"); 
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private int sabt(int st)
        {
            // Each call opens its own connection, which the finally block closes on every path,
            // including the early returns of 0.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            DateTime dat = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text));
            int idsanad=0;
            try
            {

                cn.Open();

                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "sanad_ekhtamiya_sp";
                // CommandTimeout is in seconds, so this lets a long procedure run without a
                // practical time limit.
                cm.CommandTimeout = 15000000;
                
                cm.Parameters.AddWithValue("@st", st);
                // @idsanad is sent as 0 but marked Output, so after ExecuteNonQuery it holds the
                // id the procedure assigned.
                cm.Parameters.AddWithValue("@dat", dat);                cm.Parameters.AddWithValue("@idsanad", idsanad);                cm.Parameters["@idsanad"].Direction= ParameterDirection.Output;
                    

                cm.ExecuteNonQuery();

                // Going through ToString() means a NULL output becomes an empty string, which
                // Convert.ToInt32 rejects. That FormatException falls to the general catch, which
                // returns 0.
                idsanad = Convert.ToInt32(cm.Parameters["@idsanad"].Value.ToString());    
                
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,

                                 MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "sanad_ekhtetamiya", extention.setlenformsg(ex.Message), st.ToString());
                return 0;
            }
            catch (Exception ep)
            {
                run_sp.set_exception_log(this.Name, "fill_dglist()", extention.setlenformsg(ep.Message), "");
                return 0;
            }
            finally
            {
                cn.Close();
            }

            return idsanad;
        }

        private void sabt_ekhtatamiya_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only created if the designer adds container-owned components, so it
			// may still be null here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ResumeLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(448, 127);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(1, 2);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(570, 62);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "در صورت ثبت سند اختتامیه کلیه امکان ثبت و تغییر اطلاعات در این دوره مالی غیر فعال خواهد شد و تنها راه باز گرداندن دوره مالی به حالت قبل حذف سند اختتامیه می باشد .";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(508, 127);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "sa";
            this.uiButton1.Text = "ثبت";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.Location = new System.Drawing.Point(382, 84);
            this.tb_dat.MaxLength = 50;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(124, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label10,in";
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(522, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "تاریخ:";
            // 
            // sabt_ekhtatamiya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 197);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.bt_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "sabt_ekhtatamiya";
            this.Text = "ثبت سند اختتامیه";
            this.Load += new System.EventHandler(this.sabt_ekhtatamiya_Load);
            this.Resize += new System.EventHandler(this.sabt_ekhtatamiya_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
    
}
