/*
 * Lets the user pick one row from a server-side list and hands that choice to the database through
 * the stored procedure get_from_pda_list_sp. When the form loads, the procedure runs with @st set
 * to 1, filtered by idtype, and the result fills the grid. Pressing select runs the same procedure
 * with @st set to 2, passing idtype, id_target and the chosen row's id, then closes the form. Both
 * values come from the constructor and are read by these calls. Exit closes the form without
 * touching the database.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class pda_list : orginal1
    {
        private int id_target = 0;
        private int idtype = 0;
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX dg_pda_list;
        private Janus.Windows.EditControls.UIButton bt_select;
        private Janus.Windows.EditControls.UIButton bt_exit;

        public pda_list(int idtypet, int id_targett)
        {
            this.InitializeComponent();
            this.idtype = idtypet;
            this.id_target = id_targett;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_select_Click(object sender, EventArgs e)
        {
            // A Row below zero means the grid has no current row, so the message is shown and the
            // form stays open.
            if (this.dg_pda_list.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا لیست مورد نظر را انتخاب کنید");
            }
            else
            {
                // The grid's data must include a column named "id" whose value converts to an
                // integer, or the conversion throws here.
                int id = Convert.ToInt32(this.dg_pda_list.GetRow().Cells["id"].Value.ToString());
                // select_list shows its own errors in a message box and returns normally, so the
                // form closes even when the database call failed.
                this.select_list(id);
                this.Close();
            }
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
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(pda_list));
            this.dg_pda_list = new Janus.Windows.GridEX.GridEX();
            this.bt_select = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize) this.dg_pda_list).BeginInit();
            base.SuspendLayout();
            this.dg_pda_list.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            layout.LayoutString = manager.GetString("dg_pda_list_DesignTimeLayout.LayoutString");
            this.dg_pda_list.DesignTimeLayout = layout;
            this.dg_pda_list.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_pda_list.GroupByBoxVisible = false;
            this.dg_pda_list.Location = new Point(-1, 5);
            this.dg_pda_list.Name = "dg_pda_list";
            this.dg_pda_list.Size = new Size(0x214, 0x141);
            this.dg_pda_list.TabIndex = 0;
            this.dg_pda_list.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.bt_select.Location = new Point(0x1d7, 0x14c);
            this.bt_select.Name = "bt_select";
            this.bt_select.Size = new Size(60, 60);
            this.bt_select.TabIndex = 1;
            this.bt_select.Text = "انتخاب";
            this.bt_select.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_select.Click += new EventHandler(this.bt_select_Click);
            this.bt_exit.Location = new Point(0x195, 0x14c);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x214, 0x193);
            base.Controls.Add(this.bt_exit);
            base.Controls.Add(this.bt_select);
            base.Controls.Add(this.dg_pda_list);
            base.Name = "pda_list";
            this.Text = "انتخاب لیست";
            base.Load += new EventHandler(this.pda_list_Load);
            ((System.ComponentModel.ISupportInitialize) this.dg_pda_list).EndInit();
            base.ResumeLayout(false);
        }

        private void pda_list_Load(object sender, EventArgs e)
        {
            this.refresh_list();
        }

        private void refresh_list()
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            // CommandTimeout is in seconds, so 15000 allows more than four hours.
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure,
                CommandTimeout = 15000,
                CommandText = "get_from_pda_list_sp"
            };
            DataSet dataSet = new DataSet();
            try
            {
                selectConnection.Open();
                command.Parameters.AddWithValue("@st", 1);
                command.Parameters.AddWithValue("@idtype", this.idtype);
                new SqlDataAdapter(command).Fill(dataSet);
                this.dg_pda_list.DataSource = dataSet.Tables[0];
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

        private void select_list(int id)
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure,
                CommandTimeout = 15000,
                CommandText = "get_from_pda_list_sp"
            };
            try
            {
                selectConnection.Open();
                command.Parameters.AddWithValue("@st", 2);
                command.Parameters.AddWithValue("@idtype", this.idtype);
                command.Parameters.AddWithValue("@id_target", this.id_target);
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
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
