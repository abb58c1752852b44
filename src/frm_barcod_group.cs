/*
 * Lists barcode records from the stored procedure report_barcod_group_sp in a single grid. The
 * grid is filled once when the form loads and is not reloaded afterwards. The list can be exported
 * to Excel, and the form can be closed.
 */
using Stimulsoft.Report;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
	public class frm_barcod_group : orginal1
	{
		private GridEX dg_report_barcod_group;

		private Janus.Windows.EditControls.UIButton uiButton1;

		private Janus.Windows.EditControls.UIButton uiButton2;

		private Janus.Windows.EditControls.UIButton uiButton3;

		private IContainer components = null;

		public frm_barcod_group()
		{
			this.InitializeComponent();
		}

		private void uiButton1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void uiButton3_Click(object sender, EventArgs e)
		{
		}

		private void refresh_dg()
		{
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.CommandText = "report_barcod_group_sp";
			// CommandTimeout is counted in seconds, so 15000 lets the procedure run for about 4
			// hours 10 minutes before the call gives up.
			sqlCommand.CommandTimeout = 15000;
			try
			{
				sqlConnection.Open();
				sqlCommand.Parameters.AddWithValue("@st", 1);
				new SqlDataAdapter(sqlCommand).Fill(dataSet);
				this.dg_report_barcod_group.DataSource = dataSet.Tables[0];
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
			finally
			{
				sqlConnection.Close();
			}
		}

		private void frm_barcod_group_Load(object sender, EventArgs e)
		{
			// The shared form setup runs before the grid is filled.
			myclass.s.frm_load(this);
			this.refresh_dg();
		}

		private void uiButton2_Click(object sender, EventArgs e)
		{
			// Exports the grid as it currently appears, so rows hidden by the automatic filter row
			// may be left out.
			myclass.s.sendToExcell(this.dg_report_barcod_group);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout dg_report_barcod_group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_barcod_group));
			this.uiButton3 = new Janus.Windows.EditControls.UIButton();
			this.uiButton2 = new Janus.Windows.EditControls.UIButton();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.dg_report_barcod_group = new Janus.Windows.GridEX.GridEX();
			((ISupportInitialize)this.dg_report_barcod_group).BeginInit();
			this.SuspendLayout();
			// 
			// uiButton3
			// 
			this.uiButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.uiButton3.Location = new Point(605, 481);
			this.uiButton3.Name = "uiButton3";
			this.uiButton3.Size = new Size(72, 50);
			this.uiButton3.TabIndex = 3;
			this.uiButton3.Text = "چاپ بار کد";
			this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton3.Click += new EventHandler(this.uiButton3_Click);
			// 
			// uiButton2
			// 
			this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.uiButton2.Location = new Point(677, 481);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.Size = new Size(50, 50);
			this.uiButton2.TabIndex = 2;
			this.uiButton2.Text = "اکسل";
			this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
			// 
			// uiButton1
			// 
			this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.uiButton1.Location = new Point(727, 481);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Size = new Size(50, 50);
			this.uiButton1.TabIndex = 1;
			this.uiButton1.Text = "خروج";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
			// 
			// dg_report_barcod_group
			// 
			this.dg_report_barcod_group.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dg_report_barcod_group.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.dg_report_barcod_group.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
			dg_report_barcod_group_DesignTimeLayout.LayoutString = resources.GetString("dg_report_barcod_group_DesignTimeLayout.LayoutString");
			this.dg_report_barcod_group.DesignTimeLayout = dg_report_barcod_group_DesignTimeLayout;
			this.dg_report_barcod_group.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.dg_report_barcod_group.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
			this.dg_report_barcod_group.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
			this.dg_report_barcod_group.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_report_barcod_group.Font = new Font("Tahoma", 9.75F);
			this.dg_report_barcod_group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_report_barcod_group.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.dg_report_barcod_group.Location = new Point(0, 0);
			this.dg_report_barcod_group.Name = "dg_report_barcod_group";
			this.dg_report_barcod_group.RecordNavigator = true;
			this.dg_report_barcod_group.Size = new Size(784, 473);
			this.dg_report_barcod_group.TabIndex = 0;
			this.dg_report_barcod_group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// 
			// frm_barcod_group
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(784, 562);
			this.Controls.Add(this.uiButton3);
			this.Controls.Add(this.uiButton2);
			this.Controls.Add(this.uiButton1);
			this.Controls.Add(this.dg_report_barcod_group);
			this.Name = "frm_barcod_group";
			this.Text = "لیست بارکدها";
			this.Load += new EventHandler(this.frm_barcod_group_Load);
			((ISupportInitialize)this.dg_report_barcod_group).EndInit();
			this.ResumeLayout(false);
		}
	}
}
