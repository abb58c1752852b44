/*
 * Maintains a table of amount ranges with a percentage, loaded from and saved through the
 * maliat_sp stored procedure. Load creates the working list and the edit record, reads the rows,
 * and binds the three edit boxes to the record. Adding checks the record's range against the other
 * rows with the same ver before putting it in the in-memory list. Saving runs one call with @st 6
 * and then one call per listed row with @st 1, then reloads. Deleting removes the row from the
 * list, the grid and the database at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using CYVELIN.models;
using CYVELIN.Validations;
using System.Data.SqlClient;
using CYVELIN.myclass;
using System.Drawing.Drawing2D;
namespace CYVELIN.Forms
{
    public partial class frmmaliat : Form
    {
        public frmmaliat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Working copy of the rows; the grid shows a separate ToList snapshot of it, so changes
        /// appear only after DataSource is assigned again. It is null until Load runs.
        /// </summary>
        public List<maliat> MaliatList { get; set; }
        /// <summary>
        /// Record bound to the three edit boxes; an id of 0 marks it as new when it is added.
        /// </summary>
        public maliat Maliat { get; set; }
        /// <summary>
        /// Next free id, one above the largest in the list; for ids 3 and 7 it returns 8, and for
        /// an empty list it returns 1. It reads MaliatList, so it needs Load to have run.
        /// </summary>
        public int id
        {
            get
            {
                if (MaliatList.Count != 0)
                    return MaliatList.Max(o => o.id) + 1;
                else
                    return 1;
            }
        }

        private void frmmaliat_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                grdmaliat.LoadComponentSettings();
            }
            MaliatList = new List<maliat>();
            Maliat = new maliat();    
            // The edit record must exist before setbindings, because the bindings attach to it.
            loaddata();
            setbindings();
        }

        private void setbindings()
        {
            // Bindings are cleared before being added because Maliat is replaced after add, delete
            // and double-click; old bindings would keep writing into the previous object.
            // OnPropertyChanged pushes each keystroke into Maliat, so btnadd sees current values
            // without leaving the box.
            txtazmablagh.DataBindings.Clear();
            txtazmablagh.DataBindings.Add("Text", Maliat, "azmablagh", true, DataSourceUpdateMode.OnPropertyChanged);
            txtazmablagh.Tag = "azmablagh";
            txttamablagh.DataBindings.Clear();
            txttamablagh.DataBindings.Add("Text", Maliat, "tamablagh", true, DataSourceUpdateMode.OnPropertyChanged);
            txttamablagh.Tag = "tamablagh";
            txtdarsadmaliat.DataBindings.Clear();
            txtdarsadmaliat.DataBindings.Add("Text", Maliat, "darsadmaliat", true, DataSourceUpdateMode.OnPropertyChanged);
            txtdarsadmaliat.Tag = "darsadmaliat";
            // The validator runs against the new record and its errors are then switched off, so
            // the freshly bound form does not open showing errors.
            Validation<maliat> vs = new Validation<maliat>();
            vs.validate(Maliat, tlpmain.Controls);
            vs.SetErrorsOff();
        }

        private void loaddata()
        {
            MaliatList = new List<maliat>();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "maliat_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cn.Open();
                cm.Parameters.AddWithValue("@st", 4);
                SqlDataReader r = cm.ExecuteReader();
                // The casts are direct, so a NULL column throws; the general catch logs it, and
                // the grid is not reassigned for that load even though rows read before the
                // failure stay in MaliatList.
                while (r.Read())
                {
                    maliat m = new maliat();
                    m.id = (int)r["id"];
                    m.azmablagh = (decimal)r["azmablagh"];
                    m.tamablagh = (decimal)r["tamablagh"];
                    m.darsadmaliat = (decimal)r["darsadmaliat"];
                    m.maxmaliat = (decimal)r["maxmaliat"];
                    m.sal = (int)r["sal"];
                    m.ver = (int)r["ver"];
                    MaliatList.Add(m);
                }
                grdmaliat.DataSource = MaliatList.ToList();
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
                cn.Close();
            }

        }


        /// <summary>
        /// The range must run upward: from 100 to 100 or from 200 to 100 is rejected before any
        /// other check.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            Validation<maliat> v = new Validation<maliat>();
            v.validate(Maliat, tlpmain.Controls);
            if (Maliat.azmablagh >= Maliat.tamablagh)
            {
                MessageBox.Show("مقادیر از مبلغ و تا مبلغ معتبر نمیباشد  ", "نرم افزار صبا", MessageBoxButtons.OK,
                 MessageBoxIcon.Exclamation,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Only rows of the same ver are compared, and the record itself is skipped by id so
            // that editing a row does not clash with its own stored range. The first overlap stops
            // the add.
            foreach (var item in MaliatList.Where(o => o.ver== Maliat.ver && o.id != Maliat.id).ToList())
            {
                if ( Maliat.Overlaps(item.azmablagh,item.tamablagh))
                {
                    MessageBox.Show("مقادیر از مبلغ و تا مبلغ معتبر نمیباشد  ", "نرم افزار صبا", MessageBoxButtons.OK,
                 MessageBoxIcon.Exclamation,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // A new record gets the next id and joins the list; the record is added only when the
            // validator passes, even after the range checks succeed.
            if (v.IsValid)
            {
                if(Maliat.id==0)
                {
                    Maliat.id = id;
                    MaliatList.Add(Maliat);
                }
                else
                {
                    var m = MaliatList.FirstOrDefault(o => o.id == Maliat.id);
                    m = Maliat ;
                }
                // DataSource is set to null first so the grid takes the new snapshot, then a fresh
                // empty record is bound for the next entry.
                grdmaliat.DataSource = null;
                grdmaliat.DataSource = MaliatList.ToList();
                Maliat = new maliat();
                setbindings();
            }


        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnsabt_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is sent, so the @st 6 call never runs on its own.
            if (MaliatList.Count == 0)
                return;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "maliat_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cn.Open();
                // A separate command carries @st 6 and runs once, before any row is written.
                SqlCommand cm1 = new SqlCommand();
                cm1.Connection = cn;
                cm1.CommandType = CommandType.StoredProcedure;
                cm1.CommandText = "maliat_sp";
                cm1.CommandTimeout = 15000;
                cm1.Parameters.AddWithValue("@st", 6);
                cm1.ExecuteNonQuery();
                // Parameters are cleared after each row because addParameters adds a full new set
                // every time; without the clear, the second row would add the same names again.
                // The calls share no transaction, so a failure partway leaves the earlier calls
                // applied.
                foreach(var m in MaliatList)
                {
                    addParameters(m, cm, 1);
                    cm.ExecuteNonQuery();
                    cm.Parameters.Clear();
                }
                MessageBox.Show("تغییرات با موفقیت ثبت گردید", "نرم افزار صبا", MessageBoxButtons.OK,
                 MessageBoxIcon.Asterisk,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                // The reload runs whether or not the save succeeded, so the grid shows what the
                // database holds.
                cn.Close();
                grdmaliat.DataSource = null;
                loaddata();
            }

        }

        private void addParameters(maliat m, SqlCommand cm, int state)
        {
            cm.Parameters.AddWithValue("@st", state);
            cm.Parameters.AddWithValue("@id", m.id);
            cm.Parameters.AddWithValue("@azmablagh", m.azmablagh);
            cm.Parameters.AddWithValue("@tamablagh", m.tamablagh);
            cm.Parameters.AddWithValue("@ver", m.ver);
            cm.Parameters.AddWithValue("@sal", m.sal);
            cm.Parameters.AddWithValue("@maxmaliat", m.maxmaliat);
            cm.Parameters.AddWithValue("@darsadmaliat", m.darsadmaliat);
        }

        private void grdmaliat_DoubleClick(object sender, EventArgs e)
        {
            int id = 0;
            // If the id cell cannot be parsed, id stays 0, which matches no loaded row.
            Int32.TryParse(grdmaliat.GetRow().Cells["id"].Value.ToString(), out id);
            Maliat = MaliatList.FirstOrDefault(m => m.id == id);
            setbindings();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("ایا از حذف مورد انتخاب شده اطمینان دارید ", "نرم افزار صبا", MessageBoxButtons.YesNo,
               MessageBoxIcon.Asterisk,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (res == DialogResult.Yes)
            {
                int id = 0;
                Int32.TryParse(grdmaliat.GetRow().Cells["id"].Value.ToString(), out id);
                // The row leaves the list and the grid before the database call, so a failed call
                // still shows the row as gone until the next reload.
                Maliat = MaliatList.FirstOrDefault(o => o.id == id);
                MaliatList.Remove(Maliat);
                grdmaliat.CurrentRow.Delete();
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cm = new SqlCommand();
                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "maliat_sp";
                cm.CommandTimeout = 15000;
                try
                {
                    cn.Open();
                    cm.Parameters.AddWithValue("@id", id);
                    cm.Parameters.AddWithValue("@st", 3);
                    cm.ExecuteNonQuery();
                    MessageBox.Show("ردیف مورد نظر با موفقیت اضافه شد ", "نرم افزار صبا", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Asterisk,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                    cn.Close();
                }

                // The edit boxes are rebound to an empty record so they no longer point at the
                // removed row.
                Maliat = new maliat();
                setbindings();
            }
        }

        /// <summary>
        /// Each of the three edit boxes forwards its Enter event with itself as sender.
        /// </summary>
        private void txtazmablagh_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txttamablagh_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtdarsadmaliat_Enter(object sender, EventArgs e)
        {
            s.enter(sender);

        }

        private void grdmaliat_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the settings dialog for this grid; a left click does
            // nothing here.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                frmgridxsetting f = new frmgridxsetting(grdmaliat);
                s.showf_showdialog(f);
            }
        }


    }
}
