/*
 * Keeps a list of job-title records (a title and a code) in sync with the onvanshoghli_sp stored
 * procedure, which picks its operation from the @st parameter. On load the form reads every record
 * into OnvanShoghliList and shows a copy of that list in the grid. The two text boxes are bound to
 * the single Onvanshoghli object. Saving sends it with @st 1 when its id is 0, or with @st 2
 * otherwise. Double-clicking a row makes that list item the bound object, and deleting sends @st 4
 * with the selected row's id. After each save or delete attempt, a fresh empty object is bound so
 * the boxes clear.
 */
using CYVELIN.myclass;
using CYVELIN.Validations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.Forms
{
    public partial class frmonvanshoghli : Form
    {
        public frmonvanshoghli()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Cached copy of all records; the grid never binds to this list itself, only to ToList
        /// snapshots of it.
        /// </summary>
        List<models.onvanshoghli> td;

        public List<models.onvanshoghli> OnvanShoghliList
        {
            get { return td; }
            set { td = value; }
        }

        /// <summary>
        /// The record currently bound to the text boxes; either a new object or an element of td
        /// after a double-click.
        /// </summary>
        models.onvanshoghli te;

        public models.onvanshoghli Onvanshoghli
        {
            get { return te; }
            set { te = value; }
        }
        /// <summary>
        /// Rebinds both boxes to whatever object Onvanshoghli holds now, so it must be called after
        /// every reassignment of that property, or the boxes keep editing the old object.
        /// </summary>
        private void setbindings()
        {
            // Clearing first is required because WinForms rejects a second binding to the same
            // Text property.
            this.txttitle.DataBindings.Clear();
            // OnPropertyChanged writes each keystroke into the model at once, so the object
            // already holds the typed values when btnsabt_Click reads it.
            this.txttitle.DataBindings.Add("Text", this.Onvanshoghli, "title", false, DataSourceUpdateMode.OnPropertyChanged);
            // Each box's Tag holds the name of the model property it is bound to.
            this.txttitle.Tag = "title";

            this.txtcoddarayei.DataBindings.Clear();
            this.txtcoddarayei.DataBindings.Add("Text", this.Onvanshoghli, "coddarayei", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtcoddarayei.Tag = "coddarayei";

        }
        private void frmonvanshoghli_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            if(globalvarable.grid_setting)
            {
                grdonvanshoghli.LoadComponentSettings();
            }
            // The model and list must exist before setbindings and loadData, since the first binds
            // to the object and the second appends to the list.
            Onvanshoghli = new CYVELIN.models.onvanshoghli();
            OnvanShoghliList = new List<models.onvanshoghli>();
            this.setbindings();
            loadData();
        }
        private void btnsabt_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "onvanshoghli_sp";
            
            // Nothing is sent to the database unless validation over the layout panel's controls
            // passes; on failure the bound object is left as is.
            Validation<CYVELIN.models.onvanshoghli> v = new Validation<CYVELIN.models.onvanshoghli>();
            v.validate(Onvanshoghli, maintlp.Controls);
            if(v.IsValid)
            {
                try
                {
                    con.Open();
                    // An id of 0 marks a record not yet stored, so state 1 is sent and the
                    // server's @outid becomes its id; any other id is sent with state 2.
                    if(Onvanshoghli.id == 0)
                    {
                        Addparameters(cmd, 1);
                        cmd.ExecuteNonQuery();
                        int outid = 0;
                        // If @outid does not parse as an integer, outid stays 0 and the added item
                        // keeps id 0.
                        int.TryParse(cmd.Parameters["@outid"].Value.ToString(), out outid);
                        Onvanshoghli.id = outid;

                        OnvanShoghliList.Add(Onvanshoghli);
                        // ToList hands the grid a new list object, so the grid picks up the
                        // appended item as a changed data source.
                        grdonvanshoghli.DataSource = OnvanShoghliList.ToList();

                        MessageBox.Show("عنوان شغلی مورد نظر با موفقیت ثبت گردید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    }
                    else
                    {
                        Addparameters(cmd, 2);
                        cmd.ExecuteNonQuery();

                        // After a double-click, the bound object is the same instance as the list
                        // element, so the values typed into the boxes are already in the list
                        // before the grid is rebound.
                        CYVELIN.models.onvanshoghli onvan = OnvanShoghliList.FirstOrDefault(o => o.id == Onvanshoghli.id);
                        onvan = Onvanshoghli;
                        grdonvanshoghli.DataSource = OnvanShoghliList.ToList();

                        MessageBox.Show("عنوان شغلی مورد نظر با موفقیت ویرابش گردید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    
                }
                catch (SqlException ex)
                {
                    // Database and other errors are only written to the exception log; no message
                    // is shown to the user.
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                finally
                {
                    // Runs on success and on failure alike: the connection is closed and the boxes
                    // are cleared by binding a new empty record.
                    con.Close();
                    Onvanshoghli = new CYVELIN.models.onvanshoghli();
                    this.setbindings();
                }

            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            DialogResult ds = MessageBox.Show("آیا از حذف عنوان شغلی مورد نظر اطمینان دارید ", mainclass.msgtitle, MessageBoxButtons.YesNo
                , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if(ds==System.Windows.Forms.DialogResult.Yes)
            { 
                int id = 0;
                // Reads the id from the grid's selected row; a value that does not parse leaves id
                // at 0, and the delete is skipped.
                int.TryParse(grdonvanshoghli.GetRow().Cells["id"].Value.ToString(), out id);
                if(id!=0)
                {
                    // Finds the cached instance so the same object can be removed from the list
                    // after the server delete.
                    Onvanshoghli = OnvanShoghliList.FirstOrDefault(p => p.id == id);

                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandText = "onvanshoghli_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    try
                    {
                        con.Open();
                        cmd.Parameters.AddWithValue("@st", 4);
                        cmd.Parameters.AddWithValue("@id", id);

                        cmd.ExecuteNonQuery();

                        // The grid row and the list entry are removed only after ExecuteNonQuery
                        // returns; if it throws, both stay as they were.
                        grdonvanshoghli.CurrentRow.Delete();
                        OnvanShoghliList.Remove(Onvanshoghli);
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
                        con.Close();
                        Onvanshoghli = new CYVELIN.models.onvanshoghli();
                        this.setbindings();
                    }
                }
            }
        }

        private void grdonvanshoghli_DoubleClick(object sender, EventArgs e)
        {
            int id = 0;
            int.TryParse(grdonvanshoghli.GetRow().Cells["id"].Value.ToString(), out id);
            if(id!=0)
            {
                // The warning is shown before the record loads into the boxes. It explains that
                // changing a title also changes other data already saved with it.
                MessageBox.Show("درصورت تغییر عنوان شغلی سایر مقادیر ذخیره شده با این عنوان نیز تغییر میکنند , برای جلوگیری از این کار توصیه میشود یک عنوان شغلی جدید را تعریف نمایید",
                    mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Binds the list's own instance, not a copy, so edits in the boxes change the
                // cached record directly.
                Onvanshoghli = OnvanShoghliList.FirstOrDefault(o => o.id == id);
                this.setbindings();
            }
        }
        private void Addparameters(SqlCommand cmd, int state)
        {
            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@id", Onvanshoghli.id);
            cmd.Parameters.AddWithValue("@title", Onvanshoghli.title);
            cmd.Parameters.AddWithValue("@coddarayei", Onvanshoghli.coddarayei);

            SqlParameter outpara = new SqlParameter();
            outpara.Direction = ParameterDirection.Output;
            outpara.ParameterName = "@outid";
            outpara.Value = 0;
            cmd.Parameters.Add(outpara);
        }
        private void loadData()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "onvanshoghli_sp";
            cmd.CommandTimeout = 15000;

            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    CYVELIN.models.onvanshoghli onvan = new models.onvanshoghli();
                    // The direct cast requires the id column to come back as an int; any other
                    // type throws and is logged by the catch below.
                    onvan.id = (int)dr["id"];
                    onvan.title = dr["title"].ToString();
                    onvan.coddarayei = dr["coddarayei"].ToString();
                    OnvanShoghliList.Add(onvan);
                }
                // The grid is bound only after every row is read, and on failure it is not rebound
                // at all.
                grdonvanshoghli.DataSource = OnvanShoghliList.ToList();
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
                con.Close();
            }
        }
        private void txttitle_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txttitle_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txtcoddarayei_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtcoddarayei_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void grdonvanshoghli_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings dialog for this grid; other buttons are
            // ignored.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting setting = new frmgridxsetting(this.grdonvanshoghli);
                s.showf_showdialog(setting);
            }
        }
    }
}
