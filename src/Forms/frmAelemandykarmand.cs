/*
 * Manages the covered family members of employees against the aelemandy_sp stored procedure, with
 * the relation list coming from nesbat_sp. On Load, LoadData caches every row in AelemandyList,
 * setBindings ties the edit boxes to the shared AeleMandyKarmand record, and loadnesbatdata fills
 * the relation combo. Picking an employee filters the grid to that employee's rows. Saving inserts
 * when the record's id is 0 and updates otherwise, then keeps AelemandyList in step so the grid
 * refreshes without a reload. Save and delete both finish by swapping in a new empty record and
 * rebinding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.Validations;
using CYVELIN.models;
using CYVELIN.tools;
using CYVELIN.myclass;


namespace CYVELIN.Forms
{
    public partial class frmAelemandykarmand : Form
    {
        /// <summary>
        /// Holds the picker dialog opened by the ellipsis button of txtkarmand; a new one is
        /// created on every click.
        /// </summary>
        KarmandPicker kp;
        public frmAelemandykarmand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The record the edit boxes are bound to. A grid double-click assigns the cached list
        /// element itself, so typing edits that cached row in place before any save.
        /// </summary>
        public aelemandykarmand AeleMandyKarmand { get; set; }
        private void LoadData()
        {
            AeleMandyKarmand = new aelemandykarmand();
            AelemandyList = new List<aelemandykarmand>();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "aelemandy_sp";
            // CommandTimeout is in seconds.
            cmd.CommandTimeout = 15000;

            try
            {
                conn.Open();

                cmd.Parameters.AddWithValue("@st", 3);

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    aelemandykarmand a = new aelemandykarmand();
                    // The (int) casts need non-null integer columns; a DBNull here throws and ends
                    // the loop through the generic catch.
                    a.id = (int)dr["id"];
                    a.nam = dr["nam"].ToString();
                    a.idkarmand = (int)dr["idkarmand"];
                    a.namkarmand = dr["nam"].ToString();
                    a.shoghlfeli = dr["shoghlfeli"].ToString();
                    a.family = dr["family"].ToString();
                    a.karmand.nam = dr["namkarmand"].ToString();
                    a.karmand.family = dr["familykarmand"].ToString();
                    a.idnesbat = (int)dr["idnesbat"];
                    a.Nesbat.title = dr["title"].ToString();
                    a.Nesbat.id = a.idnesbat;
                    a.codmeli = dr["codmeli"].ToString();
                    // DBNull.ToString() gives an empty string, so a missing date leaves
                    // tarikhtavalod at its default instead of being converted by
                    // DatetimeTools.etop.
                    if (!string.IsNullOrEmpty(dr["tarikhtavalod"].ToString()))
                    {
                        a.tarikhtavalod = DatetimeTools.etop(dr["tarikhtavalod"].ToString());
                    }
                    a.marjasaderkonande = dr["marjasaderkonande"].ToString();



                    includeData.includenesbat(a);
                    includeData.includekarmand(a);
                    AelemandyList.Add(a);

                }
              
            }

            catch (SqlException err)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed either way.
                conn.Close();
            }
        }

        /// <summary>
        /// The in-memory cache of all family-member rows; the grid shows either this list or
        /// filtered copies of it.
        /// </summary>
        public List<aelemandykarmand> AelemandyList { get; set; }
        /// <summary>
        /// Must be non-null before loadnesbatdata adds to it; the Load handler creates it.
        /// </summary>
        public List<nesbat> nesbatlist { get; set; }
        private void loadnesbatdata()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "nesbat_sp";

            try
            {
                conn.Open();

                cmd.Parameters.AddWithValue("@st", 1);

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    nesbat n = new nesbat();

                    n.id = (int)dr["id"];
                    n.title = dr["title"].ToString();


                    nesbatlist.Add(n);
                }

                this.cmbnesbat.DataSource = nesbatlist.ToList();
                this.cmbnesbat.ValueMember = "id";
                this.cmbnesbat.DisplayMember = "title";
            }

            catch (SqlException err)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Must run after every replacement of AeleMandyKarmand; otherwise the controls keep
        /// writing into the previous object. OnPropertyChanged pushes each keystroke into the
        /// record at once. The relation combo is not bound here and is synced by its
        /// SelectedIndexChanged handler instead.
        /// </summary>
        private void setBindings()
        {
            this.txtNam.DataBindings.Clear();
            this.txtNam.DataBindings.Add("Text", AeleMandyKarmand, "nam", false, DataSourceUpdateMode.OnPropertyChanged);
            // The Tag carries the property name; only these four boxes get one, and the panel's
            // controls are what ValidateData.validate receives.
            this.txtNam.Tag = "nam";

            this.txtFamily.DataBindings.Clear();
            this.txtFamily.DataBindings.Add("Text", AeleMandyKarmand, "family", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtFamily.Tag = "family";

            this.txtcodmeli.DataBindings.Clear();
            this.txtcodmeli.DataBindings.Add("Text", AeleMandyKarmand, "codmeli", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtcodmeli.Tag = "codmeli";

            this.txtTarikhtavalod.DataBindings.Clear();
            this.txtTarikhtavalod.DataBindings.Add("Text", AeleMandyKarmand, "tarikhtavalod", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtTarikhtavalod.Tag = "tarikhtavalod";

            this.txtshoghlfeli.DataBindings.Clear();
            this.txtshoghlfeli.DataBindings.Add("Text", AeleMandyKarmand, "shoghlfeli", false, DataSourceUpdateMode.OnPropertyChanged);

            this.chkgovahieshteghal.DataBindings.Clear();
            // The checkbox is bound to govahieshteghal, but the enabled state of
            // txtmarjasaderkonande only changes in chkgovahieshteghal_Click, not when a record is
            // bound.
            this.chkgovahieshteghal.DataBindings.Add("Checked", AeleMandyKarmand, "govahieshteghal", false, DataSourceUpdateMode.OnPropertyChanged);

            this.txtmarjasaderkonande.DataBindings.Clear();
            this.txtmarjasaderkonande.DataBindings.Add("Text", AeleMandyKarmand, "marjasaderkonande", false, DataSourceUpdateMode.OnPropertyChanged);
        }




        /// <summary>
        /// The checks run in order: relation, then employee, then field validation. Only after all
        /// three pass is the database touched, and whatever happens after that point, the finally
        /// block resets the form to a new empty record.
        /// </summary>
        private void btnSabt_Click(object sender, EventArgs e)
        {

            Validation<aelemandykarmand> ValidateData = new Validation<aelemandykarmand>();

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "aelemandy_sp";



            // With neither a relation nor an employee chosen, only this relation warning appears,
            // because it is checked first.
            if (AeleMandyKarmand.idnesbat == 0)
            {
                MessageBox.Show("لطفا نسبت را مشخص کنید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (AeleMandyKarmand.idkarmand != 0)
            {

                // If validation fails nothing is saved and the form keeps its values, since the
                // reset sits inside the valid branch.
                ValidateData.validate(AeleMandyKarmand, tlpmoshakhasat.Controls);

                if (ValidateData.IsValid)
                {
                    try
                    {
                        conn.Open();

                        if (AeleMandyKarmand.id == 0)
                        {
                            setparameters(cmd, 1);
                            // Starts at 0 and is switched to Output; after ExecuteNonQuery its
                            // Value holds the id the procedure returns, and the (int) cast needs
                            // that value to be set.
                            cmd.Parameters.AddWithValue("@outid", 0);
                            cmd.Parameters["@outid"].Direction = System.Data.ParameterDirection.Output;
                            cmd.ExecuteNonQuery();

                            MessageBox.Show("اطلاعات ثبت گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            // The saved instance itself goes into AelemandyList; the finally block
                            // then points AeleMandyKarmand at a fresh object, so later typing does
                            // not touch the cached row.
                            AeleMandyKarmand.id = (int)cmd.Parameters["@outid"].Value;

                            includeData.includekarmand(AeleMandyKarmand);
                            AelemandyList.Add(AeleMandyKarmand);
                            // Still filters by the just-saved idkarmand, because the reset happens
                            // only later in finally.
                            updateAelemandyDataSource();
                        }
                        else
                        {
                            setparameters(cmd, 2);
                            cmd.ExecuteNonQuery();

                            MessageBox.Show("اطلاعات با موفقیت ویرایش گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            // When the record came from a grid double-click, t is that same
                            // object, so the copy below changes nothing; it matters only when the
                            // two objects differ.
                            aelemandykarmand t = AelemandyList.FirstOrDefault(a => a.id == AeleMandyKarmand.id);

                            if (t != null)
                            {
                                t.nam = AeleMandyKarmand.nam;
                                t.idkarmand = AeleMandyKarmand.idkarmand;
                                t.family = AeleMandyKarmand.family;
                                t.shoghlfeli = AeleMandyKarmand.shoghlfeli;
                                t.tarikhtavalod = AeleMandyKarmand.tarikhtavalod;
                                t.marjasaderkonande = AeleMandyKarmand.marjasaderkonande;
                                t.govahieshteghal = AeleMandyKarmand.govahieshteghal;
                                t.Nesbat = AeleMandyKarmand.Nesbat;
                                t.idnesbat = AeleMandyKarmand.idnesbat;
                                // The caption returns to its insert text only when the row was
                                // found in the cache.
                                btnSabt.Text = "ثبت";
                            }

                            updateAelemandyDataSource();
                        }

                    }
                    catch (SqlException err)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
                    }
                    catch (Exception err)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
                    }
                    finally
                    {
                        // Runs after a logged failure too, so the form is cleared even when
                        // nothing was saved.
                        conn.Close();

                        this.AeleMandyKarmand = new aelemandykarmand();
                        setBindings();

                        this.txtkarmand.Clear();
                        // The new record starts with idnesbat 0, so a relation must be chosen
                        // again before the next save.
                        cmbnesbat.Text = "";


                    }
                }

            }
            else
            {
                MessageBox.Show("لطفا یک کارمند انتخاب کنید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        void setparameters(SqlCommand cmd, int state)
        {

            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@idkarmand", AeleMandyKarmand.idkarmand);
            cmd.Parameters.AddWithValue("@nam", AeleMandyKarmand.nam);
            cmd.Parameters.AddWithValue("@family", AeleMandyKarmand.family);
            cmd.Parameters.AddWithValue("@codmeli", AeleMandyKarmand.codmeli);
            cmd.Parameters.AddWithValue("@shoghlfeli", AeleMandyKarmand.shoghlfeli);
            if (!string.IsNullOrEmpty(AeleMandyKarmand.tarikhtavalod) || !string.IsNullOrEmpty(AeleMandyKarmand.tarikhtavalod))
                cmd.Parameters.AddWithValue("@tarikhtavalod", main.ptoe(AeleMandyKarmand.tarikhtavalod));
            cmd.Parameters.AddWithValue("@govahieshteghal", AeleMandyKarmand.govahieshteghal);
            cmd.Parameters.AddWithValue("@marjasaderkonande", AeleMandyKarmand.marjasaderkonande);
            cmd.Parameters.AddWithValue("@nesbat", AeleMandyKarmand.idnesbat);

        }

        /// <summary>
        /// Looks the row up by its codmeli cell rather than its id, so when two cached rows share a
        /// codmeli the first in AelemandyList is taken. Row &gt; -1 skips the case of no current
        /// row.
        /// </summary>
        private void grdAeleMandy_DoubleClick(object sender, EventArgs e)
        {
            if (grdAeleMandy.Row > -1)
            {
                aelemandykarmand a = AelemandyList.FirstOrDefault(k => k.codmeli == grdAeleMandy.GetRow().Cells["codmeli"].Value.ToString());

                if (a != null)
                {
                    AeleMandyKarmand = a;
                    setBindings();
                    btnSabt.Text = "ویرایش";
                    this.txtkarmand.Text = AeleMandyKarmand.karmand.fullname;
                    // Set after setBindings so that the resulting SelectedIndexChanged writes the
                    // relation into the record that is now current.
                    cmbnesbat.SelectedValue = a.Nesbat.id;

                }


            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdAeleMandy.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا یک ردیف را انتخاب نمایید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int id = 0;
                // TryParse leaves id at 0 when the cell text is not a number.
                int.TryParse(grdAeleMandy.GetRow().Cells["id"].Value.ToString(), out id);
                if (MessageBox.Show("آیا از حذف ردیف انتخاب شده اطمینان دارید ؟", "نرم افزار صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (id != 0)
                    {
                        SqlConnection conn = new SqlConnection(mainclass.ConString());
                        SqlCommand cmd = new SqlCommand();

                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 15000;
                        cmd.CommandText = "aelemandy_sp";
                        try
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@st", 4);
                            cmd.Parameters.AddWithValue("@id", id);
                            cmd.ExecuteNonQuery();
                            // List.Remove with null just returns false when no cached row matches,
                            // so a missing cache entry does not throw.
                            AelemandyList.Remove(AelemandyList.FirstOrDefault(k => k.id == id));
                            grdAeleMandy.CurrentRow.Delete();



                        }
                        catch (SqlException err)
                        {
                            run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
                        }
                        catch (Exception err)
                        {
                            run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
                        }
                        finally
                        {
                            conn.Close();

                            // Unlike a save, this reset leaves the combo text as it was.
                            this.AeleMandyKarmand = new aelemandykarmand();
                            this.txtkarmand.Clear();
                            setBindings();


                        }
                    }
                }
            }

        }



        /// <summary>
        /// On OK the chosen employee is stored on the current record and its name shown; any other
        /// result clears the grid.
        /// </summary>
        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            kp = new KarmandPicker(7);
            kp.ShowDialog();

            if (kp.DialogResult == DialogResult.OK)
            {
                AeleMandyKarmand.karmand = kp.SelectedKamand;
                AeleMandyKarmand.idkarmand = kp.SelectedKamand.id;
                this.txtkarmand.Text = AeleMandyKarmand.karmand.fullname;
                updateAelemandyDataSource();
                // The grid ends up bound to this list, filtered on karmand.id, replacing what
                // updateAelemandyDataSource bound just before.
                List<aelemandykarmand> ak = AelemandyList.Where(k => k.karmand.id == kp.SelectedKamand.id).ToList();
                this.grdAeleMandy.DataSource = ak.ToList();
            }
            else
            {
                grdAeleMandy.DataSource = null;
            }

        }

        /// <summary>
        /// Sets DataSource to null first so the grid rebinds. With an employee chosen it binds a
        /// filtered copy, for example only the rows whose idkarmand is 12; with idkarmand 0 it
        /// binds AelemandyList itself.
        /// </summary>
        void updateAelemandyDataSource()
        {

            this.grdAeleMandy.DataSource = null;
            if (AeleMandyKarmand.idkarmand != 0)
            {

                List<aelemandykarmand> al = AelemandyList.Where(a => a.idkarmand == AeleMandyKarmand.idkarmand).ToList();


                this.grdAeleMandy.DataSource = al.ToList();
            }
            else
                this.grdAeleMandy.DataSource = AelemandyList;

        }

        /// <summary>
        /// Enter is swallowed and replaced by a Tab, so it moves focus along the tab order; the
        /// handlers below do the same for the other fields.
        /// </summary>
        private void txtkarmand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtNam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtcodmeli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtshoghlfeli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtmarjasaderkonande_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtFamily_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtTarikhtavalod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void chkgovahieshteghal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The save button follows the same Enter-to-Tab pattern.
        /// </summary>
        private void btnSabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The text normalized by main.machdate is written back only when main.isdatep accepts it;
        /// otherwise the typed text stays. s.leave is called in both cases.
        /// </summary>
        private void txtTarikhtavalod_Leave(object sender, EventArgs e)
        {
            string strdate = txtTarikhtavalod.Text;
            strdate = main.machdate(strdate);

            if (main.isdatep(strdate))
            {
                this.txtTarikhtavalod.Text = strdate;
            }
            s.leave(sender);
        }

        /// <summary>
        /// Pairs with s.leave in the Leave handler for the same box.
        /// </summary>
        private void txtTarikhtavalod_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void cmbnesbat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Checking enables the issuing-authority box; unchecking clears it, and the binding
        /// carries that empty text into marjasaderkonande, then disables it.
        /// </summary>
        private void chkgovahieshteghal_Click(object sender, EventArgs e)
        {

            if (this.chkgovahieshteghal.Checked == true)
                this.txtmarjasaderkonande.Enabled = true;
            else if (this.chkgovahieshteghal.Checked == false)
            {
                this.txtmarjasaderkonande.Clear();
                this.txtmarjasaderkonande.Enabled = false;
            }
        }

        /// <summary>
        /// LoadData must come before setBindings because it creates the AeleMandyKarmand that the
        /// bindings target, and nesbatlist must exist before loadnesbatdata appends to it.
        /// </summary>
        private void frmAelemandykarmand_Load(object sender, EventArgs e)
        {
            nesbatlist = new List<nesbat>();
            LoadData();
            this.setBindings();
            loadnesbatdata();
        }

        /// <summary>
        /// An empty combo text or a value that does not parse leaves idnesbat at 0, and the record
        /// is not touched. Choosing an item whose id is 2 sets Nesbat to the matching nesbatlist
        /// entry and idnesbat to 2.
        /// </summary>
        private void cmbnesbat_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idnesbat = 0;

            if (!string.IsNullOrEmpty(this.cmbnesbat.Text))
                int.TryParse(cmbnesbat.SelectedValue.ToString(), out idnesbat);
            if (idnesbat != 0)
            {
                AeleMandyKarmand.Nesbat = nesbatlist.Where(n => n.id == idnesbat).FirstOrDefault();
                AeleMandyKarmand.idnesbat = AeleMandyKarmand.Nesbat.id;
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the grid as it is currently bound, so the output follows whatever filter the grid
        /// shows.
        /// </summary>
        private void btnexel_Click(object sender, EventArgs e)
        {
            s.sendToExcell(grdAeleMandy);
        }


    }
}
