/*
 * Lets the user enter a quantity, unit price and discount percent for one service and adds it as a
 * line to the parent form's current order. The constructor loads the service name through the
 * SP_Pish_Taf stored procedure and clears the entry fields. Pressing Enter in each field moves
 * focus on to the next, and Enter in the discount field runs sabt. sabt validates the input, reads
 * the order code and a second amount from the parent form, saves the line through run_sp, then
 * refreshes the parent's grid and closes. KhedmatNumb is a separate read-only holder for one
 * service's values.
 */
using System.Data.SqlClient;

namespace CYVELIN
{
	public class frm_Numb_Khadamat : System.Windows.Forms.Form
	{
		private int idKhadamat;

		/// <summary>
		/// Parent form; sabt reads its tb_cod and tb_resid boxes and, after a successful save,
		/// refreshes and focuses its grid.
		/// </summary>
		private frmpishfactor pishFactor;

		public static KhedmatNumb khedmatNumb;

		private Janus.Windows.EditControls.UIGroupBox g1;

		private System.Windows.Forms.CheckBox cb_afer;

		private System.Windows.Forms.Label label5;

		private Janus.Windows.GridEX.EditControls.EditBox per_takh;

		private System.Windows.Forms.Label label4;

		private Janus.Windows.GridEX.EditControls.EditBox editBox1;

		private System.Windows.Forms.Label label2;

		private Janus.Windows.GridEX.EditControls.EditBox tb_nam;

		private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;

		private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label1;

		private System.ComponentModel.IContainer components = null;

		public frm_Numb_Khadamat(int idKhadamat, frmpishfactor pishFactor)
		{
			InitializeComponent();
			this.pishFactor = pishFactor;
			// Abort stays the result unless sabt reaches its final step, so a caller sees Abort
			// when the user closes with Escape or the save fails.
			DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.idKhadamat = idKhadamat;
			loadKhedmatByID(idKhadamat);
		}

		private void loadKhedmatByID(int id)
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			try
			{
				con.Open();
				SqlCommand cmd = new SqlCommand("SP_Pish_Taf", con);
				// int.MaxValue seconds makes the command wait for the procedure without a
				// practical time limit.
				cmd.CommandTimeout = int.MaxValue;
				cmd.Parameters.AddWithValue("@st", 2);
				cmd.Parameters.AddWithValue("@idKhedmat", id);
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				SqlDataAdapter adapter = new SqlDataAdapter(cmd);
				System.Data.DataTable table = new System.Data.DataTable();
				adapter.Fill(table);
				if (table.Rows.Count > 0)
				{
					((System.Windows.Forms.Control)tb_nam).Text = table.Rows[0]["nam"].ToString();
					((Janus.Windows.GridEX.EditControls.EditBase)tb_vahed).Clear();
					((Janus.Windows.GridEX.EditControls.EditBase)tb_tedad).Clear();
					((Janus.Windows.GridEX.EditControls.EditBase)editBox1).Clear();
					// Clearing the fields here means each load starts from empty quantity, price
					// and discount; sabt later turns an empty discount into "0" but rejects an
					// empty quantity.
					cb_afer.Checked = false;
					((Janus.Windows.GridEX.EditControls.EditBase)per_takh).Clear();
				}
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				// SQL errors are logged under the procedure name with the st value "2"; any other
				// failure is logged under its own tag with an empty value.
				run_sp.set_exception_log(this.Name, "SP_Pish_Taf", extention.setlenformsg(ex.Message), "2");
			}
			catch (System.Exception ex2)
			{
				System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex2.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "NO_SP_loadKhedmatByID", extention.setlenformsg(ex2.Message), "");
			}
			finally
			{
				// Runs on success and on either handled error, so the connection is always closed
				// before the constructor returns.
				con.Close();
			}
		}

		private void frm_Numb_Khadamat_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// KeyPreview is on, so the form sees Escape before the focused box does and closes from
		/// any field.
		/// </summary>
		private void frm_Numb_Khadamat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				Close();
			}
		}

		/// <summary>
		/// Enter moves focus field by field: name, unit, quantity, price, discount, and from the
		/// discount field sabt is called.
		/// </summary>
		private void tb_nam_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				((System.Windows.Forms.Control)tb_vahed).Focus();
			}
		}

		private void tb_vahed_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// SuppressKeyPress stops the Enter keystroke from also reaching the box that had
				// focus.
				e.SuppressKeyPress = true;
				((System.Windows.Forms.Control)tb_tedad).Focus();
			}
		}

		private void tb_tedad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				((System.Windows.Forms.Control)editBox1).Focus();
			}
		}

		private void editBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				((System.Windows.Forms.Control)per_takh).Focus();
			}
		}

		private void per_takh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				// Enter in the discount box is the keyboard path that submits the form.
				sabt();
			}
		}

		private void cb_afer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				((System.Windows.Forms.Control)per_takh).Focus();
			}
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, which shows a message and focuses the
		/// field to fix. Quantity and price may hold group commas, so those are removed before each
		/// numeric test and parse.
		/// </summary>
		private void sabt()
		{
			// An empty parent amount box becomes "0" first so the Convert.ToInt32 further down has
			// a number to read.
			if (string.IsNullOrEmpty(((System.Windows.Forms.Control)pishFactor.tb_resid).Text))
			{
				((System.Windows.Forms.Control)pishFactor.tb_resid).Text = "0";
			}
			if (string.IsNullOrEmpty(((System.Windows.Forms.Control)tb_tedad).Text.Replace(",", "").Trim()) || !mainclass.IsNumeric(((System.Windows.Forms.Control)tb_tedad).Text.Replace(",", ""), "", 0, 0))
			{
				System.Windows.Forms.MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				((System.Windows.Forms.Control)tb_tedad).Focus();
				return;
			}
			if (!mainclass.IsNumeric(((System.Windows.Forms.Control)editBox1).Text.Replace(",", ""), "", 0, 0))
			{
				System.Windows.Forms.MessageBox.Show("لطفا قیمت را اصلاح کنید", "حسابداری صبا");
				((System.Windows.Forms.Control)editBox1).Focus();
				return;
			}
			// An empty discount is treated as 0 percent rather than rejected.
			if (string.IsNullOrEmpty(((System.Windows.Forms.Control)per_takh).Text))
			{
				((System.Windows.Forms.Control)per_takh).Text = "0";
			}
			if (!mainclass.IsNumeric(((System.Windows.Forms.Control)per_takh).Text, "", 0, 0))
			{
				System.Windows.Forms.MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "حسابداری صبا");
				((System.Windows.Forms.Control)per_takh).Focus();
			}
			else
			{
				// Accepts 0 through 100 inclusive; 100.5 or -1 are rejected.
				if (System.Convert.ToDecimal(((System.Windows.Forms.Control)per_takh).Text) > 100m || System.Convert.ToDecimal(((System.Windows.Forms.Control)per_takh).Text) < 0m)
				{
					System.Windows.Forms.MessageBox.Show("لطفا درصد تخفیف را اصلاح کنید", "حسابداری صبا");
					((System.Windows.Forms.Control)per_takh).Focus();
					return;
				}
				// The order code comes from the parent's tb_cod and is passed both to the save
				// call and to refresh_dg_d.
				int number = System.Convert.ToInt32(((System.Windows.Forms.Control)pishFactor.tb_cod).Text);
				decimal tedad = decimal.Parse(((System.Windows.Forms.Control)tb_tedad).Text.Replace(",", "").Trim());
				decimal per_Takh = decimal.Parse(((System.Windows.Forms.Control)per_takh).Text.Trim());
				int afer = (cb_afer.Checked ? 1 : 0);
				int mablagh_takh = System.Convert.ToInt32((((System.Windows.Forms.Control)pishFactor.tb_resid).Text.Length != 0) ? ((System.Windows.Forms.Control)pishFactor.tb_resid).Text : "0");
				int info = 1;
				System.DateTime mdate = System.DateTime.Now;
				string hourt = "";
				decimal price = decimal.Parse(((System.Windows.Forms.Control)editBox1).Text.Replace(",", "").Trim());
				// 999999999999 is the largest 12-digit value; quantity, price and their product
				// must each stay at or under it.
				if (tedad > 999999999999m)
				{
					System.Windows.Forms.MessageBox.Show("تعداد نمی تواند از 12 رقم بزرگتر باشد", "حسابداری صبا");
					((System.Windows.Forms.Control)tb_tedad).Focus();
					return;
				}
				if (price > 999999999999m)
				{
					System.Windows.Forms.MessageBox.Show("قیمت  نمی تواند از 12 رقم بزرگتر باشد", "حسابداری صبا");
					((System.Windows.Forms.Control)tb_tedad).Focus();
					return;
				}
				// The product is checked too: price 1,000,000 times quantity 2,000,000 gives
				// 2,000,000,000,000, which is over the limit and rejected even though each value
				// passes alone.
				if (price * tedad > 999999999999m)
				{
					System.Windows.Forms.MessageBox.Show("قیمت کل نمی تواند از 12 رقم بزرگتر باشد", "حسابداری صبا");
					((System.Windows.Forms.Control)tb_tedad).Focus();
					return;
				}
				// These fixed values, together with the empty strings and the final 1, are passed
				// to run_sp_add_to_prctmp_sefaresh exactly as written.
				int type = 0;
				int id = 1;
				int act = 2;
				string khadamat = ((System.Windows.Forms.Control)tb_nam).Text.Trim();
				string s_canpakh = "";
				string s_canbarg = "";
				// A true result means the line was stored; the parent grid is then reloaded for
				// the same order code and its search text cleared.
				if (run_sp.run_sp_add_to_prctmp_sefaresh(idKhadamat, tedad, number, id, mablagh_takh, type, info, per_Takh, mdate, hourt, act, price, afer, khadamat, s_canpakh, s_canbarg, 1))
				{
					if (pishFactor != null)
					{
						pishFactor.refresh_dg_d(number);
						pishFactor.sstr = "";
						((System.Windows.Forms.Control)pishFactor.dg_pishf1).Focus();
					}
					Close();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("عمليات با شكست مواجه شد");
					return;
				}
				// Reached only when the save call returned true, since the false branch returns.
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
		}

		private void tb_nam_Enter(object sender, System.EventArgs e)
		{
			// Each entry box passes itself to myclass.s.enter on focus and to myclass.s.leave on
			// leaving; the boxes' Tag values such as "label5,in" travel with the sender.
			global::CYVELIN.myclass.s.enter(sender);
		}

		private void tb_tedad_Enter(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.enter(sender);
		}

		private void editBox1_Enter(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.enter(sender);
		}

		private void per_takh_Enter(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.enter(sender);
		}

		private void tb_vahed_Enter(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.enter(sender);
		}

		private void tb_nam_Leave(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.leave(sender);
		}

		private void tb_tedad_Leave(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.leave(sender);
		}

		private void editBox1_Leave(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.leave(sender);
		}

		private void per_takh_Leave(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.leave(sender);
		}

		private void tb_vahed_Leave(object sender, System.EventArgs e)
		{
			global::CYVELIN.myclass.s.leave(sender);
		}

		private void frm_Numb_Khadamat_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Form settings are saved on every close path, whether from Escape, success or the
			// window's close button.
			global::CYVELIN.myclass.s.save_form_setting(this);
		}

		/// <summary>
		/// The text is replaced with num_format's result, and the caret is then moved to the end,
		/// because assigning Text would otherwise leave it at the start while the user types.
		/// </summary>
		private void tb_tedad_TextChanged(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.Control)tb_tedad).Text = mainclass.num_format(((System.Windows.Forms.Control)tb_tedad).Text);
			((Janus.Windows.GridEX.EditControls.EditBase)tb_tedad).Select(((System.Windows.Forms.Control)tb_tedad).Text.Length, 0);
		}

		private void editBox1_TextChanged(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.Control)editBox1).Text = mainclass.num_format(((System.Windows.Forms.Control)editBox1).Text);
			((Janus.Windows.GridEX.EditControls.EditBase)editBox1).Select(((System.Windows.Forms.Control)editBox1).Text.Length, 0);
		}

		private void per_takh_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void frm_Numb_Khadamat_Resize(object sender, System.EventArgs e)
		{
			// Calls ResumeLayout on every resize.
			this.ResumeLayout();
		}

		/// <summary>
		/// Disposes the designer component container, if one exists, before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the dialog. tb_nam is read-only and skipped by Tab, while tb_vahed, its label and
		/// cb_afer are hidden. Quantity and price allow 15 characters, which fits a 12-digit number
		/// with three group commas such as 999,999,999,999; discount allows 5, enough for "100.0"
		/// or "12.50".
		/// </summary>
		private void InitializeComponent()
		{
			g1 = new Janus.Windows.EditControls.UIGroupBox();
			cb_afer = new System.Windows.Forms.CheckBox();
			label5 = new System.Windows.Forms.Label();
			per_takh = new Janus.Windows.GridEX.EditControls.EditBox();
			label4 = new System.Windows.Forms.Label();
			editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
			label2 = new System.Windows.Forms.Label();
			tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
			tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
			tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
			label3 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)g1).BeginInit();
			((System.Windows.Forms.Control)g1).SuspendLayout();
			this.SuspendLayout();
			((System.Windows.Forms.Control)g1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			((System.Windows.Forms.Control)g1).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)g1).Controls.Add(cb_afer);
			((System.Windows.Forms.Control)g1).Controls.Add(label5);
			((System.Windows.Forms.Control)g1).Controls.Add((System.Windows.Forms.Control)per_takh);
			((System.Windows.Forms.Control)g1).Controls.Add(label4);
			((System.Windows.Forms.Control)g1).Controls.Add((System.Windows.Forms.Control)editBox1);
			((System.Windows.Forms.Control)g1).Controls.Add(label2);
			((System.Windows.Forms.Control)g1).Controls.Add((System.Windows.Forms.Control)tb_nam);
			((System.Windows.Forms.Control)g1).Controls.Add((System.Windows.Forms.Control)tb_tedad);
			((System.Windows.Forms.Control)g1).Controls.Add((System.Windows.Forms.Control)tb_vahed);
			((System.Windows.Forms.Control)g1).Controls.Add(label3);
			((System.Windows.Forms.Control)g1).Controls.Add(label1);
			((System.Windows.Forms.Control)g1).Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
			((System.Windows.Forms.Control)g1).Location = new System.Drawing.Point(2, 3);
			((System.Windows.Forms.Control)g1).Name = "g1";
			((System.Windows.Forms.Control)g1).Size = new System.Drawing.Size(316, 220);
			((System.Windows.Forms.Control)g1).TabIndex = 1;
			((System.Windows.Forms.Control)g1).Text = "اطلاعات خدمت";
			g1.VisualStyle = (Janus.Windows.UI.Dock.PanelVisualStyle)4;
			cb_afer.AutoSize = true;
			cb_afer.Location = new System.Drawing.Point(234, 196);
			cb_afer.Name = "cb_afer";
			cb_afer.RightToLeft = System.Windows.Forms.RightToLeft.No;
			cb_afer.Size = new System.Drawing.Size(70, 18);
			cb_afer.TabIndex = 23;
			cb_afer.Text = "کالای آفر";
			cb_afer.UseVisualStyleBackColor = true;
			cb_afer.Visible = false;
			cb_afer.KeyDown += new System.Windows.Forms.KeyEventHandler(cb_afer_KeyDown);
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(238, 130);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(69, 14);
			label5.TabIndex = 21;
			label5.Text = "درصد تخفیف";
			((Janus.Windows.GridEX.EditControls.EditBase)per_takh).BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
			((System.Windows.Forms.Control)per_takh).Font = new System.Drawing.Font("Tahoma", 11f);
			((System.Windows.Forms.Control)per_takh).Location = new System.Drawing.Point(10, 121);
			((Janus.Windows.GridEX.EditControls.EditBase)per_takh).MaxLength = 5;
			((System.Windows.Forms.Control)per_takh).Name = "per_takh";
			((System.Windows.Forms.Control)per_takh).RightToLeft = System.Windows.Forms.RightToLeft.No;
			((System.Windows.Forms.Control)per_takh).Size = new System.Drawing.Size(191, 25);
			((System.Windows.Forms.Control)per_takh).TabIndex = 6;
			((System.Windows.Forms.Control)per_takh).Tag = "label5,in";
			((Janus.Windows.GridEX.EditControls.EditBase)per_takh).TextAlignment = (Janus.Windows.GridEX.TextAlignment)2;
			((Janus.Windows.GridEX.EditControls.EditBase)per_takh).VisualStyle = (Janus.Windows.GridEX.VisualStyle)3;
			((System.Windows.Forms.Control)per_takh).TextChanged += new System.EventHandler(per_takh_TextChanged);
			((System.Windows.Forms.Control)per_takh).Enter += new System.EventHandler(per_takh_Enter);
			((System.Windows.Forms.Control)per_takh).Leave += new System.EventHandler(per_takh_Leave);
			((System.Windows.Forms.Control)per_takh).KeyDown += new System.Windows.Forms.KeyEventHandler(per_takh_KeyDown);
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(269, 94);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(38, 14);
			label4.TabIndex = 19;
			label4.Text = "قیمت ";
			((Janus.Windows.GridEX.EditControls.EditBase)editBox1).BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
			((System.Windows.Forms.Control)editBox1).Font = new System.Drawing.Font("Tahoma", 11f);
			((System.Windows.Forms.Control)editBox1).Location = new System.Drawing.Point(10, 86);
			((Janus.Windows.GridEX.EditControls.EditBase)editBox1).MaxLength = 15;
			((System.Windows.Forms.Control)editBox1).Name = "editBox1";
			((System.Windows.Forms.Control)editBox1).RightToLeft = System.Windows.Forms.RightToLeft.No;
			((System.Windows.Forms.Control)editBox1).Size = new System.Drawing.Size(191, 25);
			((System.Windows.Forms.Control)editBox1).TabIndex = 4;
			((System.Windows.Forms.Control)editBox1).Tag = "label4,in";
			((Janus.Windows.GridEX.EditControls.EditBase)editBox1).TextAlignment = (Janus.Windows.GridEX.TextAlignment)2;
			((Janus.Windows.GridEX.EditControls.EditBase)editBox1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)3;
			((System.Windows.Forms.Control)editBox1).TextChanged += new System.EventHandler(editBox1_TextChanged);
			((System.Windows.Forms.Control)editBox1).Enter += new System.EventHandler(editBox1_Enter);
			((System.Windows.Forms.Control)editBox1).Leave += new System.EventHandler(editBox1_Leave);
			((System.Windows.Forms.Control)editBox1).KeyDown += new System.Windows.Forms.KeyEventHandler(editBox1_KeyDown);
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(213, 58);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(94, 14);
			label2.TabIndex = 10;
			label2.Text = "تعداد در خواستی";
			((Janus.Windows.GridEX.EditControls.EditBase)tb_nam).BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
			((System.Windows.Forms.Control)tb_nam).Font = new System.Drawing.Font("Tahoma", 11f);
			((System.Windows.Forms.Control)tb_nam).Location = new System.Drawing.Point(10, 19);
			((System.Windows.Forms.Control)tb_nam).Name = "tb_nam";
			((Janus.Windows.GridEX.EditControls.EditBase)tb_nam).ReadOnly = true;
			((System.Windows.Forms.Control)tb_nam).Size = new System.Drawing.Size(191, 25);
			((System.Windows.Forms.Control)tb_nam).TabIndex = 0;
			((System.Windows.Forms.Control)tb_nam).TabStop = false;
			((System.Windows.Forms.Control)tb_nam).Tag = "label1,in";
			((Janus.Windows.GridEX.EditControls.EditBase)tb_nam).TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
			((Janus.Windows.GridEX.EditControls.EditBase)tb_nam).VisualStyle = (Janus.Windows.GridEX.VisualStyle)3;
			((System.Windows.Forms.Control)tb_nam).Enter += new System.EventHandler(tb_nam_Enter);
			((System.Windows.Forms.Control)tb_nam).Leave += new System.EventHandler(tb_nam_Leave);
			((System.Windows.Forms.Control)tb_nam).KeyDown += new System.Windows.Forms.KeyEventHandler(tb_nam_KeyDown);
			((Janus.Windows.GridEX.EditControls.EditBase)tb_tedad).BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
			((System.Windows.Forms.Control)tb_tedad).Font = new System.Drawing.Font("Tahoma", 11f);
			((System.Windows.Forms.Control)tb_tedad).Location = new System.Drawing.Point(10, 51);
			((Janus.Windows.GridEX.EditControls.EditBase)tb_tedad).MaxLength = 15;
			((System.Windows.Forms.Control)tb_tedad).Name = "tb_tedad";
			((System.Windows.Forms.Control)tb_tedad).RightToLeft = System.Windows.Forms.RightToLeft.No;
			((System.Windows.Forms.Control)tb_tedad).Size = new System.Drawing.Size(191, 25);
			((System.Windows.Forms.Control)tb_tedad).TabIndex = 3;
			((System.Windows.Forms.Control)tb_tedad).Tag = "label2,in";
			((Janus.Windows.GridEX.EditControls.EditBase)tb_tedad).TextAlignment = (Janus.Windows.GridEX.TextAlignment)2;
			((Janus.Windows.GridEX.EditControls.EditBase)tb_tedad).VisualStyle = (Janus.Windows.GridEX.VisualStyle)3;
			((System.Windows.Forms.Control)tb_tedad).TextChanged += new System.EventHandler(tb_tedad_TextChanged);
			((System.Windows.Forms.Control)tb_tedad).Enter += new System.EventHandler(tb_tedad_Enter);
			((System.Windows.Forms.Control)tb_tedad).Leave += new System.EventHandler(tb_tedad_Leave);
			((System.Windows.Forms.Control)tb_tedad).KeyDown += new System.Windows.Forms.KeyEventHandler(tb_tedad_KeyDown);
			((Janus.Windows.GridEX.EditControls.EditBase)tb_vahed).BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
			((System.Windows.Forms.Control)tb_vahed).Font = new System.Drawing.Font("Tahoma", 11f);
			((System.Windows.Forms.Control)tb_vahed).Location = new System.Drawing.Point(8, 189);
			((System.Windows.Forms.Control)tb_vahed).Name = "tb_vahed";
			((Janus.Windows.GridEX.EditControls.EditBase)tb_vahed).ReadOnly = true;
			((System.Windows.Forms.Control)tb_vahed).Size = new System.Drawing.Size(191, 25);
			((System.Windows.Forms.Control)tb_vahed).TabIndex = 1;
			((System.Windows.Forms.Control)tb_vahed).TabStop = false;
			((Janus.Windows.GridEX.EditControls.EditBase)tb_vahed).TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
			((System.Windows.Forms.Control)tb_vahed).Visible = false;
			((Janus.Windows.GridEX.EditControls.EditBase)tb_vahed).VisualStyle = (Janus.Windows.GridEX.VisualStyle)3;
			((System.Windows.Forms.Control)tb_vahed).Enter += new System.EventHandler(tb_vahed_Enter);
			((System.Windows.Forms.Control)tb_vahed).Leave += new System.EventHandler(tb_vahed_Leave);
			((System.Windows.Forms.Control)tb_vahed).KeyDown += new System.Windows.Forms.KeyEventHandler(tb_vahed_KeyDown);
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(170, 196);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(34, 14);
			label3.TabIndex = 11;
			label3.Text = "واحد:";
			label3.Visible = false;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(282, 24);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(25, 14);
			label1.TabIndex = 9;
			label1.Text = "نام:";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(321, 232);
			this.Controls.Add((System.Windows.Forms.Control)g1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Numb_Khadamat";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "تعداد";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frm_Numb_Khadamat_FormClosing);
			this.Load += new System.EventHandler(frm_Numb_Khadamat_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(frm_Numb_Khadamat_KeyDown);
			this.Resize += new System.EventHandler(frm_Numb_Khadamat_Resize);
			((System.ComponentModel.ISupportInitialize)g1).EndInit();
			((System.Windows.Forms.Control)g1).ResumeLayout(false);
			((System.Windows.Forms.Control)g1).PerformLayout();
			this.ResumeLayout(false);
		}
	}
	/// <summary>
	/// Holds one service's id, name, unit, quantity, price, flag and discount percent. All values
	/// are set once in the constructor and exposed only through read-only properties, with
	/// quantity, price and discount kept as strings.
	/// </summary>
	public class KhedmatNumb
	{
		private int id;

		private string nam;

		private string vahed;

		private string tedad;

		private string price;

		private bool afer;

		private string per_Takh;

		public int Id => id;

		public string Nam => nam;

		public string Vahed => vahed;

		public string Tedad => tedad;

		public string Per_Takh => per_Takh;

		public string Price => price;

		public bool Afer => afer;

		public KhedmatNumb(int id, string nam, string vahed, string tedad, string price, bool afer, string per_Takh)
		{
			this.id = id;
			this.nam = nam;
			this.vahed = vahed;
			this.tedad = tedad;
			this.price = price;
			this.afer = afer;
			this.per_Takh = per_Takh;
		}
	}
}
