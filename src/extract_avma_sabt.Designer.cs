using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using CYVELIN;

namespace CYVELIN
{
	public class extract_avma_sabt : orginal1
	{
		private Janus.Windows.GridEX.GridEX dg_extrat_avma_sabt;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;

		private Janus.Windows.GridEX.EditControls.EditBox tb_az;

		private Janus.Windows.GridEX.EditControls.EditBox tb_ta;

		private System.ComponentModel.IContainer components = null;

		private Janus.Windows.EditControls.UIButton bt_sabt;

		private Janus.Windows.EditControls.UIButton bt_excel;

		private Janus.Windows.EditControls.UIButton bt_exit;

		private Janus.Windows.EditControls.UIButton bt_show;

		private Janus.Windows.EditControls.UIComboBox cmb_factor_type;

		public extract_avma_sabt()
		{
			InitializeComponent();
		}

		private void uiButton3_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void uiButton2_Click(object sender, EventArgs e)
		{
			myclass.s.sendToExcell(dg_extrat_avma_sabt);
		}

		private void extract_avma_sabt_Load(object sender, EventArgs e)
		{
			myclass.s.frm_load(this);
			if (globalvarable.grid_setting)
			{
				dg_extrat_avma_sabt.LoadComponentSettings();
			}
			tb_az.Text = mainclass.ToShamsiDate(DateTime.Now.Date);
			tb_ta.Text = mainclass.ToShamsiDate(DateTime.Now.Date);
			cmb_factor_type.SelectedIndex = 0;
			refresh_grid();
		}

		private void extract_avma_sabt_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		private void extract_avma_sabt_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void bt_show_Click(object sender, EventArgs e)
		{
			if (!main.isdatep(tb_az.Text))
			{
				MessageBox.Show("لطفا تاریخ شروع را مشخص کنید");
				tb_az.Focus();
				tb_az.SelectAll();
			}
			else if (!main.isdatep(tb_ta.Text))
			{
				MessageBox.Show("لطفا تاریخ خاتمه را مشخص کنید");
				tb_ta.Focus();
				tb_ta.SelectAll();
			}
			else
			{
				refresh_grid();
			}
		}

		private void refresh_grid()
		{
			using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(mainclass.ConString()))
			{
				DataSet dataSet = new DataSet();
				System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand
				{
					Connection = sqlConnection,
					CommandType = CommandType.StoredProcedure,
					CommandTimeout = 15000,
					CommandText = "extract_avma_sabt_sp"
				};
				try
				{
					sqlConnection.Open();
					selectCommand.Parameters.AddWithValue("@st", cmb_factor_type.SelectedIndex);
					selectCommand.Parameters.AddWithValue("@d1", mainclass.ToSmalMiladiDate(tb_az.Text));
					selectCommand.Parameters.AddWithValue("@d2", mainclass.ToSmalMiladiDate(tb_ta.Text));
					System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(selectCommand);
					sqlDataAdapter.Fill(dataSet);
					dg_extrat_avma_sabt.DataSource = dataSet.Tables[0];
				}
				catch (System.Data.SqlClient.SqlException ex)
				{
					MessageBox.Show(ex.Message);
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message);
				}
			}
		}

		private void tb_az_Leave(object sender, EventArgs e)
		{
			string text = tb_az.Text;
			text = main.machdate(text);
			if (main.isdatep(text))
			{
				tb_az.Text = text;
			}
		}

		private void tb_ta_Leave(object sender, EventArgs e)
		{
			string text = tb_ta.Text;
			text = main.machdate(text);
			if (main.isdatep(text))
			{
				tb_ta.Text = text;
			}
		}

		private void sabt(int idtot)
		{
			using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(mainclass.ConString()))
			{
				DataSet dataSet = new DataSet();
				System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand
				{
					Connection = sqlConnection,
					CommandType = CommandType.StoredProcedure,
					CommandTimeout = 15000,
					CommandText = "extract_avma_sabt_sp"
				};
				try
				{
					sqlConnection.Open();
					sqlCommand.Parameters.AddWithValue("@st", 5);
					sqlCommand.Parameters.AddWithValue("@idtot", idtot);
					sqlCommand.ExecuteNonQuery();
				}
				catch (System.Data.SqlClient.SqlException ex)
				{
					MessageBox.Show(ex.Message);
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message);
				}
			}
		}

		private void uiButton1_Click(object sender, EventArgs e)
		{
			GridEXRow[] checkedRows = dg_extrat_avma_sabt.GetCheckedRows();
			if (checkedRows.Length == 0)
			{
				MessageBox.Show("هیچ ردیفی انتخاب نشده است");
				return;
			}
			string text = $"شما در حال تغییر {checkedRows.Length} فاکتور هستید\n\r آیا ادامه می دهید?";
			if (MessageBox.Show(text, "صبا", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			GridEXRow[] array = checkedRows;
			foreach (GridEXRow gridEXRow in array)
			{
				string msg = gridEXRow.Cells["idtot"].Value.ToString();
				sabt(Convert.ToInt32(msg));
				dg_extrat_avma_sabt.MoveTo(gridEXRow);
				Application.DoEvents();
				dg_extrat_avma_sabt.Refresh();
			}
			refresh_grid();
		}

		private void dg_extrat_avma_sabt_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting frmgridxsetting = new frmgridxsetting(dg_extrat_avma_sabt);
				frmgridxsetting.Show();
			}
		}

		private void dg_extrat_avma_sabt_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void tb_az_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				tb_ta.Focus();
			}
		}

		private void tb_ta_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				cmb_factor_type.Focus();
			}
		}

		private void cmb_factor_type_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				bt_show.Focus();
			}
		}

		private void extract_avma_sabt_Shown(object sender, EventArgs e)
		{
			tb_az.Focus();
			tb_az.SelectAll();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout dG_extrat_avma_sabt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.extract_avma_sabt));
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			dg_extrat_avma_sabt = new Janus.Windows.GridEX.GridEX();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			tb_az = new Janus.Windows.GridEX.EditControls.EditBox();
			tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
			bt_sabt = new Janus.Windows.EditControls.UIButton();
			bt_excel = new Janus.Windows.EditControls.UIButton();
			bt_exit = new Janus.Windows.EditControls.UIButton();
			bt_show = new Janus.Windows.EditControls.UIButton();
			cmb_factor_type = new Janus.Windows.EditControls.UIComboBox();
			((System.ComponentModel.ISupportInitialize)dg_extrat_avma_sabt).BeginInit();
			SuspendLayout();
			dg_extrat_avma_sabt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			dG_extrat_avma_sabt_DesignTimeLayout.LayoutString = resources.GetString("dg_extrat_avma_sabt_DesignTimeLayout.LayoutString");
			dg_extrat_avma_sabt.DesignTimeLayout = dG_extrat_avma_sabt_DesignTimeLayout;
			dg_extrat_avma_sabt.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
			dg_extrat_avma_sabt.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dg_extrat_avma_sabt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			dg_extrat_avma_sabt.GroupByBoxVisible = false;
			dg_extrat_avma_sabt.Location = new System.Drawing.Point(-1, 60);
			dg_extrat_avma_sabt.Name = "dg_extrat_avma_sabt";
			dg_extrat_avma_sabt.RecordNavigator = true;
			dg_extrat_avma_sabt.Size = new System.Drawing.Size(784, 429);
			dg_extrat_avma_sabt.TabIndex = 4;
			dg_extrat_avma_sabt.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			dg_extrat_avma_sabt.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			dg_extrat_avma_sabt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			dg_extrat_avma_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dg_extrat_avma_sabt_KeyPress);
			dg_extrat_avma_sabt.MouseClick += new System.Windows.Forms.MouseEventHandler(dg_extrat_avma_sabt_MouseClick);
			label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(737, 25);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(40, 14);
			label1.TabIndex = 1;
			label1.Text = "از تاریخ";
			label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(567, 25);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(40, 14);
			label2.TabIndex = 2;
			label2.Text = "تا تاریخ";
			tb_az.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			tb_az.Location = new System.Drawing.Point(631, 21);
			tb_az.Name = "tb_az";
			tb_az.Size = new System.Drawing.Size(96, 22);
			tb_az.TabIndex = 0;
			tb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(tb_az_KeyDown);
			tb_az.Leave += new System.EventHandler(tb_az_Leave);
			tb_ta.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			tb_ta.Location = new System.Drawing.Point(465, 21);
			tb_ta.Name = "tb_ta";
			tb_ta.Size = new System.Drawing.Size(91, 22);
			tb_ta.TabIndex = 1;
			tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(tb_ta_KeyDown);
			tb_ta.Leave += new System.EventHandler(tb_ta_Leave);
			bt_sabt.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			bt_sabt.Location = new System.Drawing.Point(708, 495);
			bt_sabt.Name = "bt_sabt";
			bt_sabt.Size = new System.Drawing.Size(75, 55);
			bt_sabt.TabIndex = 5;
			bt_sabt.Tag = "sa";
			bt_sabt.Text = "ثبت";
			bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			bt_sabt.Click += new System.EventHandler(uiButton1_Click);
			bt_excel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			bt_excel.Location = new System.Drawing.Point(633, 495);
			bt_excel.Name = "bt_excel";
			bt_excel.Size = new System.Drawing.Size(75, 55);
			bt_excel.TabIndex = 6;
			bt_excel.Tag = "sn.ex";
			bt_excel.Text = "اکسل";
			bt_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			bt_excel.Click += new System.EventHandler(uiButton2_Click);
			bt_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			bt_exit.Location = new System.Drawing.Point(558, 495);
			bt_exit.Name = "bt_exit";
			bt_exit.Size = new System.Drawing.Size(75, 55);
			bt_exit.TabIndex = 7;
			bt_exit.Tag = "ex";
			bt_exit.Text = "خروج";
			bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			bt_exit.Click += new System.EventHandler(uiButton3_Click);
			bt_show.Location = new System.Drawing.Point(36, 14);
			bt_show.Name = "bt_show";
			bt_show.Size = new System.Drawing.Size(75, 29);
			bt_show.TabIndex = 3;
			bt_show.Tag = "";
			bt_show.Text = "نمایش";
			bt_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			bt_show.Click += new System.EventHandler(bt_show_Click);
			cmb_factor_type.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			uIComboBoxItem.FormatStyle.Alpha = 0;
			uIComboBoxItem.IsSeparator = false;
			uIComboBoxItem.Text = "فروش";
			uIComboBoxItem2.FormatStyle.Alpha = 0;
			uIComboBoxItem2.IsSeparator = false;
			uIComboBoxItem2.Text = "خرید";
			uIComboBoxItem3.FormatStyle.Alpha = 0;
			uIComboBoxItem3.IsSeparator = false;
			uIComboBoxItem3.Text = "برگشت فروش";
			uIComboBoxItem4.FormatStyle.Alpha = 0;
			uIComboBoxItem4.IsSeparator = false;
			uIComboBoxItem4.Text = "برگشت خرید";
			cmb_factor_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[4] { uIComboBoxItem, uIComboBoxItem2, uIComboBoxItem3, uIComboBoxItem4 });
			cmb_factor_type.Location = new System.Drawing.Point(224, 21);
			cmb_factor_type.Name = "cmb_factor_type";
			cmb_factor_type.Size = new System.Drawing.Size(189, 22);
			cmb_factor_type.TabIndex = 2;
			cmb_factor_type.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			cmb_factor_type.KeyDown += new System.Windows.Forms.KeyEventHandler(cmb_factor_type_KeyDown);
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(784, 562);
			base.Controls.Add(cmb_factor_type);
			base.Controls.Add(bt_show);
			base.Controls.Add(bt_exit);
			base.Controls.Add(bt_excel);
			base.Controls.Add(bt_sabt);
			base.Controls.Add(tb_ta);
			base.Controls.Add(tb_az);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Controls.Add(dg_extrat_avma_sabt);
			base.Name = "extract_avma_sabt";
			Text = "ثبت خروج  عوارض ومالیات از قیمت کاالا";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(extract_avma_sabt_FormClosing);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(extract_avma_sabt_FormClosed);
			base.Load += new System.EventHandler(extract_avma_sabt_Load);
			base.Shown += new System.EventHandler(extract_avma_sabt_Shown);
			((System.ComponentModel.ISupportInitialize)dg_extrat_avma_sabt).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
