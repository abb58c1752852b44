/*
 * Runs the quantity-entry form: arrow and Enter keys move focus, and each field's Enter/Leave
 * events call shared helpers on myclass.s. When the quantity box loses focus, a typed "a*b" is
 * multiplied out and the value is checked by mainclass helpers, stored-procedure results and
 * permissions before sel_avgnumb gets the row id and quantity. On load, global settings and
 * permissions decide which controls are shown and how they are laid out. It then fills the
 * warehouse list and reads mainid for idprc, closing the form if that lookup fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using System.ComponentModel;

namespace CYVELIN
{
	public partial class numb :orginal1
	{
		/// <summary>
		/// Return and Down both send Tab to move to the next control; Up sends "+{Tab}", which
		/// SendKeys reads as Shift+Tab, to move back.
		/// </summary>
		private void tb_tedad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return)
			{
				System.Windows.Forms.SendKeys.Send("{Tab}");
			}
			if (e.KeyCode==Keys.Down)
			{
				System.Windows.Forms.SendKeys.Send("{Tab}");
			}
			if (e.KeyCode==Keys.Up)
			{
				System.Windows.Forms.SendKeys.Send("+{Tab}");
			}
		}

        /// <summary>
        /// Form-level arrow handling with the same Tab and Shift+Tab mapping as the quantity box,
        /// so Up and Down move focus across the form's fields.
        /// </summary>
        private void numb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

		private void tb_nam_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_nam);
		}

		private void tb_nam_Leave(object sender, System.EventArgs e)
		{
		}			

    /// <summary>
    /// Selecting all the text on entry lets a new value replace the old one instead of being
    /// appended to it.
    /// </summary>
    private void tb_tedad_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
      myclass.s.tb_e(tb_tedad);
      tb_tedad.SelectAll();
    }

    /// <summary>
    /// Validates the quantity when focus leaves; each failed check returns early, so sel_avgnumb
    /// runs only after every check passes.
    /// </summary>
    private void tb_tedad_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
      try
      {
        // Only the first '*' splits the text: "2*3" gives s1 "2" and s2 "3", and the box then
        // shows "6". If either side is not numeric the text stays as typed.
        if (tb_tedad.Text.IndexOf('*') != -1)
        {
          int i = tb_tedad.Text.IndexOf('*');
          string s1 = tb_tedad.Text.Substring(0, i);
          string s2 = tb_tedad.Text.Substring((i + 1));
          if (!mainclass.IsNumeric(s1, "", 0, 0)) { return; }
          if (!mainclass.IsNumeric(s2, "", 0, 0)) { return; } decimal c = Convert.ToDecimal(s1) * Convert.ToDecimal(s2); tb_tedad.Text = c.ToString();
        }
      }
      catch (Exception ex)
      {
      }
      // mainclass.valed_tadad decides whether the quantity fields hold a usable value; if it
      // returns false nothing further happens.
      if (!mainclass.valed_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, fj)) { return; }
      decimal tst = 0; decimal tspric = 0;
      // A sale price that is not numeric counts as 0 and is passed to calc_tadad.
      if (mainclass.IsNumeric(cmb_ghimate_forosh.Text, "", 0, 0)) { tspric = Convert.ToDecimal(cmb_ghimate_forosh.Text); }
      else { tspric =0; }
      tst = mainclass.calc_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, tspric);
      // A computed quantity of 0 ends the handler with no message.
      if (tst == 0) { return; }
      if (Convert.ToDecimal(tst) < 0)
      {
        int id1 = 0; int p = idcast; int st;
        // Runs a1_sp with mode 4 for idcast; a first row with a nonzero id means a negative
        // quantity is refused here, and focus returns to the box.
        st = 4; DataSet ds; ds = run_sp.a1_sp(st, p); if (ds.Tables[0].Rows.Count > 0) id1 = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]); else id1 = 0;
        if (id1 != 0)
        {
          MessageBox.Show("در ثبت حواله انبار تعداد نمی تواند منفی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          tb_tedad.Focus();
          tb_tedad.SelectAll();
    ds.Dispose();
         return; 
        }
  ds.Dispose();
      }
      if (Convert.ToDecimal(tst) < 0)
      {
        // A negative quantity that passed the previous check still needs permission 387; without
        // it the user gets an error and focus returns.
        if (!mainclass.cup(387)) { MessageBox.Show("شما مجوز ثبت  مرجوعی فروش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_tedad.Focus(); return; }
      }
      // chk_numb_edit(idcast) returns two tables; the second table is read only when the first has
      // a row whose idn is above 0.
      DataSet chk_e; chk_e = run_sp.chk_numb_edit(idcast);
      if (chk_e.Tables[0].Rows.Count > 0)
      {
        if (Convert.ToInt32(chk_e.Tables[0].Rows[0]["idn"]) > 0)
        {
          // With stut 102 only non-positive quantities are accepted, so a positive one is refused.
          if (Convert.ToInt32(chk_e.Tables[1].Rows[0]["stut"]) == 102)
          {
            if (Convert.ToDecimal(tst) > 0)
            {
              MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد مثبت در ویرایش  فاکتور فروش مرجوعی نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              tb_tedad.Focus();
              return;
            }
            
          }
          else if (Convert.ToInt32(chk_e.Tables[1].Rows[0]["stut"]) == 101)
          {
            if (Convert.ToDecimal(tst) <0)
            {
              MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد منفی در ویرایش  فاکتور فروش نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              tb_tedad.Focus();
              return;
            }
          }
        }
 }
      chk_e.Dispose();
      // The row id comes from the first row of me's first table and is passed with the computed
      // quantity to sel_avgnumb.
      int id =Convert.ToInt32( me.Tables[0].Rows[0]["id"]);
      sel_avgnumb(id,tst);
    }

		private void tb_vahed_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_vahed);
		}

		private void tb_vahed_Leave(object sender, System.EventArgs e)
		{
			myclass.s.tb_l(tb_vahed);
		}
			

		private void tb_ghimateforosh_Enter(object sender, System.EventArgs e)
		{
		}

		private void tb_ghimateforosh_Leave(object sender, System.EventArgs e)
		{
		}


		

		private void tb_mojodi_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_mojodi);
		}

		private void tb_mojodi_Leave(object sender, System.EventArgs e)
		{
			myclass.s.tb_l(tb_mojodi);
		}
			
		private void tb_tedadvahed_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_tedadvahed);
		}

		

		private void tb_tedadvahed_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Same pattern as the quantity box: shared enter hook, then tb_e, then select all so
		/// typing overwrites.
		/// </summary>
		private void tb_darsad_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_e(tb_darsad);
			tb_darsad.SelectAll();
		}

		private void tb_darsad_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_l(tb_darsad);
		}

		private void tb_akharinforosh_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_akharinforosh);
		}

		private void tb_akharinforosh_Leave(object sender, System.EventArgs e)
		{
			myclass.s.tb_l(tb_akharinforosh);
		}

		private void tb_stut_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_stut);
		}

		private void tb_stut_Leave(object sender, System.EventArgs e)
		{	
			myclass.s.tb_l(tb_stut);
		}

        /// <summary>
        /// Adjusts the form for global settings and permissions, then loads data; refresh_anbar and
        /// set_mainid run last, after all layout changes.
        /// </summary>
        private void numb_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_prctmp_tmp.LoadComponentSettings();
                dg_expdat_eup.LoadComponentSettings();
                dg_kala_anbar.LoadComponentSettings();
                dg_kala_anbar.LoadComponentSettings();
            }
            // gfs60 == 0 disables the batch box; gfs60 == 1 instead swaps in the batch grid
            // further down.
            if (globalvarable.gfs60 == 0) tb_bach.Enabled = false;
            if (globalvarable.gfs74 == 0) cmb_anbar.Enabled = false;
            // gfs2 == 1 hides the second price and quantity fields and their labels, and widens
            // the remaining price and quantity boxes to match tb_nam's left edge and width.
            if (globalvarable.gfs2 == 1)
            {
                cmb_ghimate_forosh2.Enabled = false;
                cmb_ghimate_forosh2.Visible = false;
                tb_tedat2.Enabled = false;
                tb_tedat2.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
                cmb_ghimate_forosh.Left = tb_nam.Left;
                cmb_ghimate_forosh.Width = tb_nam.Width;
                tb_tedad.Left = tb_nam.Left;
                tb_tedad.Width = tb_nam.Width;
            }
            rpti.userset();
            if (!globalvarable.use_yadd) { tb_yad.Enabled = false; }
            // If any of permissions 451, 457 or 363 is missing, the average-cost fields and the
            // expiry grid are hidden and the form is shortened by uiGroupBox2's height.
            if (!mainclass.cup(451) || !mainclass.cup(457) | !mainclass.cup(363))
            {
                label10.Visible = false;
                label11.Visible = false;
                label12.Visible = false;
                tb_avgbase_bay.Visible = false;
                tb_avgend_bay.Visible = false;
                tb_avgnumb2.Visible = false;
                dg_expdat_eup.Visible = false;
                try
                {
                    Height = Height - uiGroupBox2.Height;
                }
                catch
                {
                }
            }
            // Without permission 363 the endpric column is hidden; if that column lookup throws,
            // the error message is shown.
            if (!mainclass.cup(363))
            {
                try
                {
                    dg_expdat_eup.RootTable.Columns["endpric"].Visible = false;
                }
                catch (Exception ex) { MessageBox.Show(ex.Message.setlenformsg().ToString()); }
            }
            if (globalvarable.vers == 6)
            {
                dg_expdat_eup.RootTable.Columns["exp_dat"].Visible = false;
            }
            if (!mainclass.cup(549))
            {
                cmb_ghimate_forosh.ReadOnly = true;
                cmb_ghimate_forosh2.ReadOnly = true;
            }
            if (globalvarable.active_seal_bazp == 0)
            {
                label16.Visible = false;
                tb_day.Visible = false;
                tb_day.Enabled = false;
                tb_day.ReadOnly = true;
            }
            // The batch grid takes the temp grid's position and size; the temp grid is hidden and
            // shrunk to zero size at the origin so it takes no space.
            if (globalvarable.gfs60 == 1)
            {
                dg_prctmp_tmp.Visible = false;
                int l = dg_prctmp_tmp.Left;
                int t = dg_prctmp_tmp.Top;
                int h = dg_prctmp_tmp.Height;
                int w = dg_prctmp_tmp.Width;
                dg_prctmp_tmp.Top = 0;
                dg_prctmp_tmp.Left = 0;
                dg_prctmp_tmp.Height = 0;
                dg_prctmp_tmp.Width = 0;
                dg_bachnumber.Top = t;
                dg_bachnumber.Left = l;
                dg_bachnumber.Height = h;
                dg_bachnumber.Width = w;
                dg_bachnumber.Visible = true;
            }
            refresh_anbar(); set_mainid(idprc);
        }

        /// <summary>
        /// Binds cmb_anbar to warehouses with stut = 0, ordered by id, and preselects idanbartt.
        /// Errors are only shown in a message box, and the connection is closed in finally whether
        /// or not the query succeeds.
        /// </summary>
        private void refresh_anbar()
        {
            SqlConnection sqlConn = new SqlConnection(mainclass.ConString());
            SqlCommand sqlComm = new SqlCommand();
            DataSet sr = new DataSet();
            try
            {
                sqlComm.CommandType = CommandType.Text;
                sqlComm.Connection = sqlConn;
                sqlComm.CommandTimeout = 15000;
                sqlComm.CommandText = "select id,nam from anbar where stut=0 order by id";
                sqlComm.Parameters.AddWithValue("@st", 12);
                sqlConn.Open();
                SqlDataAdapter sdr = new SqlDataAdapter(sqlComm);
                sdr.Fill(sr);
                cmb_anbar.DataSource = sr.Tables[0];
                cmb_anbar.DisplayMember = "nam";
                cmb_anbar.ValueMember = "id";
                cmb_anbar.SelectedValue = idanbartt;
            }
            catch (SqlException s)
            {
                MessageBox.Show(s.Message);
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message);
            }
            finally
            {
                sqlConn.Close();
            }
        }
        /// <summary>
        /// Fills dg_kala_anbar with one row per stut = 0 prc record for the given mainid, showing
        /// each warehouse name and the quantity text built by dbo.numbtext2 from numb and box.
        /// </summary>
        private void refresh_kala_anbar(int mainid)
        {
            SqlConnection sqlConn = new SqlConnection(mainclass.ConString());
            SqlCommand sqlComm = new SqlCommand();
            DataSet sr = new DataSet();
            try
            {
                sqlComm.CommandType = CommandType.Text;
                sqlComm.Connection = sqlConn;
                sqlComm.CommandTimeout = 15000;
                sqlComm.CommandText = "SELECT anbar.nam as anbarnam, dbo.numbtext2(prc.numb, prc.box) AS tedad FROM prc INNER JOIN anbar ON prc.idanbar = anbar.id WHERE (prc.stut=0 and prc.mainid =@mainid)";
                sqlComm.Parameters.AddWithValue("@st", 12);
                sqlComm.Parameters.AddWithValue("@mainid", mainid);
                sqlConn.Open();
                SqlDataAdapter sdr = new SqlDataAdapter(sqlComm);
                sdr.Fill(sr);
                dg_kala_anbar.DataSource = sr.Tables[0];
            }
            catch (SqlException s)
            {
                MessageBox.Show(s.Message);
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message);
            }
            finally
            {
                sqlConn.Close();
            }
        }
        /// <summary>
        /// Stores the mainid of prc row idprc in mainidt. If no row exists, Rows[0] throws, and the
        /// general catch shows the message and closes the form.
        /// </summary>
        private void set_mainid(int idprc)
        {
            SqlConnection sqlConn = new SqlConnection(mainclass.ConString());
            SqlCommand sqlComm = new SqlCommand();
            DataSet sr = new DataSet();
            try
            {
                sqlComm.CommandType = CommandType.Text;
                sqlComm.Connection = sqlConn;
                sqlComm.CommandTimeout = 15000;
                sqlComm.CommandText = "select mainid from prc where id=@idprc";
                sqlComm.Parameters.AddWithValue("@st", 12);
                sqlComm.Parameters.AddWithValue("@idprc", idprc);
                sqlConn.Open();
                SqlDataAdapter sdr = new SqlDataAdapter(sqlComm);
                sdr.Fill(sr);
               mainidt = Convert.ToInt32( sr.Tables[0].Rows[0]["mainid"]);
               sr.Dispose();
            }
            catch (SqlException s)
            {
                MessageBox.Show(s.Message);
                this.Close();
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message);
                this.Close(); 
            }
            finally
            {
                sqlConn.Close();
            }
        }

		/// <summary>
		/// When focus leaves the form, myclass.s.frm_close(this) is called.
		/// </summary>
		private void numb_Leave(object sender, System.EventArgs e)
		{
				myclass.s.frm_close(this);
		}

		private void tb_tedad_TextChanged(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Character 13 is Enter; pressing it in this box calls sabt().
        /// </summary>
        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                sabt();
            }
        }
    }
}
