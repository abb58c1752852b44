/*
 * Manages which ledger sub-accounts belong to the cash-desk set, using one stored procedure,
 * obdato_sandogh_sp, in four modes. Mode 1 lists the accounts outside the set and mode 2 lists
 * those inside it. Mode 3 adds the current account to the set and mode 4 removes it. After a move,
 * the source grid drops its row locally without a database call. The target grid is reloaded from
 * the database so the moved row shows up there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
	/// <summary>
	/// Two lists of ledger sub-accounts: dg_all holds those outside the cash-desk set and
	/// dg_selected those inside it. Each move calls obdato_sandogh_sp and then updates both grids, so
	/// a row shows in only one of them.
	/// </summary>
	public class obdato_sandogh : orginal1
    {
        private Janus.Windows.GridEX.GridEX dg_all;
        private Janus.Windows.GridEX.GridEX dg_selected;
        /// <summary>
        /// Three-column layout: dg_selected sits in column 0, the button panel in the fixed middle
        /// column 1, and dg_all in column 2.
        /// </summary>
        private TableLayoutPanel tlp1;
        private Panel panel1;
        private Button btn_remove;
        private Button btn_add;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;

        public obdato_sandogh()
        {
            this.InitializeComponent();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Saved grid settings are applied before the first data load. Both grids are filled when
        /// the form opens.
        /// </summary>
        private void obdato_sandogh_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if(globalvarable.grid_setting)
            {
                this.dg_all.LoadComponentSettings();
                this.dg_selected.LoadComponentSettings();
            }
            this.refresh_dg_all();
            this.refresh_dg_selected();
        }

        /// <summary>
        /// Fetches mode 1 and binds the result to dg_all. The binding happens after the finally
        /// block, once the connection is already closed. The filled DataSet does not need an open
        /// connection.
        /// </summary>
        private void refresh_dg_all()
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            SqlCommand sqlCommand = new SqlCommand();
            DataSet dataSet = new DataSet();
            sqlCommand.CommandText = "obdato_sandogh_sp";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            // A timeout of 15000 seconds is about 4 hours 10 minutes. The same value is used by
            // every call in this class.
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.Connection = sqlConnection;
            try
            {
                sqlConnection.Open();
                sqlCommand.Parameters.AddWithValue("@st", 1);
                new SqlDataAdapter(sqlCommand).Fill(dataSet);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlConnection.Close();
            }
            this.dg_all.DataSource = dataSet.Tables[0];
        }

        /// <summary>
        /// Same as refresh_dg_all, but with mode 2, and the result is bound to dg_selected.
        /// </summary>
        private void refresh_dg_selected()
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            SqlCommand sqlCommand = new SqlCommand();
            DataSet dataSet = new DataSet();
            sqlCommand.CommandText = "obdato_sandogh_sp";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.Connection = sqlConnection;
            try
            {
                sqlConnection.Open();
                sqlCommand.Parameters.AddWithValue("@st", 2);
                new SqlDataAdapter(sqlCommand).Fill(dataSet);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlConnection.Close();
            }
            this.dg_selected.DataSource = dataSet.Tables[0];
        }

        /// <summary>
        /// Does nothing when dg_all has no current row. Otherwise it reads that row's id, sends it
        /// with mode 3, removes the row from dg_all's view, and reloads dg_selected so the account
        /// appears there.
        /// </summary>
        private void add()
        {
            if (this.dg_all.Row < 0)
            {
                return;
            }
            int id = Convert.ToInt32(this.dg_all.GetRow().Cells["id"].Value.ToString());
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "obdato_sandogh_sp";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.Connection = sqlConnection;
            try
            {
                sqlConnection.Open();
                sqlCommand.Parameters.AddWithValue("@st", 3);
                sqlCommand.Parameters.AddWithValue("id", id);
                sqlCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlConnection.Close();
            }
            // The row is removed from the grid directly instead of reloading dg_all, which saves a
            // second database call.
            this.dg_all.CurrentRow.Delete();
            this.refresh_dg_selected();
        }

        /// <summary>
        /// Mirror of add. It takes the current row of dg_selected, sends its id with mode 4,
        /// deletes that row locally, and reloads dg_all so the account returns to the outside list.
        /// </summary>
        private void remove()
        {
            if (this.dg_selected.Row < 0)
            {
                return;
            }
            int id = Convert.ToInt32(this.dg_selected.GetRow().Cells["id"].Value.ToString());
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "obdato_sandogh_sp";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.Connection = sqlConnection;
            try
            {
                sqlConnection.Open();
                sqlCommand.Parameters.AddWithValue("@st", 4);
                sqlCommand.Parameters.AddWithValue("id", id);
                sqlCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlConnection.Close();
            }
            this.dg_selected.CurrentRow.Delete();
            this.refresh_dg_all();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            this.add();
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            this.remove();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two percent columns split whatever width is left after the 70-pixel middle column.
        /// With a client width of 915, that leaves 845, or about 422 per side, minus cell margins.
        /// This matches the grid widths of 417 and 416.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_selected_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obdato_sandogh));
            Janus.Windows.GridEX.GridEXLayout dg_all_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tlp1 = new TableLayoutPanel();
            this.dg_selected = new Janus.Windows.GridEX.GridEX();
            this.dg_all = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Panel();
            this.btn_remove = new Button();
            this.btn_add = new Button();
            this.tlp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dg_selected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dg_all).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.Location = new Point(843, 513);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // tlp1
            // 
            this.tlp1.ColumnCount = 3;
            this.tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp1.Controls.Add(this.dg_selected, 0, 0);
            this.tlp1.Controls.Add(this.dg_all, 2, 0);
            this.tlp1.Controls.Add(this.panel1, 1, 0);
            this.tlp1.Dock = DockStyle.Top;
            this.tlp1.Location = new Point(0, 0);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 1;
            this.tlp1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp1.Size = new Size(915, 507);
            this.tlp1.TabIndex = 2;
            // 
            // dg_selected
            // 
            dg_selected_DesignTimeLayout.LayoutString = resources.GetString("dg_selected_DesignTimeLayout.LayoutString");
            this.dg_selected.DesignTimeLayout = dg_selected_DesignTimeLayout;
            this.dg_selected.Dock = DockStyle.Fill;
            this.dg_selected.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_selected.Font = new Font("Tahoma", 9F);
            this.dg_selected.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_selected.GroupByBoxVisible = false;
            this.dg_selected.Location = new Point(496, 3);
            this.dg_selected.Name = "dg_selected";
            this.dg_selected.Size = new Size(416, 501);
            this.dg_selected.TabIndex = 1;
            this.dg_selected.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // dg_all
            // 
            dg_all_DesignTimeLayout.LayoutString = resources.GetString("dg_all_DesignTimeLayout.LayoutString");
            this.dg_all.DesignTimeLayout = dg_all_DesignTimeLayout;
            this.dg_all.Dock = DockStyle.Fill;
            this.dg_all.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_all.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_all.GroupByBoxVisible = false;
            this.dg_all.Location = new Point(3, 3);
            this.dg_all.Name = "dg_all";
            this.dg_all.Size = new Size(417, 501);
            this.dg_all.TabIndex = 0;
            this.dg_all.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_remove);
            this.panel1.Controls.Add(this.btn_add);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(426, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(64, 501);
            this.panel1.TabIndex = 2;
            // 
            // btn_remove
            // 
            this.btn_remove.Location = new Point(13, 309);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new Size(40, 50);
            this.btn_remove.TabIndex = 1;
            this.btn_remove.Text = ">";
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new EventHandler(this.btn_remove_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new Point(13, 232);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(40, 50);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "<";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            // 
            // obdato_sandogh
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(915, 605);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tlp1);
            this.Name = "obdato_sandogh";
            this.Text = "معینهای صندوق";
            this.Load += new EventHandler(this.obdato_sandogh_Load);
            this.tlp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dg_selected).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dg_all).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
