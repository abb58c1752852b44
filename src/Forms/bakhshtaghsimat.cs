/*
 * Edits records kept through the zirhoze_sp stored procedure, each tied to a parent item picked
 * from a combo box that is filled through hozekargah_sp. The constructor loads the combo list,
 * fills the grid, then binds two text boxes to the shared Zirhoze object, which gathers the
 * combo's selected id and the typed text. Double-clicking a grid row loads it into the inputs and
 * sets Zirhoze.id, so the save button updates that row; while id is 0 it inserts instead. Every
 * database call opens its own connection, and errors are written to the exception log rather than
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Janus.Windows.UI.Dock;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using Janus.Windows.EditControls;
using CYVELIN.myclass;
using CYVELIN.Validations;
using CYVELIN.models;


namespace CYVELIN.Forms
{
    public partial class bakhshtaghsimat : Form
    {
        /// <summary>
        /// Built by LoadData, one entry per row returned, and used as the combo box's DataSource.
        /// </summary>
        public List<taghsimatkargah> TaghsimatList;
        /// <summary>
        /// Backing field for Zirhoze, the single object that the bindings, the combo handler, the
        /// grid handler, save and delete all read and write.
        /// </summary>
        private zirhoze ir;

        public bakhshtaghsimat()
        {
            TaghsimatList = new List<taghsimatkargah>();
            // Must exist before LoadData and setBindings: the bindings target it, and the combo's
            // selection handler writes idhoze into it.
            Zirhoze = new zirhoze();
            // Runs before the loads because LoadData and filldata assign data sources to controls
            // created here.
            InitializeComponent();
            LoadData();
            filldata();
            setBindings();
        }
        /// <summary>
        /// With OnPropertyChanged, each text change is pushed into Zirhoze at once, so Zirhoze
        /// already holds the typed values when save runs. The Tag values repeat the bound property
        /// names; these controls sit in tlp_main, whose control collection is passed to the
        /// validator on save.
        /// </summary>
        void setBindings()
        {
            txt_codmarkazHazine.DataBindings.Add("Text", Zirhoze, "codmarkazhazineZirhoize", false, DataSourceUpdateMode.OnPropertyChanged);
            txt_codmarkazHazine.Tag = "codmarkazhazineZirhoize";

            txt_nambakhsh.DataBindings.Add("Text", Zirhoze, "namzirhoze", false, DataSourceUpdateMode.OnPropertyChanged);
            txt_nambakhsh.Tag = "namzirhoze";
        }
        private void filldata()
        {
            SqlConnection con =new SqlConnection( mainclass.ConString());
            con.Open();
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is measured in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "zirhoze_sp";
                cmd.Parameters.AddWithValue("@st", 4);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                grd_bakhsh.DataSource = ds.Tables[0];
            }
            catch (SqlException error)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
            }
            catch (Exception error)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
            }
            finally
            {
                
                    con.Close();
            }
        }
        void LoadData()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            con.Open();
            try
            {
                
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandText = "hozekargah_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 15000;

                    cmd.Parameters.AddWithValue("@st", 2);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        taghsimatkargah t = new taghsimatkargah();
                        t.namhoze = dr["namhoze"].ToString();
                        t.id = int.Parse(dr["id"].ToString());
                        t.codmarkazhazine = dr["codmarkazhazine"].ToString();
                        TaghsimatList.Add(t);
                        cmb_hozetaghsimat.DataSource = TaghsimatList;
                        cmb_hozetaghsimat.DisplayMember = "namhoze";
                        cmb_hozetaghsimat.ValueMember = "id";
                    }
               
            }
            catch (SqlException error)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
            }
            catch (Exception error)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
            }
            finally
            {
                    con.Close();
            }
        }
        public zirhoze Zirhoze { get { return ir; } set { ir = value; } }
        /// <summary>
        /// Copies the chosen item's id into Zirhoze.idhoze. SelectedValue is null when nothing is
        /// selected, and the field is then left unchanged.
        /// </summary>
        private void cmb_hozetaghsimat_SelectedItemChanged(object sender, EventArgs e)
        {
            UIComboBox cmb = (UIComboBox)sender;
            if (cmb.SelectedValue != null)
            {
                Zirhoze.idhoze = (int)cmb.SelectedValue;
            }
           
            
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Checks the bound Zirhoze against the form's input controls. If the data is not
            // valid, only the first error message is shown.
            Validation<zirhoze> val = new Validation<zirhoze>();
            val.validate(Zirhoze, this.tlp_main.Controls);
            if (val.IsValid)
            {
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                {
                    con.Open();
                    try
                    {
                        SqlCommand cmd;
                        // The id decides the operation. On a fresh form, or after a clear, id is 0
                        // and @st 1 inserts a new record. After a double-click on a row whose id
                        // is 7, @st 3 updates record 7.
                        if (Zirhoze.id == 0 || Zirhoze.id == null)
                        {
                            cmd = new SqlCommand();
                            cmd.Connection = con;
                            cmd.CommandText = "zirhoze_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@st", 1);
                            cmd.Parameters.AddWithValue("@idhoze", Zirhoze.idhoze);
                            cmd.Parameters.AddWithValue("@namzirhoze", Zirhoze.namzirhoze);
                            cmd.Parameters.AddWithValue("@codmarkazhazine", Zirhoze.codmarkazhazineZirhoize);

                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                             cmd = new SqlCommand();
                            cmd.Connection = con;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandTimeout = 15000;
                            cmd.CommandText = "zirhoze_sp";
                            cmd.Parameters.AddWithValue("@st", 3);
                            cmd.Parameters.AddWithValue("@id", Zirhoze.id);
                            cmd.Parameters.AddWithValue("@idhoze", Zirhoze.idhoze);
                            cmd.Parameters.AddWithValue("@namzirhoze", Zirhoze.namzirhoze);
                            cmd.Parameters.AddWithValue("@codmarkazhazine", Zirhoze.codmarkazhazineZirhoize);

                            cmd.ExecuteNonQuery();
                        }

                        // Runs only after a successful save. It resets id to 0, so the next save
                        // inserts again.
                        cleartextboxes();
                    }
                    catch (SqlException error)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
                    }
                    catch (Exception error)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
                    }
                    finally
                    {
                        con.Close();
                        // Refills the grid even when the save failed. filldata opens its own
                        // connection, so it runs after this one is closed.
                        filldata();
                    }
                }
            }
            else 
            {
                MessageBox.Show(val.Errors[0]);
            }
        }

        /// <summary>
        /// Row &gt; -1 means a data row has focus. Setting SelectedValue raises the combo handler,
        /// which sets idhoze. Setting Text pushes the name and code into Zirhoze through the
        /// bindings. So only id has to be assigned directly.
        /// </summary>
        private void grd_bakhsh_DoubleClick(object sender, EventArgs e)
        {
            GridEX grd = (GridEX)sender;
            if (grd.Row > -1)
            {
                cmb_hozetaghsimat.SelectedValue =(int) grd.GetRow().Cells["idhoze"].Value;
                txt_nambakhsh.Text =( grd.GetRow().Cells["namzirmajmoe"].Value).ToString();
                txt_codmarkazHazine.Text = (grd.GetRow().Cells["codmarkazhazine"].Value).ToString();
                Zirhoze.id = (int)grd.GetRow().Cells["id"].Value;
                // Switches the caption to its edit text. cleartextboxes restores the original
                // caption.
                btn_AddOrEdit.Text = "ویرایش";
            }
            
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (grd_bakhsh.Row < 0)
            {
                MessageBox.Show("لطفا یک ردیف را انتخاب نمایید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                bool ok = MessageBox.Show("آیا از حذف بخش تقسیمات مورد نظر اطمینان دارید","نرم افزار صبا",MessageBoxButtons.YesNo,MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign)==DialogResult.Yes;
                if (ok)
                {
                    SqlConnection con = new SqlConnection( mainclass.ConString());
                    con.Open();
                    try
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = con;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "zirhoze_sp";
                        cmd.CommandTimeout = 15000;
                        int id=0;
                        int.TryParse((grd_bakhsh.GetRow().Cells["id"].Value).ToString(),out id);
                        Zirhoze.id = id;
                        cmd.Parameters.AddWithValue("@st", 5);
                        cmd.Parameters.AddWithValue("@id",Zirhoze.id );
                        cmd.ExecuteNonQuery();
                        // Resetting id to 0 means the next save inserts, even if a row was loaded
                        // for editing before the delete.
                        Zirhoze.id = 0;

                        // Removes the row from the grid directly instead of reloading it. This is
                        // reached only when ExecuteNonQuery did not throw.
                        grd_bakhsh.CurrentRow.Delete();
                    }
                    catch (SqlException error)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
                    }
                    catch (Exception error)
                    {

                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", error.Message, "2");
                    }
                    finally
                    {
                            con.Close();
                        
                    }
                }
            }
        }
        /// <summary>
        /// Clearing the text boxes also pushes empty strings into Zirhoze through the bindings.
        /// Selecting index 0 resets the combo to its first item and, through the selection handler,
        /// resets idhoze.
        /// </summary>
        private void cleartextboxes()
        {
            btn_AddOrEdit.Text = "ثبت";

            txt_codmarkazHazine.Clear();
            txt_nambakhsh.Clear();
            Zirhoze.id = 0;
            cmb_hozetaghsimat.SelectedIndex = 0;
        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saved grid layout settings are restored only when the global grid setting flag is on.
        /// </summary>
        private void bakhshtaghsimat_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                grd_bakhsh.LoadComponentSettings();
            }
        }

        /// <summary>
        /// Return is suppressed and a Tab is sent, so pressing Enter moves focus to the next
        /// control. The three handlers below do the same for the other inputs.
        /// </summary>
        private void cmb_hozetaghsimat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_nambakhsh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_codmarkazHazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// On the button, the suppressed Return moves focus onward the same way.
        /// </summary>
        private void btn_AddOrEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cmb_hozetaghsimat_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txt_nambakhsh_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txt_codmarkazHazine_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void cmb_hozetaghsimat_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txt_nambakhsh_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txt_codmarkazHazine_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// A right-click opens a settings window for this grid. Show opens it without blocking this
        /// form.
        /// </summary>
        private void grd_bakhsh_MouseClick(object sender, MouseEventArgs e)
        {
            
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting gs = new CYVELIN.frmgridxsetting(this.grd_bakhsh);
                gs.Show();
            }
        }
    }
}
