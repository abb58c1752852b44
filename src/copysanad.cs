/*
 * Builds a list of accounting documents in the trans_sanadno_tmp table, checks the list against a
 * chosen target period, and then transfers it. Each step calls a numbered step of the
 * copy_sanad_sp, copy_database_sp or SP_AccountingCoding stored procedure. Documents are added in
 * one of two ways: by a date range plus filter combos, where add_to_list builds an INSERT ...
 * SELECT, or by ticking fourth-level nodes of the chart-of-accounts tree in uiButton9_Click.
 * uiButton6_Click runs the checks in a fixed order and enables uiButton2 only when all of them
 * pass; uiButton2's click then runs the transfer while a progress dialog shows on a separate
 * thread. Most actions that change the list disable uiButton2 again. After each change the grid is
 * reloaded from step 13 and the selected count from step 8.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Threading;
using CYVELIN;
using Stimulsoft.Report;
using Janus.Windows.GridEX;
namespace CYVELIN
{
	/// <summary>
	/// Form for selecting, checking and transferring documents. It inherits orginal1 and calls
	/// myclass.s on load, on close, when settings are saved and when focus enters or leaves a
	/// control.
	/// </summary>
	public class copysanad : orginal1
	{
		
		/// <summary>
		/// Connection shared by select_numfact, refresh_cmb, fill_dg and copy_database_group. Each
		/// of them opens it in try and closes it in finally, so these calls must not overlap. Most
		/// other methods declare a local conn, which hides this field inside them.
		/// </summary>
		private SqlConnection conn = new SqlConnection(mainclass.ConString());
		/// <summary>
		/// Gate for the CellEdited handler. fill_dg keeps it false while it binds the grid and sets
		/// it true afterwards, so no sel write-back happens until fill_dg has bound data once.
		/// refresh_dg_sanadcopydata1 rebinds the grid without touching it.
		/// </summary>
		bool flag_dg = false;
		/// <summary>
		/// Foreground thread that shows the progress dialog during a transfer. uiButton2_Click and
		/// run_stut_10 abort it before they show their final messages.
		/// </summary>
		private System.Threading.Thread progres_Tread;
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.EditControls.UIButton bt_cancel;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
		private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox tb_dat2;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.EditControls.UIButton uiButton1;
		private Janus.Windows.EditControls.UIComboBox cmb_lists;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIComboBox cmb_filter;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabControl tbp_asli;
		private System.Windows.Forms.TabPage tabPage1;
		private Janus.Windows.EditControls.UIComboBox cmb_group;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private Janus.Windows.EditControls.UIComboBox cmb_period;
		private Janus.Windows.GridEX.GridEX dg_sanadcopydata1;
		private Janus.Windows.EditControls.UIButton uiButton3;
		private Janus.Windows.EditControls.UIButton uiButton4;
		private Janus.Windows.EditControls.UIButton uiButton5;
		private Janus.Windows.EditControls.UIButton uiButton6;
		private Janus.Windows.EditControls.UIButton uiButton2;
		private Janus.Windows.EditControls.UIButton uiButton7;
		private Janus.Windows.GridEX.EditControls.EditBox tb_count;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TreeView tv_Topics;
		private System.Windows.Forms.TextBox tb_search;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label8;
		private Janus.Windows.EditControls.UIButton uiButton9;
		private System.Windows.Forms.TableLayoutPanel tlp_all;
		private System.Windows.Forms.TableLayoutPanel tlp_khas;
		private System.Windows.Forms.TableLayoutPanel tlp_coding;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.TableLayoutPanel tlp_dora;
		private System.Windows.Forms.TableLayoutPanel tlp_dat;
		private System.Windows.Forms.RadioButton rb_coding;
		private System.Windows.Forms.RadioButton rb_khas;
		private Janus.Windows.EditControls.UIButton uiButton8;
		private System.Windows.Forms.TabControl tbp_asnad;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private Janus.Windows.GridEX.GridEX dg_gridsanad1;
		private System.Windows.Forms.TabPage tabPage9;
		private Janus.Windows.GridEX.GridEX grd_copydatabase_prc1;
		private System.Windows.Forms.TabPage tabPage10;
		private Janus.Windows.GridEX.GridEX dg_cs_mand_kala1;
		private System.Windows.Forms.TabPage tabPage11;
		private Janus.Windows.GridEX.GridEX dg_cs_kol1;
		/// <summary>
		/// Holder whose show_progress is the entry point of progres_Tread. ShowDialog blocks that
		/// thread until the dialog closes or the thread is aborted.
		/// </summary>
		public class ThreadWithState
		{

			public int st;

			public void show_progress()
			{
				show_copy no = new show_copy();
				no.ShowDialog();
			}
			public ThreadWithState()
			{
			}
		}
		
		public copysanad()
		{
			InitializeComponent();
		}
		private void bt_cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	
		/// <summary>
		/// Left moves focus to bt_cancel. Both Left and Right are marked as input keys, so the
		/// control receives them instead of the default arrow navigation.
		/// </summary>
		private void tb_ok_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				bt_cancel.Focus();
				e.IsInputKey = true;

			}
			if (e.KeyCode == Keys.Right)
			{
				e.IsInputKey = true;

			}
		}
		private void bt_cancel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
		}
		private void bt_cancel_Enter(object sender, EventArgs e)
		{
			myclass.s.btn_e(bt_cancel) ;
	}

		private void bt_cancel_Leave(object sender, EventArgs e)
		{
			myclass.s.btn_l(bt_cancel);
	}

		private void delsanad_Load(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.frm_load(this);
			tb_dat.Text = main.get_min_dat_sanad();
			tb_dat2.Text = main.get_max_dat_sanad();
			this.refresh_cmb();
			this.select_numfact();
			this.fill_dg(4);
			this.cmb_period.SelectedIndex = -1;
			this.set_copy_before_stut();
			this.FillTreeView(0,0);

		}
		private void select_numfact()
		{
			int var = 0;
			try
			{
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = "copy_database_sp";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", 1);
				SqlParameter outPutVar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
				outPutVar.Direction = ParameterDirection.Output;
				cmd.ExecuteNonQuery();
				var = Convert.ToInt32(cmd.Parameters["@outvar"].Value);
				cmd.Dispose();
			}
			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				run_sp.set_exception_log(this.Name, "copy_database_sp", extention.setlenformsg(eq1.Message), "1");
			}
			catch (Exception eq2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,select_numfact()", extention.setlenformsg(eq2.Message), "");
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// One call to step 9 returns three result sets, bound in order. Table 0 goes to cmb_lists
		/// (nam/id), table 1 to cmb_group (msharh/id) and table 2 to cmb_period (periodnam/id).
		/// </summary>
		private void refresh_cmb()
		{
			DataSet ds = new DataSet();

			try
			{
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				
				cmd.CommandText = "copy_database_sp";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", 9);

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				run_sp.set_exception_log(this.Name, "copy_database_sp", extention.setlenformsg(eq1.Message), "1");
			}
			catch (Exception eq2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,select_numfact()", extention.setlenformsg(eq2.Message), "");
			}
			finally
			{
				conn.Close();
			}
			cmb_lists.DataSource = ds.Tables[0];
			cmb_lists.DisplayMember = "nam";
			cmb_lists.ValueMember = "id";

			cmb_group.DataSource = ds.Tables[1];
			cmb_group.DisplayMember = "msharh";
			cmb_group.ValueMember = "id";

			cmb_period.DataSource = ds.Tables[2];
			cmb_period.DisplayMember = "periodnam";
			cmb_period.ValueMember = "id";
			// Clearing all three selections means add_to_list adds no list or group condition, and
			// uiButton2 and uiButton6 ask for a period before they do anything.
			cmb_lists.SelectedIndex = -1;
			cmb_group.SelectedIndex = -1;
			cmb_period.SelectedIndex = -1;
		}
		
		
		private void delsanad_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Turns Enter into a Tab keystroke so focus moves to the next control.
		/// </summary>
		private void tb_shsanad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				SendKeys.Send("{Tab}");
			}
		}

		private void tb_shsanad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}

		/// <summary>
		/// Escape closes the form from any control, since this handler is on the form's KeyDown.
		/// </summary>
		private void delsanad_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();

		}

		private void delsanad_FormClosed(object sender, FormClosedEventArgs e)
		{
			CYVELIN.myclass.s.frm_close(this);

		}
	
		private void fill_dg(int st)
		{
			DataSet ds = new DataSet();
			int idtmp=0;
            idtmp = cmb_filter.SelectedIndex;
			int idt = Convert.ToInt32(cmb_group.SelectedValue);
			if (idtmp == -1)
			{
				idtmp = 0;
			}
			try
			{
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				
				cmd.CommandText = "copy_database_sp";
				// CommandTimeout is in seconds, so this call is in effect allowed to run without a
				// limit.
				cmd.CommandTimeout = 1500000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", st);
				cmd.Parameters.AddWithValue("@idtmp",idtmp );
                cmd.Parameters.AddWithValue("@idmoin", idt);
                cmd.Parameters.AddWithValue("@dat1", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text)));
                cmd.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat2.Text)));

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				ds.Clear();
				da.Fill(ds);
				// Binding while flag_dg is false keeps the CellEdited handler from writing to
				// copy_sanad_sp during the rebind. The flag goes back to true only when the bind
				// completes.
				flag_dg = false;
				dg_sanadcopydata1.DataSource = ds.Tables[0];
				flag_dg = true;
			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				run_sp.set_exception_log(this.Name, "copy_database_sp", extention.setlenformsg(eq1.Message), st.ToString());
			}
			catch (Exception eq2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,fill_dg()", extention.setlenformsg(eq2.Message), "");
			}
			finally
			{
				conn.Close();

			}

		}
		private void copy_database_group()
		{
			
			int var = 0;
			try
			{
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				
				cmd.CommandText = "copy_database_sp";
				cmd.CommandTimeout = 1500000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", 6);
				SqlParameter outPutVar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
				outPutVar.Direction = ParameterDirection.Output;
				cmd.ExecuteNonQuery();
				var = Convert.ToInt32(cmd.Parameters["@outvar"].Value);
				cmd.Dispose();

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message).ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				this.dg_sanadcopydata1.Focus();
				return;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				run_sp.set_exception_log(this.Name, "no_sp,copy_database_group()", extention.setlenformsg(eq2.Message), "");
			}
			finally
			{
				conn.Close();
			}
			if (var != 0)
			{
				if (var == 1)
				{
					MessageBox.Show("عملیات متوقف شد زیرا یکی از سند های انتخاب شده قبلا انتقال یافته است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				}
				else
					if (var == 55)
					{
						MessageBox.Show("عملیات متوقف شد در انتقال جداول تعریفی خطا رخ داده است ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					}
					else
					{
						MessageBox.Show("عمليات انتقال ناموفق مانده", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					}
			}
			else
			{
				MessageBox.Show("عملیات با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

			}
		}

		/// <summary>
		/// machdate normalises the typed text. The box is overwritten only when isdatep accepts the
		/// result, so bad input stays visible for add_to_list to reject.
		/// </summary>
		private void tb_dat_Leave(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.leave(sender);
			string str = tb_dat.Text.Trim();
			str = main.machdate(str);
			if (main.isdatep(str))
			{
				tb_dat.Text = str;
			}
		}

		/// <summary>
		/// Return moves focus to the end date. SuppressKeyPress keeps the key from also reaching
		/// the box as a character.
		/// </summary>
		private void tb_dat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				tb_dat2.Focus();
			}
		}

		/// <summary>
		/// Wired to the main grid's CellEdited event. It writes the edited row's sel flag back
		/// through copy_sanad_sp step 11, keyed by the row's id, then disables uiButton2 so a new
		/// check is required and refreshes the count. It does nothing on an empty grid, and nothing
		/// while flag_dg is false.
		/// </summary>
		private void dg_sanadcopydata_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			if (dg_sanadcopydata1.RowCount<=0)
				return ;
			if (flag_dg)
			{

				int sel = Convert.ToInt32(dg_sanadcopydata1.GetValue("sel"));
				int idtmp = Convert.ToInt32(dg_sanadcopydata1.GetValue("id").ToString());
				// A local connection that hides the field conn, so this write does not depend on
				// the shared connection being closed.
				SqlConnection conn = new SqlConnection(mainclass.ConString());
				try
				{
					conn.Open();
					SqlCommand cmd = conn.CreateCommand();
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "copy_sanad_sp";
					cmd.Parameters.AddWithValue("@st", 11);
					cmd.Parameters.AddWithValue("@idtmp", idtmp);
					cmd.Parameters.AddWithValue("@sel", sel);

					cmd.ExecuteNonQuery();
					uiButton2.Enabled = false;
					this.refresh_count();
				}

				catch (SqlException eq1)
				{
					MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

					run_sp.set_exception_log("run_sp", "copy_database_sp", extention.setlenformsg(eq1.Message), "5");
				}
				catch (Exception eq2)
				{
					run_sp.set_exception_log("run_sp", "no_sp,dg_sanadcopydata_CellValueChanged()", extention.setlenformsg(eq2.Message), "");
				}
				finally
				{
					conn.Close();
				}
                // Runs whether or not the write succeeded, so the balance and summary grids always
                // follow the current row after an edit.
                this.refresh_dg_kol();
			}
		
		}
        /// <summary>
        /// Rebuilds the chart of accounts in five levels: kol type, kol, obdato, tafseal and
        /// tafseal2, coloured black, blue, green, red and salmon. Each node makes one stored
        /// procedure call for its children, so the number of calls grows with the size of the
        /// chart. st_kala is passed only to the tafseal query.
        /// </summary>
        public void FillTreeView(int st_kala,int flag_deleted_nod)
        {
            // Remembers the selection before the tree is cleared. When flag_deleted_nod is nonzero
            // the parent is remembered instead, so the restore lands on the node above a deleted
            // one. With nothing selected, the placeholder node keeps empty Text and the restore
            // below is skipped.
            TreeNode Last_TreeNode_Selected = new TreeNode();
            if (this.tv_Topics.SelectedNode!=null)
            {
                if (flag_deleted_nod == 0)
                {
                    Last_TreeNode_Selected = this.tv_Topics.SelectedNode;
                }
                else
                {
                    Last_TreeNode_Selected = this.tv_Topics.SelectedNode.Parent;
                }
            }
            TreeNode RecentTreeNodeSelected = new TreeNode();
            this.tv_Topics.Nodes.Clear();
            TreeNode tempNode;
            DataTable DtKolType = this.AllKolType().Tables[0];
            for (int i = 0; i < DtKolType.Rows.Count; i++)
            {
                tempNode = new TreeNode();
                tempNode.ForeColor = Color.Black;
                tempNode.Text = DtKolType.Rows[i]["Title"].ToString();
                // Tag holds the row id. The restore below matches on Tag and Level together, so a
                // kol and a obdato with the same id stay apart.
                tempNode.Tag = Convert.ToInt32(DtKolType.Rows[i]["Id"]);
                this.tv_Topics.Nodes.Add(tempNode);

                DataTable DtKOl = this.AllKol(Convert.ToInt32(DtKolType.Rows[i]["Id"])).Tables[0];

                for (int z = 0; z < DtKOl.Rows.Count; z++)
                {
                    tempNode = new TreeNode();
                    tempNode.ForeColor = Color.Blue;
                    tempNode.Text = DtKOl.Rows[z]["Title"].ToString();
                    tempNode.Tag = Convert.ToInt32(DtKOl.Rows[z]["Id"]);
                    // Nodes are reached by index (Nodes[i].Nodes[z]...). This works because each
                    // collection was just cleared or created and rows are added in the same order
                    // as the loop counters run.
                    this.tv_Topics.Nodes[i].Nodes.Add(tempNode);



                    DataTable DtObdato = this.AllObdato(Convert.ToInt32(DtKOl.Rows[z]["Id"])).Tables[0];
                    for (int j = 0; j < DtObdato.Rows.Count; j++)
                    {
                        tempNode = new TreeNode();
                        tempNode.ForeColor = Color.Green;
                        tempNode.Text = DtObdato.Rows[j]["Title"].ToString();
                        tempNode.Tag = Convert.ToInt32(DtObdato.Rows[j]["Id"]);
                        this.tv_Topics.Nodes[i].Nodes[z].Nodes.Add(tempNode);

                        // One SP_AccountingCoding call per obdato node. At load st_kala is 0.
                        DataTable DtTafseal = this.AllTafseal(Convert.ToInt32(DtObdato.Rows[j]["Id"]), st_kala).Tables[0];

                        for (int k = 0; k < DtTafseal.Rows.Count; k++)
                        {
                            tempNode = new TreeNode();
                            tempNode.ForeColor = Color.Red;
                            tempNode.Text = DtTafseal.Rows[k]["Title"].ToString();
                            tempNode.Tag = Convert.ToInt32(DtTafseal.Rows[k]["Id"]);
                            this.tv_Topics.Nodes[i].Nodes[z].Nodes[j].Nodes.Add(tempNode);

                            DataTable DtTafseal2 = this.AllTafseal2(Convert.ToInt32(DtTafseal.Rows[k]["Id"])).Tables[0];
                            for (int u = 0; u < DtTafseal2.Rows.Count; u++)
                            {
                                tempNode = new TreeNode();
                                tempNode.ForeColor = Color.Salmon;
                                tempNode.Text = DtTafseal2.Rows[u]["Title"].ToString();
                                tempNode.Tag = Convert.ToInt32(DtTafseal2.Rows[u]["Id"]);
                                this.tv_Topics.Nodes[i].Nodes[z].Nodes[j].Nodes[k].Nodes.Add(tempNode);
                            }
                        }
                    }
                }
            }
            // The restore walks levels 0 to 3 and stops at the first node whose Tag and Level both
            // match; it selects and expands that node and returns. Example: a remembered kol node
            // with Tag 12 and Level 1 matches only a level-1 node tagged 12, never a kol type or
            // obdato tagged 12.
            if (!string.IsNullOrEmpty(Last_TreeNode_Selected.Text))
            {
                foreach (TreeNode Tnode in this.tv_Topics.Nodes)
                {

                    if (Tnode.Tag.ToString() == Last_TreeNode_Selected.Tag.ToString() && Tnode.Level.ToString() == Last_TreeNode_Selected.Level.ToString())
                    {
                        this.tv_Topics.SelectedNode = Tnode;
                        this.tv_Topics.SelectedNode.Expand();
                        return;
                    }
                    else
                    {
                        foreach (TreeNode Tnode2 in Tnode.Nodes)
                        {
                            if (Tnode2.Tag.ToString() == Last_TreeNode_Selected.Tag.ToString() && Tnode2.Level.ToString() == Last_TreeNode_Selected.Level.ToString())
                            {
                                this.tv_Topics.SelectedNode = Tnode2;
                                this.tv_Topics.SelectedNode.Expand();
                                return;
                            }
                            else
                            {
                                foreach (TreeNode Tnode3 in Tnode2.Nodes)
                                {
                                    if (Tnode3.Tag.ToString() == Last_TreeNode_Selected.Tag.ToString() && Tnode3.Level.ToString() == Last_TreeNode_Selected.Level.ToString())
                                    {
                                        this.tv_Topics.SelectedNode = Tnode3;
                                        this.tv_Topics.SelectedNode.Expand();
                                        return;
                                    }

                                    else
                                    {
                                        foreach (TreeNode Tnode4 in Tnode3.Nodes)
                                        {
                                            if (Tnode4.Tag.ToString() == Last_TreeNode_Selected.Tag.ToString() && Tnode4.Level.ToString() == Last_TreeNode_Selected.Level.ToString())
                                            {
                                                this.tv_Topics.SelectedNode = Tnode4;
                                                this.tv_Topics.SelectedNode.Expand();
                                                return;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the two summary grids for the main grid's current row from copy_database_sp step
        /// 11, using the row's numfact and the date range. Table 0 goes to dg_cs_mand_kala1 and
        /// table 1 to dg_cs_kol1. With no current row, both grids are cleared instead. This step 11
        /// is a different call from step 11 of copy_sanad_sp, which does the sel write-back.
        /// </summary>
        private void refresh_dg_kol()
        {
            if (dg_sanadcopydata1.Row < 0)
            {
                dg_cs_mand_kala1.DataSource = null;
                dg_cs_kol1.DataSource = null;
                return;

            }
            int idtot;
            idtot = Convert.ToInt32(dg_sanadcopydata1.GetRow().Cells["numfact"].Value.ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copy_database_sp";
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@dat1", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text)));
                cmd.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat2.Text)));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }


            catch (SqlException eq1)
            {
                MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log("run_sp", "copy_database_sp", extention.setlenformsg(eq1.Message), "8");

            }
            catch (Exception eq2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,dg_sanadcopydata_CellValueChanged()", extention.setlenformsg(eq2.Message), "");
            }
            finally
            {
                conn.Close();
            }

            dg_cs_mand_kala1.DataSource = ds.Tables[0];
            dg_cs_kol1.DataSource = ds.Tables[1];
        }
        private void set_tafseal_relation()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copy_sanad_sp";
                cmd.Parameters.AddWithValue("@st", 19);
                cmd.CommandTimeout = 15000;


                cmd.ExecuteNonQuery();

            }

            catch (SqlException eq1)
            {
                MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log("run_sp", "copy_database_sp", extention.setlenformsg(eq1.Message), "19");
            }
            catch (Exception eq2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,dg_sanadcopydata_CellValueChanged()", extention.setlenformsg(eq2.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Children of one tafseal (tree level 4). A failed query is shown and logged, and the
        /// DataSet comes back without tables. null is returned only when something outside the
        /// query throws. AllObdato, AllKol, AllKolType and AllTafseal follow the same shape.
        /// </summary>
        private DataSet AllTafseal2(int idtafseal)
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                {
                    try
                    {
                        ds.Clear();
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_AccountingCoding";
                        cmd.Parameters.AddWithValue("@st", 5);
                        cmd.Parameters.AddWithValue("@tafsealid", idtafseal);


                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                    }

                    catch (SqlException eq1)
                    {
                        MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(eq1.Message), "5");

                    }
                    catch (Exception eq2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, AllTafseal2()", extention.setlenformsg(eq2.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }


                return ds;

            }
            catch (Exception e)
            {
                // All four tree loaders pass the same tag to global_exception, so the log does not
                // show which level failed.
                main.global_exception(e, 6861);
                return null;
            }
        }
        /// <summary>
        /// Obdato rows under one kol (SP_AccountingCoding step 3).
        /// </summary>
        private DataSet AllObdato(int kolId)
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                {
                    try
                    {
                        ds.Clear();
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_AccountingCoding";
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@KolId", kolId);


                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                    }

                    catch (SqlException eq1)
                    {
                        MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(eq1.Message), "3");

                    }
                    catch (Exception eq2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, AllObdato()", extention.setlenformsg(eq2.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }


                return ds;

            }
            catch (Exception e)
            {
                main.global_exception(e, 6861);
                return null;
            }
        }

        /// <summary>
        /// Kol rows under one kol type (SP_AccountingCoding step 2). The error handling matches
        /// AllTafseal2, and SQL errors are logged with tag 2.
        /// </summary>
        private DataSet AllKol(int kolTypeId)
        {
           
                    try
                    {
                        SqlConnection conn = new SqlConnection(mainclass.ConString());
                        DataSet ds = new DataSet();
                        {
                            try
                            {
                                ds.Clear();
                                conn.Open();
                                SqlCommand cmd = conn.CreateCommand();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandText = "SP_AccountingCoding";
                                cmd.Parameters.AddWithValue("@st", 2);
                                cmd.Parameters.AddWithValue("@KolTypeId", kolTypeId);


                                SqlDataAdapter da = new SqlDataAdapter(cmd);
                                da.Fill(ds);
                            }

                            catch (SqlException eq1)
                            {
                                MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(eq1.Message), "2");

                            }
                            catch (Exception eq2)
                            {
                                run_sp.set_exception_log(this.Name, "no_sp, AllKol()", extention.setlenformsg(eq2.Message), "");
                            }
                            finally
                            {
                                conn.Close();
                            }
                        }


                        return ds;

                    }
                    catch (Exception e)
                    {
                        main.global_exception(e, 6861);
                        return null;
                    }
        }

        /// <summary>
        /// Root level of the tree: kol types from step 1, with no filter parameter.
        /// </summary>
        private DataSet AllKolType()
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                {
                    try
                    {
                        ds.Clear();
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_AccountingCoding";
                        cmd.Parameters.AddWithValue("@st", 1);


                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                    }

                    catch (SqlException eq1)
                    {
                        MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(eq1.Message), "1");

                    }
                    catch (Exception eq2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, AllKolType()", extention.setlenformsg(eq2.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }


                return ds;

            }
            catch (Exception e)
            {
                main.global_exception(e, 6861);
                return null;
            }
        }
		/// <summary>
		/// Transfers the list to the period chosen in cmb_period. It needs a non-empty grid, a
		/// chosen period, check_stut_doora returning true, and a target different from the active
		/// database's id_db. Progress is written as rows in proccess_copy_sanad: each stage (rankp)
		/// gets a stut 2 row when it starts and a stut 1 row when it ends.
		/// </summary>
		private void uiButton2_Click(object sender, EventArgs e)
		{
			if (dg_sanadcopydata1.RowCount <=0 )
				return ;
			if (cmb_period.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا نام دوره مقصد را مشخص کنید", "صبا");
				return;
			}
			int dorameghsad = Convert.ToInt32(cmb_period.SelectedValue.ToString());
			if (check_stut_doora(dorameghsad) == false)
			{
				MessageBox.Show("به دلیل غیر فعال بودن دوره امکان انتقال اطلاعات به دوره مقصد وجود ندارد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
				
			}
            // The active database's id_db is compared with the target. Example: target 5 and
            // active 5 stop the transfer; target 5 and active 4 go on.
            string dorameghsad2 = mainclass.DLookup("id_db", "active_database", "");
            if (dorameghsad == Convert.ToInt32(dorameghsad2))
            {
                MessageBox.Show("دوره مبدا و مقصد نمی توان یک دوره باشد");
                return;
            }
			 string sql="" ;
             // Truncating first means the progress rows describe only this run. Stage 1 is marked
             // as started before the progress thread is launched.
             sql = "truncate table proccess_copy_sanad";
            mainclass.runsql(sql);
            sql = "insert into proccess_copy_sanad(rankp,stut) values(1,2)";
            mainclass.runsql(sql);
            ThreadWithState tws = new ThreadWithState();
	       
				// IsBackground false keeps the process alive while the dialog thread runs. Each
				// return below aborts the thread first if it is still alive.
				progres_Tread = new Thread(new ThreadStart(tws.show_progress));
				progres_Tread.IsBackground = false;
				progres_Tread.Start();

				// Switches run_sp to the target period before the goods and document steps run.
				run_sp.change_period_movazi(dorameghsad);
                sql = "insert into proccess_copy_sanad(rankp,stut) values(1,1);";
                mainclass.runsql(sql);
                sql = "insert into proccess_copy_sanad(rankp,stut) values(2,2);";
                mainclass.runsql(sql);
               // gfs44 is read from both userseting and copy_userseting. Both 0 runs step 18, both
               // 1 runs step 14, and a mix (0/1 or 1/0) runs neither and goes straight on to stage
               // 2. Example: 1 and 1 calls trans_prc_gfs44(14).
               int gfs44= Convert.ToInt32(mainclass.DLookup2("gfs44", "userseting", ""));
               int gfs44_4= Convert.ToInt32(mainclass.DLookup2("gfs44", "copy_userseting", ""));

               if (gfs44 == 0 && gfs44_4 == 0)
               {
                   if (trans_prc_gfs44(18) == false)
                   {
                       if (progres_Tread.IsAlive)
                           progres_Tread.Abort();
                       MessageBox.Show("ایراد در کپی کالاها");
                       return;
                   }
               }

               if (gfs44 == 1 && gfs44_4 == 1)
               {
                 
                       if (trans_prc_gfs44(14) == false)
                       {
                           if (progres_Tread.IsAlive)
                               progres_Tread.Abort();
                           MessageBox.Show("ایراد در کپی کالا");
                           return;
                       }
                 
               }
                // Stage 2 ends after set_tafseal_relation. Stage 3 is run_stut_10 with the target
                // period id, which can stop the transfer.
                set_tafseal_relation();
                sql = "insert into proccess_copy_sanad(rankp,stut) values(2,1);";
                mainclass.runsql(sql);
                sql = "insert into proccess_copy_sanad(rankp,stut) values(3,2);";
                mainclass.runsql(sql);
                if (run_stut_10(dorameghsad) == false)
                {
                    if (progres_Tread.IsAlive)
                        progres_Tread.Abort();
                    MessageBox.Show("توقف عملیات");
                    return;
                }

                // The list and count are reloaded before the progress dialog is closed and success
                // is reported.
                this.refresh_dg_sanadcopydata1();
                this.refresh_count();
                if (progres_Tread.IsAlive)
                    progres_Tread.Abort();
				MessageBox.Show("انتقال اطلاعات با موفقیت انجام شد ");
		}
		/// <summary>
		/// Reads the period row's lockstate; the transfer continues only when it converts to true.
		/// Example: idp 3 gives the criterion "id=3".
		/// </summary>
		private bool check_stut_doora(int idp)
		{
			bool flag = true;

			flag = Convert.ToBoolean(mainclass.DLookup("lockstate", "periods", "id=" + idp.ToString()));

			
			return flag;
		}
		private void copydatabase_FormClosing(object sender, FormClosingEventArgs e)
		{

			CYVELIN.myclass.s.save_form_setting(this);

		}

		/// <summary>
		/// Loads the current row's invoice lines and document lines from copy_database_sp step 8,
		/// table 0 into grd_copydatabase_prc1 and table 1 into dg_gridsanad1. numfact is read
		/// through the cell's Text here, but through Value in refresh_dg_kol.
		/// </summary>
		private void dg_sanadcopydata_SelectionChanged(object sender, EventArgs e)
		{
            if (dg_sanadcopydata1.Row < 0)
            {
                grd_copydatabase_prc1.DataSource = null;
                dg_gridsanad1.DataSource = null;
                return;

            }
            int idtot;
            DataSet ds = new DataSet();
            idtot = Convert.ToInt32(dg_sanadcopydata1.GetRow().Cells["numfact"].Text.ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copy_database_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idtot", idtot); 
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }


            catch (SqlException eq1)
            {
                MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log("run_sp", "copy_database_sp", extention.setlenformsg(eq1.Message), "8");

            }
            catch (Exception eq2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,dg_sanadcopydata_CellValueChanged()", extention.setlenformsg(eq2.Message), "");
            }
            finally
            {
                conn.Close();
            }

            grd_copydatabase_prc1.DataSource = ds.Tables[0];
            dg_gridsanad1.DataSource = ds.Tables[1];
            }
		

		/// <summary>
		/// Same normalisation as tb_dat_Leave, applied to the end date.
		/// </summary>
		private void tb_dat2_Leave(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.leave(sender);
			string str = tb_dat2.Text.Trim();
			str = main.machdate(str);
			if (main.isdatep(str))
			{
				tb_dat2.Text = str;
			}
		}

		private void uiButton1_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Adding documents cancels any earlier check, so uiButton2 stays disabled until uiButton6
		/// runs again.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			this.add_to_list();
            uiButton2.Enabled = false;
            this.refresh_dg_kol();
		}
		/// <summary>
		/// Appends documents from sanad() to trans_sanadno_tmp with sel 1 through a single INSERT
		/// ... SELECT. Both dates must pass isdatep; they are converted with ToSmalMiladiDate and
		/// written into the SQL as quoted literals. The WHERE text is built in layers: the
		/// cmb_filter case first, then the cmb_lists and cmb_group conditions, then a final
		/// exclusion of documents already in the list.
		/// </summary>
		private void add_to_list()
		{
			
			if (!main.isdatep(tb_dat.Text))
			{
				MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
				tb_dat.Focus();
				return;
			}
			if (!main.isdatep(tb_dat2.Text))
			{
				MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید");
				tb_dat2.Focus();
				return;
			}
            string sql = "insert into trans_sanadno_tmp(idsanad,sel) select idsanad,1 from sanad()  ";
			string st="";
            string dat1 = mainclass.ToSmalMiladiDate(tb_dat.Text);
            string dat2 = mainclass.ToSmalMiladiDate(tb_dat2.Text);

				// The filter index picks the document set. Index 0, or -1 with nothing selected,
				// adds no condition. Cases 1 to 5 take ids found in fn_mainfprc (idtot<>1) and
				// exclude tolidlist: case 1 has no stut/ag test, case 2 is stut 1 ag 0, case 3
				// stut 2 ag 0, case 4 stut 2 ag 1 and case 5 stut 1 ag 1. Case 6 takes stut 35 or
				// 70 to 86. Cases 7 and 8 take documents with fn_naghd lines on obdato rows with
				// st_obdato 2 or 4. Case 9 takes only tolidlist documents.
				switch (cmb_filter.SelectedIndex)
				{
					case 0:
						st = "";
						break;
					case 1:
						st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc() where idtot<>1) and idsanad not in (select idsanad from tolidlist) ";   ;
						break;
					case 2:
                        st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=1 and ag=0 and idtot<>1 )  and idsanad not in (select idsanad from tolidlist) ";   ;
						break;
					case 3:
                        st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=2 and ag=0 and idtot<>1 )  and idsanad not in (select idsanad from tolidlist) ";   ;
						break;
					case 4:
                        st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=2 and ag=1 and idtot<>1)  and idsanad not in (select idsanad from tolidlist) ";   ;
						break;
					case 5:
                        st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct idtot from fn_mainfprc()where stut=1 and ag=1 and idtot<>1)  and idsanad not in (select idsanad from tolidlist) ";   ;
						break;
					case 6:
                        st = " WHERE     ((dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and (stut = 35)) OR ((dat >='" + dat1 + "') AND (dat <='" + dat2 + "') AND (stut >= 70) AND (stut <= 86)) ";
						break;
					case 7:
                        st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct numfact from fn_naghd() where idmoin in (select id from obdato where st_obdato=2)) ";   ;
						break;
					case 8:
                        st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select distinct numfact from fn_naghd() where idmoin in (select id from obdato where st_obdato=4)) ";   ;
						break;
					case 9:
						st = " WHERE     (dat >='" + dat1 + "') AND (dat <='" + dat2 + "')  and idsanad in (select idsanad from tolidlist) ";   ;
						break;

				}
			
			
				// Each extra filter starts a WHERE when st is still empty and otherwise appends
				// with AND. Both also add the listed-documents exclusion, so that condition can
				// appear more than once in the final text without changing the rows picked.
				if (cmb_lists.SelectedIndex > -1)
				{
					if (st.Length == 0)
					{
						st = " where idsanad not in (select idsanad from trans_sanadno_tmp) and  idsanad in (select numfact from fn_naghd() where idtafseal in (select idcast from castchoice where idlist=" + Convert.ToInt32(cmb_lists.SelectedValue).ToString()  + ")) ";
					}
					else
					{
						st = st + " and   idsanad not in (select idsanad from trans_sanadno_tmp)  and  idsanad in (select numfact from fn_naghd() where idtafseal in (select idcast from castchoice where idlist=" + Convert.ToInt32(cmb_lists.SelectedValue).ToString() + ")) ";
					}
				}

                if (cmb_group.SelectedIndex > -1)
				{
					if (st.Length == 0)
					{
						st = " where idsanad not in (select idsanad from trans_sanadno_tmp) and idsanad in (select numfact from fn_naghd() where idtafseal in (select id from tafseal where idmoin=" + Convert.ToInt32(cmb_group.SelectedValue).ToString() + ")) ";
					}
					else
					{
						st = st + " and idsanad not in (select idsanad from trans_sanadno_tmp) and idsanad in (select numfact from fn_naghd() where idtafseal in (select id from tafseal where idmoin=" + Convert.ToInt32(cmb_group.SelectedValue).ToString() + ")) "; 
					}
				}
                
                // Trace with filter 0 and no list or group: st becomes " where idsanad not in
                // (select idsanad from trans_sanadno_tmp)" plus the ORDER BY, so every sanad() row
                // not yet listed is inserted. Converting idsanad to bigint in the ORDER BY makes
                // ids sort by number rather than as text.
                if (st.Length == 0)
                {
                    st = " where idsanad not in (select idsanad from  trans_sanadno_tmp) ";
                }
                else
                {
                    st = st + " and idsanad not in (select idsanad from  trans_sanadno_tmp)";
                }
                st = st + " ORDER BY CONVERT(bigint, idsanad)";
                sql = sql + st ;
                mainclass.runsql(sql);
                // Documents with a nonzero deluserid are removed after the insert, whichever
                // filter added them.
                sql = "delete from trans_sanadno_tmp where idsanad in (select idsanad from sanad() where isnull(deluserid,0)<>0)";
                mainclass.runsql(sql);
                // Step 12 is rerun for the chosen period (or @mainid 0) before the grid and count
                // are reloaded.
                set_copy_before_stut();
                refresh_dg_sanadcopydata1();
                refresh_count();

        }
        private void set_copy_before_stut()
        {
            int dm = 0;

            if (cmb_period.SelectedIndex > -1)
            {
                dm = Convert.ToInt32(cmb_period.SelectedValue.ToString());
            }
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            DataSet ds = new DataSet();

            try
            {
                conn.Open();
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copy_sanad_sp";
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@mainid", dm);
             cmd.ExecuteNonQuery();
            }

            catch (SqlException eq1)
            {
                MessageBox.Show(extention.setlenformsg(eq1.Message));
            }
            catch (Exception eq2)
            {
                MessageBox.Show(extention.setlenformsg(eq2.Message));
            }
            finally
            {
                conn.Close();

            }
        }
		/// <summary>
		/// Reloads the main grid from copy_sanad_sp step 13. The connection is not opened here;
		/// SqlDataAdapter.Fill opens a closed connection itself and closes it again. flag_dg is
		/// left unchanged.
		/// </summary>
		private void refresh_dg_sanadcopydata1()
		{
			
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copy_sanad_sp";
                cmd.Parameters.AddWithValue("@st", 13);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
            }

            catch (SqlException eq1)
            {
                MessageBox.Show(extention.setlenformsg(eq1.Message));
            }
            catch (Exception eq2)
            {
                MessageBox.Show(extention.setlenformsg(eq2.Message));
            }
            finally
            {
                conn.Close();

            }
            dg_sanadcopydata1.DataSource = ds.Tables[0];
        }

		/// <summary>
		/// Return on the end date moves focus to the add button instead of inserting a character.
		/// </summary>
		private void tb_dat2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				uiButton1.Focus();
			}
		}
        private void uiButton3_Click(object sender, EventArgs e)
        {
        }
        private void cmb_lists_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void dg_cs_kol_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }
		private void cmb_lists_Leave(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.leave(sender);

		}

		private void cmb_filter_Leave(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.leave(sender);
		}

		private void cmb_group_Leave(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.leave(sender);

		}

		private void cmb_period_Leave(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.leave(sender);

		}

		private void tb_dat_Enter(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.enter(sender);

		}

		private void cmb_lists_Enter(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.enter(sender);

		}

		private void cmb_filter_Enter(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.enter(sender);

		}

		private void tb_dat2_Enter(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.enter(sender);

		}

		private void cmb_group_Enter(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.enter(sender);

		}

		private void cmb_period_Enter(object sender, EventArgs e)
		{
			CYVELIN.myclass.s.enter(sender);

		}
		
		private void copydatabase_Resize(object sender, EventArgs e)
		{

			this.ResumeLayout();
		}

		/// <summary>
		/// Empties the whole list after a Yes answer; No is the default button. Disabling uiButton2
		/// forces a new check before any transfer.
		/// </summary>
		private void uiButton5_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("آیا از حذف لیست مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
				return;
			string sql = "delete from trans_sanadno_tmp";
			mainclass.runsql(sql);
            uiButton2.Enabled = false;
			this.refresh_dg_sanadcopydata1();
			this.refresh_count();
		}

		/// <summary>
		/// Marks every listed row as selected; the list changed, so uiButton2 is disabled again.
		/// </summary>
		private void uiButton3_Click_1(object sender, EventArgs e)
		{
			string sql = "update trans_sanadno_tmp set sel=1";
			mainclass.runsql(sql);
            uiButton2.Enabled = false;
			this.refresh_dg_sanadcopydata1();
			this.refresh_count();
		}

		/// <summary>
		/// Clears sel on every listed row, with the same disable and reload as selecting all.
		/// </summary>
		private void uiButton4_Click(object sender, EventArgs e)
		{
			string sql = "update trans_sanadno_tmp set sel=0";
			mainclass.runsql(sql);
            uiButton2.Enabled = false;
			this.refresh_dg_sanadcopydata1();
			this.refresh_count();
		}

		/// <summary>
		/// Runs the checks for the target period. It first runs pri_target_scrept for that period's
		/// database name and switches run_sp to the period. It then calls the checks in a fixed
		/// order and stops at the first one that returns false. Only when all of them pass does it
		/// run chk_rb and chk_tafseal_relation, reload, and enable uiButton2.
		/// </summary>
		private void uiButton6_Click(object sender, EventArgs e)
		{
			if (cmb_period.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا دوره مقصد را انتخاب کنید");
				cmb_period.Focus();
				return;
			}

			int dorameghsad = Convert.ToInt32(cmb_period.SelectedValue.ToString());
			// The database name is "main" plus the period id; period 7 gives "main7".
			string tosh = "main" + dorameghsad.ToString().Trim();
			run_sql_scrept.run("pri_target_scrept", tosh);
            run_sp.change_period_movazi(dorameghsad);
			if (chk_is_anbargardani() == false)
				return;
			if (chk_anbargardani() == false)
				return;
			// From here on, a failed check reloads the list and count before returning. The two
			// warehouse checks above return without reloading.
			if (chk_dublicate_chk() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			if (chk_out_dat_sanad() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			if (chk_prc_box() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			if (chk_kol() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			if (chk_obdato() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			if (chk_tafseal() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			if (chk_prc() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			if (chk_sanad_chk() == false)
			{
				this.refresh_dg_sanadcopydata1();
				this.refresh_count();
				return;
			}
			chk_rb();
			chk_tafseal_relation();
			this.refresh_dg_sanadcopydata1();
			this.refresh_count();
			MessageBox.Show("بررسی اطلاعات انجام شد");
            uiButton2.Enabled = true;

		}
		private bool chk_kol()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 1);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				// Output parameters are read only after Fill has consumed every result set, which
				// is when SqlClient fills them in.
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{
					
					copsanad_chkkol no = new copsanad_chkkol(st , ds);
					
					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel")
					{
						no.Dispose();
						return false;
					}
						
					else
					{
						no.Dispose();
					}
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}

		private bool chk_anbargardani()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st",23);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{

					copysanad_anbargardani no = new copysanad_anbargardani(st, ds);

					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel") 
					{
						no.Dispose();
						return false;
					}
					else
					{
						no.Dispose();
						// The period id is written into the EXEC text; Convert.ToInt32 keeps that
						// part numeric.
						string sql = "exec copy_sanad_sp @st=24,@mainid="+Convert.ToInt32(cmb_period.SelectedValue).ToString();
						mainclass.runsql(sql);
					}
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		/// <summary>
		/// Step 25, the first check in the chain. A "continue_del" Tag runs step 26. Any answer
		/// other than cancel then reloads the list and count.
		/// </summary>
		private bool chk_is_anbargardani()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 25);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{

					copysanad_chk_is_anbargardani no = new copysanad_chk_is_anbargardani (st, ds);

					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel")
					{
						no.Dispose();
						return false;
					}
                    if (no.Tag.ToString() == "continue_del")
					{
						string sql = "exec copy_sanad_sp @st=26";
						mainclass.runsql(sql);
					}
					no.Dispose();
					this.refresh_dg_sanadcopydata1();
					this.refresh_count();
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		/// <summary>
		/// Step 27. A "continue_del" Tag runs step 28. Any answer other than cancel reloads the
		/// list and count.
		/// </summary>
		private bool chk_out_dat_sanad()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 27);
                
				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{

					copysanad_out_dat no = new copysanad_out_dat(st, ds);

					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel")
					{
						no.Dispose();
						return false;
					}
					if (no.Tag.ToString() == "continue_del")
					{
						string sql = "exec copy_sanad_sp @st=28";
						mainclass.runsql(sql);
					}
					no.Dispose();
					this.refresh_dg_sanadcopydata1();
					this.refresh_count();
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		/// <summary>
		/// Step 9. Only a Tag of exactly "cuntinue" runs step 20 and reloads the grid; any other
		/// Tag except cancel goes on without changes.
		/// </summary>
		private bool chk_dublicate_chk()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 9);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{

					chk_dublicate_chk no = new chk_dublicate_chk(st, ds);

					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel")
					{
						no.Dispose();
						return false;
					}
					if (no.Tag.ToString() == "cuntinue")
					{
						string sql = "exec copy_sanad_sp @st=20";
						mainclass.runsql(sql);
						this.refresh_dg_sanadcopydata1();
					}
					no.Dispose();
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		private void chk_rb()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 17);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				conn.Open();
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{
					MessageBox.Show(st);
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return;
			}
			finally
			{
				conn.Close();

			}
		}
		private void chk_tafseal_relation()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 19);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				conn.Open();
				cmd.CommandTimeout = 1500000;
				
				cmd.ExecuteNonQuery();

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return;
			}
			finally
			{
				conn.Close();

			}
		}
		/// <summary>
		/// Step 2 (obdato), shown in the same dialog as the kol check.
		/// </summary>
		private bool chk_obdato()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
                cmd.Parameters.AddWithValue("@st", 2);
				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{

					copsanad_chkkol no = new copsanad_chkkol(st, ds);

					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel")
					{
						no.Dispose();
						return false;
					}

					else
					{
						no.Dispose();
					}
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		/// <summary>
		/// Step 3, shown in the same dialog type as chk_kol and chk_obdato.
		/// </summary>
		private bool chk_tafseal()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 3);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
				cmd.Parameters.Add(ss);
				cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{

					copsanad_chkkol no = new copsanad_chkkol(st, ds);

					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel")
					{
						no.Dispose();
						return false;
					}

					else
					{
						no.Dispose();
					}
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		private bool chk_sanad_chk()
		{
			while (true)
			{
				SqlConnection conn = new SqlConnection(mainclass.ConString());

				SqlCommand cmd = new SqlCommand();
				cmd.Connection = conn;
				DataSet ds = new DataSet();

				try
				{
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "copy_sanad_sp";
					cmd.Parameters.AddWithValue("@st", 5);

					cmd.Parameters.AddWithValue("@err", 0);
					cmd.Parameters["@err"].Direction = ParameterDirection.Output;
					// NChar is fixed-length, so the returned message comes back padded to 500
					// characters.
					SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NChar, 500);
					ss.Direction = ParameterDirection.InputOutput;
					ss.Value = "";
					cmd.Parameters.Add(ss);
					cmd.CommandTimeout = 1500000;
					SqlDataAdapter da = new SqlDataAdapter(cmd);
					da.Fill(ds);
					int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
					if (var != 0)
					{
						string st = cmd.Parameters["@msgerr"].Value.ToString();
						chk_stut_chk  no = new chk_stut_chk(ds,st);
						myclass.s.showf_showdialog(no);

						if (no.Tag.ToString() == "cancel")
						{
							no.Dispose();
							return false;
						}
						if (no.Tag.ToString() == "no_chk")
						{
							no.Dispose();
							return true;
						}

						no.Dispose();
						if (Convert.ToInt32(var.ToString()) > 0)
						{
							// The document is kept in the list but deselected, marked copy_before
							// 2 and given a reason text, so the next step 5 pass moves past it.
							st = "update trans_sanadno_tmp set copy_before=2,st_sharh='حدف شده به خاطر اشکال در وضعیت چکها',sel=0 where idsanad=" + var.ToString();
								mainclass.runsql(st);
							this.refresh_count();
						}
						else
						{
							st = "exec copy_sanad_sp @st=22";
							mainclass.runsql(st);
							this.refresh_count();
						}
						// The next pass builds a new connection and command, so the old parameters
						// are not reused.
						cmd.Parameters.Clear();
						continue;
					}

				}

				catch (SqlException eq1)
				{
					MessageBox.Show(extention.setlenformsg(eq1.Message));
					return false;
				}
				catch (Exception eq2)
				{
					MessageBox.Show(extention.setlenformsg(eq2.Message));
					return false;
				}
				finally
				{
					conn.Close();

				}
				// Reached only when @err is 0, which ends the loop with true.
				break;
			}
			return true;
		}
		private bool set_sanad_chk_to_zero()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 5);

				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		/// <summary>
		/// Step 4. The dialog only reports; an answer other than cancel changes nothing here. The
		/// connection is opened before Fill, so Fill leaves it open and the finally block closes
		/// it.
		/// </summary>
		private bool chk_prc()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 4);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NChar, 500);
				ss.Direction = ParameterDirection.InputOutput;
				ss.Value = "";
				cmd.Parameters.Add(ss);
				conn.Open();
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{

					copsanad_chkprc no = new copsanad_chkprc(st, ds);

					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel")
					{
						no.Dispose();
						return false;
					}
					no.Dispose();
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}
		/// <summary>
		/// Step 6. A "continue" Tag runs step 7 and reloads the grid before the chain goes on.
		/// </summary>
		private bool chk_prc_box()
		{

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 6);

				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NChar, 500);
				ss.Direction = ParameterDirection.InputOutput;
				ss.Value = "";
				cmd.Parameters.Add(ss);
				conn.Open();
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
				string st = cmd.Parameters["@msgerr"].Value.ToString();
				if (var != 0)
				{
					copsanad_chkprc_box no = new copsanad_chkprc_box(st, ds);
					myclass.s.showf_showdialog(no);
					if (no.Tag.ToString() == "cancel") 
					{
						no.Dispose();
						return false;
					}
					if (no.Tag.ToString()=="continue")
					{
						string sql = "exec copy_sanad_sp @st=7";
						mainclass.runsql(sql);
						this.refresh_dg_sanadcopydata1();
					}
					no.Dispose();
				}

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}

        private void refresh_count()
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            DataSet ds = new DataSet();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copy_sanad_sp";
                cmd.Parameters.AddWithValue("@st", 8);

                cmd.Parameters.AddWithValue("@err", 0);
                cmd.Parameters["@err"].Direction = ParameterDirection.Output;
                conn.Open();
                cmd.CommandTimeout = 1500000;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());

                this.tb_count.Text = var.ToString();

            }

            catch (SqlException eq1)
            {
                MessageBox.Show(extention.setlenformsg(eq1.Message));
                return;
            }
            catch (Exception eq2)
            {
                MessageBox.Show(extention.setlenformsg(eq2.Message));
                return;
            }
            finally
            {
                conn.Close();

            }
        }

		private bool trans_prc_gfs44(int stut)
		{
			int dm = Convert.ToInt32(cmb_period.SelectedValue.ToString());
			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", stut);
				cmd.Parameters.AddWithValue("@mainid", dm);
				cmd.Parameters.AddWithValue("@err", 0);
				cmd.Parameters["@err"].Direction = ParameterDirection.Output;
				SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NChar, 500);
				ss.Direction = ParameterDirection.InputOutput;
				ss.Value = "";
				cmd.Parameters.Add(ss);
				conn.Open();
				cmd.CommandTimeout = 1500000;
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return false;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return false;
			}
			finally
			{
				conn.Close();

			}
			return true;
		}

        private bool run_stut_10(int mainid)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            DataSet ds = new DataSet();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copy_sanad_sp";
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@err", 0);
                cmd.Parameters["@err"].Direction = ParameterDirection.Output;
                SqlParameter ss = new SqlParameter("@msgerr", SqlDbType.NVarChar, 500);
                cmd.Parameters.Add(ss);
                cmd.Parameters["@msgerr"].Direction = ParameterDirection.Output;
                conn.Open();
                cmd.CommandTimeout = 1500000;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                int var = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
                string st = cmd.Parameters["@msgerr"].Value.ToString();
                if (var > 0)
                {
                    if (progres_Tread.IsAlive)
                        progres_Tread.Abort();
                    MessageBox.Show(st);
                    return false;
                }

            }

            catch (SqlException eq1)
            {
                MessageBox.Show(extention.setlenformsg(eq1.Message));
                return false;
            }
            catch (Exception eq2)
            {
                MessageBox.Show(extention.setlenformsg(eq2.Message));
                return false;
            }
            finally
            {
                conn.Close();

            }
            return true;
        }

		/// <summary>
		/// Deselects rows flagged copy_before 1 but leaves them in the list.
		/// </summary>
		private void uiButton7_Click(object sender, EventArgs e)
		{
			string sql = "update trans_sanadno_tmp set sel=0 where copy_before=1";
			mainclass.runsql(sql);
            uiButton2.Enabled = false;
			this.refresh_dg_sanadcopydata1();
			this.refresh_count();
		}

		/// <summary>
		/// Choosing a target period switches run_sp to it, reruns step 12 with that id, and reloads
		/// the list and count. The same step 12 is what set_copy_before_stut runs.
		/// </summary>
		private void cmb_period_SelectedValueChanged(object sender, EventArgs e)
		{
			int dm = Convert.ToInt32(cmb_period.SelectedValue.ToString());
			run_sp.change_period_movazi(dm);

			SqlConnection conn = new SqlConnection(mainclass.ConString());

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			DataSet ds = new DataSet();

			try
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "copy_sanad_sp";
				cmd.Parameters.AddWithValue("@st", 12);
				cmd.Parameters.AddWithValue("@mainid", dm);
				conn.Open();
				cmd.CommandTimeout = 1500000;
				cmd.ExecuteNonQuery();

			}

			catch (SqlException eq1)
			{
				MessageBox.Show(extention.setlenformsg(eq1.Message));
				return ;
			}
			catch (Exception eq2)
			{
				MessageBox.Show(extention.setlenformsg(eq2.Message));
				return ;
			}
			finally
			{
				conn.Close();

			}
			this.refresh_dg_sanadcopydata1();
			this.refresh_count();
		}

		/// <summary>
		/// Wired to the grid's CellValueChanged event: any value change in the main grid disables
		/// the transfer until the next check.
		/// </summary>
		private void dg_sanadcopydata1_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
            uiButton2.Enabled = false;

		}
        /// <summary>
        /// Tafseal rows under one obdato (step 4); st_kala comes from FillTreeView.
        /// </summary>
        private DataSet AllTafseal(int obdatoId,int st_kala)
        {

            // Tafseal loads are the only tree call that passes st_kala. SQL errors are logged with
            // tag 4.
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                {
                    try
                    {
                        ds.Clear();
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_AccountingCoding";
                        cmd.Parameters.AddWithValue("@st", 4);
                        cmd.Parameters.AddWithValue("@ObdatoId", obdatoId);
                        cmd.Parameters.AddWithValue("@st_kala", st_kala);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                    }

                    catch (SqlException eq1)
                    {
                        MessageBox.Show(extention.setlenformsg(eq1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(eq1.Message), "4");



                    }
                    catch (Exception eq2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, AllTafseal()", extention.setlenformsg(eq2.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }


                return ds;

            }
            catch (Exception e)
            {
                main.global_exception(e, 6861);
                return null;
            }
        }
        #region Help Function
        /// <summary>
        /// Runs after Load. The step 4 grid is replaced by the list from step 13 and the count is
        /// read, so the form opens showing what is currently in trans_sanadno_tmp.
        /// </summary>
        private void copysanad_Shown(object sender, EventArgs e)
        {
            this.refresh_dg_sanadcopydata1();
            this.refresh_count();
        }

        private void copysanad_ResizeEnd(object sender, EventArgs e)
        {

        }
        #endregion

        private void tv_Topics_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        
        /// <summary>
        /// Sets every node in the collection to chk and recurses into its children. Setting Checked
        /// also raises tv_Topics_AfterCheck for each child, which calls filltree on that child's
        /// nodes too, so deep subtrees are visited more than once with the same state.
        /// </summary>
        private void filltree(TreeNodeCollection tree_nodes,bool chk)
        {
            
            foreach (TreeNode item in tree_nodes)
            {
                if (chk)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
                
                if (item.Nodes.Count > 0 )
                {
                    filltree(item.Nodes,item.Checked);
                }
                
            }
        }


        /// <summary>
        /// Checking or unchecking a node pushes the same state down to all of its descendants.
        /// </summary>
        private void tv_Topics_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count>0)
               filltree(e.Node.Nodes, e.Node.Checked);
        }

        private void uiButton9_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
                tb_dat.Focus();
                return;
            }
            if (!main.isdatep(tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید");
                tb_dat2.Focus();
                return;
            }
            if (cmb_period.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا دوره مقصد را انتخاب کنید");
                cmb_period.Focus();
                return;
            }
            string dat1 = mainclass.ToSmalMiladiDate(this.tb_dat.Text);
            string dat2 = mainclass.ToSmalMiladiDate(this.tb_dat2.Text);
            #region MyRegion

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "copy_sanad_sp";
            cmd.Parameters.AddWithValue("@st", 29);
            cmd.Parameters.AddWithValue("@fdate", dat1);
            cmd.Parameters.AddWithValue("@edate", dat2);
            cmd.Parameters.AddWithValue("@idtmp", 0);
            int flag = 0;

            try
            {
                conn.Open();

                foreach (TreeNode Tnode in this.tv_Topics.Nodes)
                {
                    foreach (TreeNode Tnode2 in Tnode.Nodes)
                    {
                        foreach (TreeNode Tnode3 in Tnode2.Nodes)
                        {
                            foreach (TreeNode Tnode4 in Tnode3.Nodes)
                            {
                                if (Tnode4.Checked)
                                {
                                    flag = 1;
                                    // @idtmp was created from the int 0 and is now given the Tag
                                    // as a string; SqlClient converts the value when the command
                                    // runs.
                                    cmd.Parameters["@idtmp"].Value = Tnode4.Tag.ToString();
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

            }


            catch (SqlException eq1)
            {
                // Errors here are only logged, with no message box, so the final message depends
                // only on whether any node was checked.
                run_sp.set_exception_log(this.Name, "copy_sanad_sp", eq1.Message, "29");

            }
            catch (Exception eq2)
            {
                run_sp.set_exception_log(this.Name, "no_sp", eq2.Message, "0");
            }
            finally
            {
                conn.Close();
            }
            // Step 12 and the reload run even after a logged error, so the grid shows whatever
            // step 29 managed to add.
            this.set_copy_before_stut();
            this.refresh_dg_sanadcopydata1();
            this.refresh_count();
            if (flag == 1)
                MessageBox.Show("اسناد درخواست شده به لیست اضافه شد","صبا");
            else
                MessageBox.Show("هیچ سرفصلی تفضیلی جهت انتقال انتخاب نشده است", "صبا");
            #endregion
        }

        private void tb_dat2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void tb_dat_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each radio handler enables its own panel and disables the other. Both fire when the
        /// choice changes and both end in the same state, which matches the designer start of
        /// rb_coding checked and tlp_khas disabled.
        /// </summary>
        private void rb_coding_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_coding.Checked)
            {
                tlp_coding.Enabled = true;
                tlp_khas.Enabled = false;
            }
            else
            {
                tlp_coding.Enabled = false;
                tlp_khas.Enabled = true;
            }
        }

        private void rb_khas_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_khas.Checked)
            {
                tlp_coding.Enabled = false;
                tlp_khas.Enabled = true;
            }
            else
            {
                tlp_coding.Enabled = true;
                tlp_khas.Enabled = false;
            }
        }

        /// <summary>
        /// Tab index 1 is tabPage1, the second page added to tbp_asli, which holds the document
        /// list. The select, deselect and clear buttons work only while that page is shown.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tbp_asli.SelectedIndex == 1)
            {
                uiButton3.Enabled = true;
                uiButton4.Enabled = true;
                uiButton5.Enabled = true;
                uiButton7.Enabled = true;

            }
            else
            {
                uiButton3.Enabled = false;
                uiButton4.Enabled = false;
                uiButton5.Enabled = false;
                uiButton7.Enabled = false;
            }
        }
        #region Haandler Kidboard Enter
        private void cmb_period_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter is swallowed in this combo, as in the other combos and the search box below, so
        /// the key does nothing there.
        /// </summary>
        private void cmb_period_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
               

            }
        }

        private void tb_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;


            }
        }

        private void cmb_lists_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;


            }
        }

        private void cmb_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;


            }
        }

        private void cmb_filter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;


            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the form's layout. Two event wirings matter to the code above: the main grid's
        /// CellEdited goes to dg_sanadcopydata_CellValueChanged, the sel write-back, and its
        /// CellValueChanged goes to dg_sanadcopydata1_CellValueChanged, which disables the
        /// transfer. uiButton2, 3, 4, 5 and 7 start disabled, rb_coding starts checked with
        /// tlp_khas disabled, and cmb_period is given ten design-time items before refresh_cmb
        /// binds it to period rows. uiButton8 has no Click handler.
        /// </summary>
        private void InitializeComponent() {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_sanadcopydata1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(copysanad));
            Janus.Windows.GridEX.GridEXLayout dg_gridsanad1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grd_copydatabase_prc1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_cs_mand_kala1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_cs_kol1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tbp_asli = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tlp_all = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_khas = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_lists = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_group = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_filter = new Janus.Windows.EditControls.UIComboBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tlp_coding = new System.Windows.Forms.TableLayoutPanel();
            this.tv_Topics = new System.Windows.Forms.TreeView();
            this.uiButton9 = new Janus.Windows.EditControls.UIButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.uiButton8 = new Janus.Windows.EditControls.UIButton();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.tlp_dora = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_period = new Janus.Windows.EditControls.UIComboBox();
            this.tlp_dat = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_dat2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.rb_coding = new System.Windows.Forms.RadioButton();
            this.rb_khas = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbp_asnad = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_count = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dg_sanadcopydata1 = new Janus.Windows.GridEX.GridEX();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dg_gridsanad1 = new Janus.Windows.GridEX.GridEX();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.grd_copydatabase_prc1 = new Janus.Windows.GridEX.GridEX();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dg_cs_mand_kala1 = new Janus.Windows.GridEX.GridEX();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dg_cs_kol1 = new Janus.Windows.GridEX.GridEX();
            this.bt_cancel = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.tbp_asli.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tlp_all.SuspendLayout();
            this.tlp_khas.SuspendLayout();
            this.tlp_coding.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tlp_dora.SuspendLayout();
            this.tlp_dat.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tbp_asnad.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadcopydata1)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gridsanad1)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_copydatabase_prc1)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_mand_kala1)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_kol1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton6
            // 
            this.uiButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton6.Location = new System.Drawing.Point(108, 509);
            this.uiButton6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton6.ShowFocusRectangle = false;
            this.uiButton6.Size = new System.Drawing.Size(121, 60);
            this.uiButton6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton6.TabIndex = 6;
            this.uiButton6.Tag = "pr.su";
            this.uiButton6.Text = "بررسی اطلاعات";
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // uiButton5
            // 
            this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton5.Enabled = false;
            this.uiButton5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton5.Location = new System.Drawing.Point(370, 509);
            this.uiButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton5.ShowFocusRectangle = false;
            this.uiButton5.Size = new System.Drawing.Size(119, 60);
            this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton5.TabIndex = 5;
            this.uiButton5.Tag = "de.di";
            this.uiButton5.Text = "حذف لیست فعلی";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Enabled = false;
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton4.Location = new System.Drawing.Point(498, 509);
            this.uiButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(113, 60);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 4;
            this.uiButton4.Tag = "desel";
            this.uiButton4.Text = "بدون انتخاب همه  ";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Enabled = false;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(620, 509);
            this.uiButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(94, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 2;
            this.uiButton3.Tag = "ne.un";
            this.uiButton3.Text = "انتخاب همه";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click_1);
            // 
            // tbp_asli
            // 
            this.tbp_asli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbp_asli.Controls.Add(this.tabPage6);
            this.tbp_asli.Controls.Add(this.tabPage1);
            this.tbp_asli.Location = new System.Drawing.Point(0, 0);
            this.tbp_asli.Name = "tbp_asli";
            this.tbp_asli.RightToLeftLayout = true;
            this.tbp_asli.SelectedIndex = 0;
            this.tbp_asli.Size = new System.Drawing.Size(794, 495);
            this.tbp_asli.TabIndex = 0;
            this.tbp_asli.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabPage6.Controls.Add(this.tlp_all);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(786, 468);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "انتخاب اسناد";
            // 
            // tlp_all
            // 
            this.tlp_all.BackColor = System.Drawing.Color.White;
            this.tlp_all.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlp_all.ColumnCount = 3;
            this.tlp_all.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_all.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_all.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_all.Controls.Add(this.tlp_khas, 2, 2);
            this.tlp_all.Controls.Add(this.tlp_coding, 0, 2);
            this.tlp_all.Controls.Add(this.tlp_dora, 2, 0);
            this.tlp_all.Controls.Add(this.tlp_dat, 0, 0);
            this.tlp_all.Controls.Add(this.rb_coding, 0, 1);
            this.tlp_all.Controls.Add(this.rb_khas, 2, 1);
            this.tlp_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_all.Location = new System.Drawing.Point(3, 3);
            this.tlp_all.Name = "tlp_all";
            this.tlp_all.RowCount = 3;
            this.tlp_all.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_all.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_all.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_all.Size = new System.Drawing.Size(780, 462);
            this.tlp_all.TabIndex = 213;
            // 
            // tlp_khas
            // 
            this.tlp_khas.ColumnCount = 2;
            this.tlp_khas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_khas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_khas.Controls.Add(this.label4, 1, 0);
            this.tlp_khas.Controls.Add(this.cmb_lists, 0, 0);
            this.tlp_khas.Controls.Add(this.label5, 1, 1);
            this.tlp_khas.Controls.Add(this.cmb_group, 0, 1);
            this.tlp_khas.Controls.Add(this.label1, 1, 2);
            this.tlp_khas.Controls.Add(this.cmb_filter, 0, 2);
            this.tlp_khas.Controls.Add(this.uiButton1, 1, 3);
            this.tlp_khas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_khas.Enabled = false;
            this.tlp_khas.Location = new System.Drawing.Point(4, 76);
            this.tlp_khas.Name = "tlp_khas";
            this.tlp_khas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tlp_khas.RowCount = 4;
            this.tlp_khas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_khas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_khas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_khas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_khas.Size = new System.Drawing.Size(372, 382);
            this.tlp_khas.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(313, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 14);
            this.label4.TabIndex = 208;
            this.label4.Text = "نام لیست";
            // 
            // cmb_lists
            // 
            this.cmb_lists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_lists.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_lists.Location = new System.Drawing.Point(39, 3);
            this.cmb_lists.Name = "cmb_lists";
            this.cmb_lists.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_lists.Size = new System.Drawing.Size(180, 22);
            this.cmb_lists.TabIndex = 2;
            this.cmb_lists.Tag = "label4,se";
            this.cmb_lists.SelectedIndexChanged += new System.EventHandler(this.cmb_lists_SelectedIndexChanged);
            this.cmb_lists.Enter += new System.EventHandler(this.cmb_lists_Enter);
            this.cmb_lists.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_lists_KeyDown);
            this.cmb_lists.Leave += new System.EventHandler(this.cmb_lists_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(301, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 14);
            this.label5.TabIndex = 210;
            this.label5.Text = "گروه حساب";
            // 
            // cmb_group
            // 
            this.cmb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_group.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_group.Location = new System.Drawing.Point(39, 38);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_group.Size = new System.Drawing.Size(180, 22);
            this.cmb_group.TabIndex = 3;
            this.cmb_group.Tag = "label4,se";
            this.cmb_group.Enter += new System.EventHandler(this.cmb_group_Enter);
            this.cmb_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_group_KeyDown);
            this.cmb_group.Leave += new System.EventHandler(this.cmb_group_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 207;
            this.label1.Text = "نوع سند";
            // 
            // cmb_filter
            // 
            this.cmb_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_filter.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "همه";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "فاکتورها";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "فاکتورهای فروش";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "فاکتورهای خرید";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "مرجوعی فروش";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "مرجوعی خرید";
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "اسناد چک";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "اسناد بانک";
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "اسناد هزینه";
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "اسناد تولید";
            this.cmb_filter.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13,
            uiComboBoxItem14});
            this.cmb_filter.Location = new System.Drawing.Point(39, 73);
            this.cmb_filter.Name = "cmb_filter";
            this.cmb_filter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_filter.Size = new System.Drawing.Size(180, 22);
            this.cmb_filter.TabIndex = 4;
            this.cmb_filter.Tag = "label1,se";
            this.cmb_filter.Enter += new System.EventHandler(this.cmb_filter_Enter);
            this.cmb_filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_filter_KeyDown);
            this.cmb_filter.Leave += new System.EventHandler(this.cmb_filter_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(234, 336);
            this.uiButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(135, 42);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "add";
            this.uiButton1.Text = "اضافه شود به لیست ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Leave += new System.EventHandler(this.uiButton1_Leave);
            // 
            // tlp_coding
            // 
            this.tlp_coding.ColumnCount = 1;
            this.tlp_coding.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_coding.Controls.Add(this.tv_Topics, 0, 2);
            this.tlp_coding.Controls.Add(this.uiButton9, 0, 3);
            this.tlp_coding.Controls.Add(this.label8, 0, 1);
            this.tlp_coding.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tlp_coding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_coding.Location = new System.Drawing.Point(404, 76);
            this.tlp_coding.Name = "tlp_coding";
            this.tlp_coding.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tlp_coding.RowCount = 4;
            this.tlp_coding.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_coding.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_coding.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_coding.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_coding.Size = new System.Drawing.Size(372, 382);
            this.tlp_coding.TabIndex = 1;
            // 
            // tv_Topics
            // 
            this.tv_Topics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_Topics.CheckBoxes = true;
            this.tv_Topics.Location = new System.Drawing.Point(3, 73);
            this.tv_Topics.Name = "tv_Topics";
            this.tv_Topics.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tv_Topics.RightToLeftLayout = true;
            this.tv_Topics.Size = new System.Drawing.Size(366, 256);
            this.tv_Topics.TabIndex = 1;
            this.tv_Topics.Tag = "label1,ou";
            this.tv_Topics.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_Topics_AfterCheck);
            this.tv_Topics.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_Topics_AfterSelect);
            // 
            // uiButton9
            // 
            this.uiButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton9.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton9.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton9.Location = new System.Drawing.Point(234, 335);
            this.uiButton9.Name = "uiButton9";
            this.uiButton9.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton9.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiButton9.Size = new System.Drawing.Size(135, 42);
            this.uiButton9.TabIndex = 57;
            this.uiButton9.Tag = "add";
            this.uiButton9.Text = "اضافه شود به لیست";
            this.uiButton9.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 14);
            this.label8.TabIndex = 53;
            this.label8.Text = "سرفصل های حسابداری";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel6.Controls.Add(this.uiButton8, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.tb_search, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(366, 29);
            this.tableLayoutPanel6.TabIndex = 209;
            // 
            // uiButton8
            // 
            this.uiButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton8.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton8.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton8.Location = new System.Drawing.Point(14, 3);
            this.uiButton8.Name = "uiButton8";
            this.uiButton8.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton8.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiButton8.Size = new System.Drawing.Size(109, 23);
            this.uiButton8.TabIndex = 57;
            this.uiButton8.Tag = "";
            this.uiButton8.Text = "رفرش";
            this.uiButton8.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.LightCoral;
            this.label10.Location = new System.Drawing.Point(308, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 16);
            this.label10.TabIndex = 54;
            this.label10.Text = "جستجو";
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_search.Location = new System.Drawing.Point(157, 3);
            this.tb_search.MaxLength = 150;
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(136, 23);
            this.tb_search.TabIndex = 55;
            this.tb_search.Tag = "label1,in";
            this.tb_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_search_KeyDown);
            // 
            // tlp_dora
            // 
            this.tlp_dora.ColumnCount = 2;
            this.tlp_dora.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_dora.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_dora.Controls.Add(this.label6, 1, 0);
            this.tlp_dora.Controls.Add(this.cmb_period, 0, 0);
            this.tlp_dora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_dora.Location = new System.Drawing.Point(4, 4);
            this.tlp_dora.Name = "tlp_dora";
            this.tlp_dora.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tlp_dora.RowCount = 1;
            this.tlp_dora.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_dora.Size = new System.Drawing.Size(372, 29);
            this.tlp_dora.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(287, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 14);
            this.label6.TabIndex = 212;
            this.label6.Text = ":نام دوره مقصذ";
            // 
            // cmb_period
            // 
            this.cmb_period.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_period.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            uiComboBoxItem18.Text = "همه";
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            uiComboBoxItem19.Text = "فاکتورها";
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            uiComboBoxItem20.Text = "فاکتورهای فروش";
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            uiComboBoxItem21.Text = "فاکتورهای خرید";
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            uiComboBoxItem22.Text = "مرجوعی فروش";
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.IsSeparator = false;
            uiComboBoxItem23.Text = "مرجوعی خرید";
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.IsSeparator = false;
            uiComboBoxItem24.Text = "اسناد چک";
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.IsSeparator = false;
            uiComboBoxItem25.Text = "اسناد بانک";
            uiComboBoxItem26.FormatStyle.Alpha = 0;
            uiComboBoxItem26.IsSeparator = false;
            uiComboBoxItem26.Text = "اسناد هزینه";
            uiComboBoxItem27.FormatStyle.Alpha = 0;
            uiComboBoxItem27.IsSeparator = false;
            uiComboBoxItem27.Text = "اسناد تولید";
            this.cmb_period.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20,
            uiComboBoxItem21,
            uiComboBoxItem22,
            uiComboBoxItem23,
            uiComboBoxItem24,
            uiComboBoxItem25,
            uiComboBoxItem26,
            uiComboBoxItem27});
            this.cmb_period.Location = new System.Drawing.Point(40, 3);
            this.cmb_period.Name = "cmb_period";
            this.cmb_period.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_period.Size = new System.Drawing.Size(179, 22);
            this.cmb_period.TabIndex = 5;
            this.cmb_period.Tag = "label1,se";
            this.cmb_period.SelectedIndexChanged += new System.EventHandler(this.cmb_period_SelectedIndexChanged);
            this.cmb_period.SelectedValueChanged += new System.EventHandler(this.cmb_period_SelectedValueChanged);
            this.cmb_period.Enter += new System.EventHandler(this.cmb_period_Enter);
            this.cmb_period.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_period_KeyDown);
            this.cmb_period.Leave += new System.EventHandler(this.cmb_period_Leave);
            // 
            // tlp_dat
            // 
            this.tlp_dat.ColumnCount = 4;
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_dat.Controls.Add(this.label3, 1, 0);
            this.tlp_dat.Controls.Add(this.label2, 3, 0);
            this.tlp_dat.Controls.Add(this.tb_dat, 2, 0);
            this.tlp_dat.Controls.Add(this.tb_dat2, 0, 0);
            this.tlp_dat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_dat.Location = new System.Drawing.Point(404, 4);
            this.tlp_dat.Name = "tlp_dat";
            this.tlp_dat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tlp_dat.RowCount = 1;
            this.tlp_dat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_dat.Size = new System.Drawing.Size(372, 29);
            this.tlp_dat.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(132, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 206;
            this.label3.Text = "تا تاریخ";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 203;
            this.label2.Text = " از تاریخ";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat.Location = new System.Drawing.Point(178, 3);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(124, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label2,se";
            this.tb_dat.TextChanged += new System.EventHandler(this.tb_dat_TextChanged);
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat2.Location = new System.Drawing.Point(3, 3);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(109, 22);
            this.tb_dat2.TabIndex = 1;
            this.tb_dat2.Tag = "label3,se";
            this.tb_dat2.TextChanged += new System.EventHandler(this.tb_dat2_TextChanged);
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            // 
            // rb_coding
            // 
            this.rb_coding.AutoSize = true;
            this.rb_coding.Checked = true;
            this.rb_coding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_coding.ForeColor = System.Drawing.Color.Green;
            this.rb_coding.Location = new System.Drawing.Point(572, 40);
            this.rb_coding.Name = "rb_coding";
            this.rb_coding.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_coding.Size = new System.Drawing.Size(204, 18);
            this.rb_coding.TabIndex = 6;
            this.rb_coding.TabStop = true;
            this.rb_coding.Text = "استفاده از فیلترسیستم کدینگ";
            this.rb_coding.UseVisualStyleBackColor = true;
            this.rb_coding.CheckedChanged += new System.EventHandler(this.rb_coding_CheckedChanged);
            // 
            // rb_khas
            // 
            this.rb_khas.AutoSize = true;
            this.rb_khas.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_khas.ForeColor = System.Drawing.Color.Green;
            this.rb_khas.Location = new System.Drawing.Point(199, 40);
            this.rb_khas.Name = "rb_khas";
            this.rb_khas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_khas.Size = new System.Drawing.Size(177, 18);
            this.rb_khas.TabIndex = 7;
            this.rb_khas.Text = "استفاده از فیلترهای خاص";
            this.rb_khas.UseVisualStyleBackColor = true;
            this.rb_khas.CheckedChanged += new System.EventHandler(this.rb_khas_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tbp_asnad);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(786, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "لیست اسناد";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tbp_asnad
            // 
            this.tbp_asnad.Controls.Add(this.tabPage7);
            this.tbp_asnad.Controls.Add(this.tabPage8);
            this.tbp_asnad.Controls.Add(this.tabPage9);
            this.tbp_asnad.Controls.Add(this.tabPage10);
            this.tbp_asnad.Controls.Add(this.tabPage11);
            this.tbp_asnad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbp_asnad.Location = new System.Drawing.Point(3, 3);
            this.tbp_asnad.Name = "tbp_asnad";
            this.tbp_asnad.RightToLeftLayout = true;
            this.tbp_asnad.SelectedIndex = 0;
            this.tbp_asnad.Size = new System.Drawing.Size(780, 462);
            this.tbp_asnad.TabIndex = 1;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.uiGroupBox2);
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(772, 435);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "لیست اسناد";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.tb_count);
            this.uiGroupBox2.Controls.Add(this.label7);
            this.uiGroupBox2.Controls.Add(this.dg_sanadcopydata1);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(766, 429);
            this.uiGroupBox2.TabIndex = 0;
            this.uiGroupBox2.Text = "ثبت گروهی";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // tb_count
            // 
            this.tb_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_count.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_count.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_count.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tb_count.Location = new System.Drawing.Point(529, 399);
            this.tb_count.Name = "tb_count";
            this.tb_count.Size = new System.Drawing.Size(78, 22);
            this.tb_count.TabIndex = 213;
            this.tb_count.Tag = "label2,se";
            this.tb_count.Text = "0";
            this.tb_count.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(613, 403);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 14);
            this.label7.TabIndex = 214;
            this.label7.Text = "تعداد اسناد انتخاب شده";
            // 
            // dg_sanadcopydata1
            // 
            this.dg_sanadcopydata1.AutoEdit = true;
            this.dg_sanadcopydata1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_sanadcopydata1_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadcopydata1_DesignTimeLayout.LayoutString");
            this.dg_sanadcopydata1.DesignTimeLayout = dg_sanadcopydata1_DesignTimeLayout;
            this.dg_sanadcopydata1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadcopydata1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadcopydata1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadcopydata1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanadcopydata1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadcopydata1.GroupByBoxVisible = false;
            this.dg_sanadcopydata1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadcopydata1.Location = new System.Drawing.Point(6, 21);
            this.dg_sanadcopydata1.Name = "dg_sanadcopydata1";
            this.dg_sanadcopydata1.RecordNavigator = true;
            this.dg_sanadcopydata1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadcopydata1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadcopydata1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadcopydata1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadcopydata1.Size = new System.Drawing.Size(755, 372);
            this.dg_sanadcopydata1.TabIndex = 7;
            this.dg_sanadcopydata1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sanadcopydata1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadcopydata1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sanadcopydata1_CellValueChanged);
            this.dg_sanadcopydata1.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sanadcopydata_CellValueChanged);
            this.dg_sanadcopydata1.SelectionChanged += new System.EventHandler(this.dg_sanadcopydata_SelectionChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dg_gridsanad1);
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(772, 435);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "سند";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dg_gridsanad1
            // 
            this.dg_gridsanad1.AutoEdit = true;
            dg_gridsanad1_DesignTimeLayout.LayoutString = resources.GetString("dg_gridsanad1_DesignTimeLayout.LayoutString");
            this.dg_gridsanad1.DesignTimeLayout = dg_gridsanad1_DesignTimeLayout;
            this.dg_gridsanad1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_gridsanad1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_gridsanad1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_gridsanad1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_gridsanad1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_gridsanad1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_gridsanad1.GroupByBoxVisible = false;
            this.dg_gridsanad1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_gridsanad1.Location = new System.Drawing.Point(3, 3);
            this.dg_gridsanad1.Name = "dg_gridsanad1";
            this.dg_gridsanad1.RecordNavigator = true;
            this.dg_gridsanad1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_gridsanad1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_gridsanad1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_gridsanad1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_gridsanad1.Size = new System.Drawing.Size(766, 429);
            this.dg_gridsanad1.TabIndex = 7;
            this.dg_gridsanad1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_gridsanad1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_gridsanad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.grd_copydatabase_prc1);
            this.tabPage9.Location = new System.Drawing.Point(4, 23);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(772, 435);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "فاکتور";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // grd_copydatabase_prc1
            // 
            this.grd_copydatabase_prc1.AutoEdit = true;
            grd_copydatabase_prc1_DesignTimeLayout.LayoutString = resources.GetString("grd_copydatabase_prc1_DesignTimeLayout.LayoutString");
            this.grd_copydatabase_prc1.DesignTimeLayout = grd_copydatabase_prc1_DesignTimeLayout;
            this.grd_copydatabase_prc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_copydatabase_prc1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.grd_copydatabase_prc1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grd_copydatabase_prc1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grd_copydatabase_prc1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd_copydatabase_prc1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grd_copydatabase_prc1.GroupByBoxVisible = false;
            this.grd_copydatabase_prc1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grd_copydatabase_prc1.Location = new System.Drawing.Point(3, 3);
            this.grd_copydatabase_prc1.Name = "grd_copydatabase_prc1";
            this.grd_copydatabase_prc1.RecordNavigator = true;
            this.grd_copydatabase_prc1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grd_copydatabase_prc1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.grd_copydatabase_prc1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grd_copydatabase_prc1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.grd_copydatabase_prc1.Size = new System.Drawing.Size(766, 429);
            this.grd_copydatabase_prc1.TabIndex = 8;
            this.grd_copydatabase_prc1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grd_copydatabase_prc1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grd_copydatabase_prc1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dg_cs_mand_kala1);
            this.tabPage10.Location = new System.Drawing.Point(4, 23);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(772, 435);
            this.tabPage10.TabIndex = 3;
            this.tabPage10.Text = "مانده کالا";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dg_cs_mand_kala1
            // 
            this.dg_cs_mand_kala1.AutoEdit = true;
            dg_cs_mand_kala1_DesignTimeLayout.LayoutString = resources.GetString("dg_cs_mand_kala1_DesignTimeLayout.LayoutString");
            this.dg_cs_mand_kala1.DesignTimeLayout = dg_cs_mand_kala1_DesignTimeLayout;
            this.dg_cs_mand_kala1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_cs_mand_kala1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_mand_kala1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_mand_kala1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_cs_mand_kala1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_cs_mand_kala1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_cs_mand_kala1.GroupByBoxVisible = false;
            this.dg_cs_mand_kala1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_cs_mand_kala1.Location = new System.Drawing.Point(3, 3);
            this.dg_cs_mand_kala1.Name = "dg_cs_mand_kala1";
            this.dg_cs_mand_kala1.RecordNavigator = true;
            this.dg_cs_mand_kala1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_mand_kala1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_mand_kala1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_mand_kala1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_cs_mand_kala1.Size = new System.Drawing.Size(766, 429);
            this.dg_cs_mand_kala1.TabIndex = 9;
            this.dg_cs_mand_kala1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_cs_mand_kala1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_cs_mand_kala1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dg_cs_kol1);
            this.tabPage11.Location = new System.Drawing.Point(4, 23);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(772, 435);
            this.tabPage11.TabIndex = 4;
            this.tabPage11.Text = "خلاصه سند";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // dg_cs_kol1
            // 
            this.dg_cs_kol1.AutoEdit = true;
            dg_cs_kol1_DesignTimeLayout.LayoutString = resources.GetString("dg_cs_kol1_DesignTimeLayout.LayoutString");
            this.dg_cs_kol1.DesignTimeLayout = dg_cs_kol1_DesignTimeLayout;
            this.dg_cs_kol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_cs_kol1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_kol1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_kol1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_cs_kol1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_cs_kol1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_cs_kol1.GroupByBoxVisible = false;
            this.dg_cs_kol1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_cs_kol1.Location = new System.Drawing.Point(3, 3);
            this.dg_cs_kol1.Name = "dg_cs_kol1";
            this.dg_cs_kol1.RecordNavigator = true;
            this.dg_cs_kol1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cs_kol1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cs_kol1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cs_kol1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_cs_kol1.Size = new System.Drawing.Size(766, 429);
            this.dg_cs_kol1.TabIndex = 8;
            this.dg_cs_kol1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_cs_kol1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_cs_kol1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_cancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_cancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_cancel.Location = new System.Drawing.Point(723, 509);
            this.bt_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_cancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_cancel.ShowFocusRectangle = false;
            this.bt_cancel.Size = new System.Drawing.Size(60, 60);
            this.bt_cancel.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_cancel.TabIndex = 1;
            this.bt_cancel.Tag = "ex";
            this.bt_cancel.Text = "خروج";
            this.bt_cancel.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new System.EventHandler(this.bt_cancel_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.bt_cancel_Leave);
            this.bt_cancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_cancel_PreviewKeyDown);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Enabled = false;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(7, 508);
            this.uiButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(94, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "tr";
            this.uiButton2.Text = "انتقال اطلاعات";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton7
            // 
            this.uiButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton7.Enabled = false;
            this.uiButton7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton7.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton7.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton7.Location = new System.Drawing.Point(245, 508);
            this.uiButton7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton7.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton7.ShowFocusRectangle = false;
            this.uiButton7.Size = new System.Drawing.Size(119, 60);
            this.uiButton7.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton7.TabIndex = 7;
            this.uiButton7.Tag = "desel";
            this.uiButton7.Text = "بدون انتخاب کپی شدها";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // copysanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.uiButton7);
            this.Controls.Add(this.uiButton6);
            this.Controls.Add(this.uiButton5);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.tbp_asli);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.uiButton2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "copysanad";
            this.Text = "انتقال اطلاعات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.copydatabase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.delsanad_FormClosed);
            this.Load += new System.EventHandler(this.delsanad_Load);
            this.Shown += new System.EventHandler(this.copysanad_Shown);
            this.ResizeEnd += new System.EventHandler(this.copysanad_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delsanad_KeyDown);
            this.Leave += new System.EventHandler(this.delsanad_Leave);
            this.Resize += new System.EventHandler(this.copydatabase_Resize);
            this.tbp_asli.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tlp_all.ResumeLayout(false);
            this.tlp_all.PerformLayout();
            this.tlp_khas.ResumeLayout(false);
            this.tlp_khas.PerformLayout();
            this.tlp_coding.ResumeLayout(false);
            this.tlp_coding.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tlp_dora.ResumeLayout(false);
            this.tlp_dora.PerformLayout();
            this.tlp_dat.ResumeLayout(false);
            this.tlp_dat.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tbp_asnad.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadcopydata1)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_gridsanad1)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_copydatabase_prc1)).EndInit();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_mand_kala1)).EndInit();
            this.tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_cs_kol1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}


}
