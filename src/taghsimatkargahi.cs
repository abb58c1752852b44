/*
 * Maintains a list of records through the hozekargah_sp stored procedure, choosing the action with
 * @st: 2 loads the grid, 1 inserts, 4 updates and 5 deletes. Two text boxes are bound to the
 * TaghsimatKargah model. Its id selects the save path: 0 means insert, and any other value means
 * update. Double-clicking a grid row copies that row into the boxes and sets the id.
 * clearTextboxes and a delete set the id back to 0. After a successful save the grid is reloaded
 * from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using CYVELIN.models;
using CYVELIN.Validations;

namespace CYVELIN
{
    public partial class taghsimatkargahi : Form
    {
        /// <summary>
        /// This is the instance the text boxes are bound to; assigning a new object later would
        /// leave the bindings on the old one.
        /// </summary>
        public taghsimatkargah TaghsimatKargah { get; set; }


        /// <summary>
        /// InitializeComponent must run first so the grid and text boxes exist. The model must be
        /// created before setBindings, which captures this exact instance.
        /// </summary>
        public taghsimatkargahi()
        {
            InitializeComponent();
            TaghsimatKargah = new taghsimatkargah();
            loadData();
            setBindings();
        }
        private void loadData()
        {
            SqlConnection sc = new SqlConnection(mainclass.ConString());
         
            try
            {
                sc.Open();
             
                SqlCommand sm = new SqlCommand();
                sm.Connection = sc;
                sm.CommandType = CommandType.StoredProcedure;
                // SqlCommand timeouts are in seconds, so this allows 15000 seconds.
                sm.CommandTimeout = 15000;
                sm.CommandText = "hozekargah_sp";
                sm.Parameters.AddWithValue("@st", 2);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(){SelectCommand = sm};
                da.Fill(ds);
                dg_hoza.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sc.Close();
            }
        }

        /// <summary>
        /// OnPropertyChanged pushes each edit into the model as the Text changes, so the model is
        /// current when btn_Add_Click validates it. The Tag holds the bound property name.
        /// Formatting is enabled for the cost-centre code binding only.
        /// </summary>
        private void setBindings()
        {
            txt_namhoze.DataBindings.Add("Text", TaghsimatKargah, "namhoze",false,DataSourceUpdateMode.OnPropertyChanged);
            txt_namhoze.Tag = "namhoze";
            txt_codmarkazhazine.DataBindings.Add("Text", TaghsimatKargah, "codmarkazhazine", true, DataSourceUpdateMode.OnPropertyChanged);
            txt_codmarkazhazine.Tag = "codmarkazhazine";

        }

        /// <summary>
        /// Validation runs first; if it fails, only the first error is shown and nothing is sent to
        /// the database. On success the command takes the insert or update path by id. Either path
        /// then clears the boxes and reloads the grid. Exceptions are logged through run_sp with no
        /// message to the user, and the grid is not reloaded.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            Validation<taghsimatkargah> validation  = new Validation<taghsimatkargah>();
            validation.validate(TaghsimatKargah, tlp_main.Controls);

            
            SqlConnection sc = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = sc;
            com.CommandType = CommandType.StoredProcedure;
            com.CommandTimeout = 15000;
            com.CommandText = "hozekargah_sp";

            if (validation.IsValid)
            {
                try
                {
                    //---------- for Add ----------------//
                    if (TaghsimatKargah.id == 0)
                    {
                        sc.Open();
                        com.Parameters.AddWithValue("@st", 1);
                        com.Parameters.AddWithValue("@outid", 0);
                        com.Parameters["@outid"].Direction = ParameterDirection.Output;
                        com.Parameters.AddWithValue("@namhoze", TaghsimatKargah.namhoze);
                        com.Parameters.AddWithValue("@codmarkazhazine", TaghsimatKargah.codmarkazhazine);
                        com.ExecuteNonQuery();
                        // Clearing also sets the id back to 0, so the next save is an insert.
                        clearTextboxes();
                    }
                    //---------- for edit ----------------//
                    else
                    {
                        sc.Open();
                        com.Connection = sc;
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandTimeout = 15000;
                        com.CommandText = "hozekargah_sp";
                        com.Parameters.AddWithValue("@st", 4);
                        com.Parameters.AddWithValue("@id", TaghsimatKargah.id);
                        com.Parameters.AddWithValue("@namhoze", TaghsimatKargah.namhoze);
                        com.Parameters.AddWithValue("@codmarkazhazine", TaghsimatKargah.codmarkazhazine);
                        com.ExecuteNonQuery();
                        clearTextboxes();
                    }
                    loadData();
                }
                catch (SqlException ex)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                finally
                {
                    sc.Close();
                }
            }
            else
            {
                MessageBox.Show(validation.Errors[0], "نرم افزار آرتا",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_hoza.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا حوزه مورد نظر را انتخاب کنید", "آرتا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            bool result = MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "آرتا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                    == DialogResult.Yes;

            if (result == false)
                return;
            SqlConnection sc = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = sc;
            com.CommandType = CommandType.StoredProcedure;
            com.CommandText = "hozekargah_sp";
            com.CommandTimeout = 15000;
            try
            {
                sc.Open();
                TaghsimatKargah.id = (int)dg_hoza.GetRow().Cells["id"].Value;
                com.Parameters.AddWithValue("@st", 5);
                com.Parameters.AddWithValue("@id", TaghsimatKargah.id);
                com.ExecuteNonQuery();
                // Resetting the id means the next save is an insert, even if a row had been opened
                // for editing.
                TaghsimatKargah.id = 0;
                dg_hoza.CurrentRow.Delete();



            }
            catch (SqlException ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            finally
            {
                sc.Close();
            }
        }
        /// <summary>
        /// Setting Text to empty also empties the model through the bindings. The button caption
        /// then returns to its insert wording.
        /// </summary>
        private void clearTextboxes()
        {
            txt_namhoze.Text = "";
            txt_codmarkazhazine.Text = "";
            TaghsimatKargah.id = 0;
            btn_Add.Text = "ثبت";
            txt_namhoze.Focus();
        }
        private void dg_hoza_DoubleClick(object sender, EventArgs e)
        {
            var hoza = (GridEX) sender;
            if (hoza.Row > -1)
            {
                txt_namhoze.Text = hoza.GetRow().Cells["namhoze"].Value.ToString();
                txt_codmarkazhazine.Text = hoza.GetRow().Cells["codmarkazhazine"].Value.ToString();
                TaghsimatKargah.id = (int)hoza.GetRow().Cells["id"].Value;
                btn_Add.Text = "ویرایش";
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Enter moves focus to the next control as Tab does. Suppressing the key press stops Enter
        /// from reaching the box.
        /// </summary>
        private void txt_namhoze_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }
        private void txt_codmarkazhazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }
        private void txt_namzirhoze_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }
        private void txt_codmarkazhazinezirhoze_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }
        private void btn_Add_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Focus entry and exit for both boxes go to the same pair of shared myclass.s calls.
        /// </summary>
        private void txt_namhoze_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_codmarkazhazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_codmarkazhazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_namhoze_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Saved grid settings are loaded only when the global grid_setting flag is true.
        /// </summary>
        private void taghsimatkargahi_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

            if (globalvarable.grid_setting == true)
            {
                dg_hoza.LoadComponentSettings();
            }
        }

        /// <summary>
        /// A right-click opens the grid settings window without blocking the form, passing it this
        /// grid.
        /// </summary>
        private void dg_hoza_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting dlg = new frmgridxsetting(dg_hoza);
                dlg.Show();
            }
        }
    }
}
