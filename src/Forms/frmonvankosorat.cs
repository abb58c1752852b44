/*
 * Keeps an in-memory list of deduction-title records and a single record under edit, and syncs
 * both with the stored procedure onvankosorat_sp, choosing the action by the @st code. The values
 * seen here are 1 to insert, 2 to update, 3 to select and 5 to delete. On load, an empty record is
 * bound to the two edit boxes and every row is read into the list, which feeds the grid. Saving
 * and deleting call the procedure first and then patch the local list instead of reloading it. A
 * double-click swaps the record that the edit boxes are bound to.
 */
using Janus.Windows.GridEX;
using CYVELIN.models;
using CYVELIN.Validations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.Forms
{
    public partial class frmonvankosorat : Form
    {
        /// <summary>
        /// The record the edit boxes are bound to. An id of 0 makes a save insert it, and any other
        /// id makes the save update it.
        /// </summary>
        public onvankosorat onvankosorat { get; set; }
        /// <summary>
        /// Local copy of the rows. The grid is always given a fresh ToList() copy of it, never the
        /// list itself.
        /// </summary>
        public List<onvankosorat> onvankosoratList { get; set; }
        public frmonvankosorat()
        {
            InitializeComponent();
        }

        private void btnsabt_Click(object sender, EventArgs e)
        {
            // Saving continues only when the validator accepts the current record together with
            // the controls in the table layout.
            Validation<onvankosorat> Val = new Validation<onvankosorat>();
            Val.validate(onvankosorat, tlponvankosorat.Controls);

            if (Val.IsValid)
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "onvankosorat_sp";
                // CommandTimeout is measured in seconds, so 15000 allows just over four hours.
                cmd.CommandTimeout = 15000;

                try
                {
                    con.Open();
                    if (onvankosorat.id == 0)//add
                    {
                        addparameters(cmd, 1);
                        cmd.ExecuteNonQuery();
                        int outvalue = 0;
                        // The procedure returns the new key through @outid. If it is not a number,
                        // TryParse leaves outvalue at 0.
                        int.TryParse(cmd.Parameters["@outid"].Value.ToString(), out outvalue);
                        // A returned id of 0 keeps the record out of the list, but the success
                        // message below is still shown.
                        if (outvalue != 0)
                        {
                            onvankosorat.id = outvalue;
                            onvankosoratList.Add(onvankosorat);
                            // The grid is cleared before a new copy is assigned, so it always gets
                            // a different list instance and redraws.
                            grdonvankosorat.DataSource = null;
                            grdonvankosorat.DataSource = onvankosoratList.ToList();
                        }
                        MessageBox.Show("عنوان کسورات مورد نظر با موفقیت ثبت گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        addparameters(cmd, 2);
                        cmd.ExecuteNonQuery();
                        // Records opened by double-click are the same objects held in the list.
                        // The bindings have already written the edits into that list entry before
                        // this point.
                        var selected = onvankosoratList.FirstOrDefault(o => o.id == onvankosorat.id);
                        if (selected != null)
                        {
                            selected = onvankosorat;
                            grdonvankosorat.DataSource = null;
                            grdonvankosorat.DataSource = onvankosoratList.ToList();
                        }
                        MessageBox.Show("عنوان کسورات مورد نظر با موفقیت ویرایش گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }

                }
                catch (SqlException ex)
                {
                    // Errors are logged under the form's Name and are not shown to the user. No
                    // success message appears in that case.
                    run_sp.set_exception_log(Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                finally
                {
                    con.Close();
                    // This runs after both success and failure. It replaces the record with a
                    // blank one and rebinds, so the boxes clear and the next save inserts.
                    onvankosorat = new onvankosorat();
                    setbindings();
                }
            }

        }

        /// <summary>
        /// Rebinding is required every time the onvankosorat property points at a new object. Each
        /// binding reads from the object it was given, not from the property.
        /// </summary>
        private void setbindings()
        {
            txttitle.DataBindings.Clear();
            // OnPropertyChanged pushes every change into the record while the user types, not only
            // when focus leaves the box.
            txttitle.DataBindings.Add("Text", onvankosorat, "title", false, DataSourceUpdateMode.OnPropertyChanged);
            txttitle.Tag = "title";

            txtidtafseal.DataBindings.Clear();
            txtidtafseal.DataBindings.Add("Text", onvankosorat, "idtafseal", false, DataSourceUpdateMode.OnPropertyChanged);
            txtidtafseal.Tag = "idtafseal";
        }

        /// <summary>
        /// Each call builds a new SqlCommand, so these parameters are added only once per command.
        /// </summary>
        private void addparameters(SqlCommand cmd, int state)
        {
            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@id", onvankosorat.id);
            cmd.Parameters.AddWithValue("@title", onvankosorat.title);
            cmd.Parameters.AddWithValue("@idtafseal", onvankosorat.idtafseal);

            SqlParameter outparameter = new SqlParameter();
            outparameter.ParameterName = "@outid";
            outparameter.Direction = ParameterDirection.Output;
            // @outid starts at 0 and is read back only on the insert path.
            outparameter.Value = 0;
            cmd.Parameters.Add(outparameter);
        }

        private void loadData()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "onvankosorat_sp";

            try
            {
                con.Open();
                // The @st value 3 sends no @id, so the procedure returns every row.
                cmd.Parameters.AddWithValue("@st", 3);
                //3==>select 
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    onvankosorat item = new onvankosorat();
                    // A direct (int) cast throws if the column holds DBNull. The general catch
                    // then logs the error, and the grid keeps whatever was loaded before it.
                    item.id = (int)rd["id"];
                    item.idtafseal = (int)rd["idtafseal"];
                    item.title = rd["title"].ToString();
                    // Rows are appended, not replacing what is there. The list therefore has to be
                    // new and empty before this runs, which the Load handler ensures.
                    onvankosoratList.Add(item);
                }
                grdonvankosorat.DataSource = null;
                grdonvankosorat.DataSource = onvankosoratList.ToList();
            }
            catch (SqlException ex)
            {
                run_sp.set_exception_log(Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            finally
            {
                con.Close();
            }


        }

        private void frmonvankosorat_Load(object sender, EventArgs e)
        {
            // These must be created before setbindings and loadData run, because both of them use
            // these objects.
            onvankosorat = new onvankosorat();
            onvankosoratList = new List<onvankosorat>();
            setbindings();
            loadData();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            // A Row value below 0 means no grid row is selected.
            if (grdonvankosorat.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا یک ردیف را انتخاب نمایید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DialogResult dg = MessageBox.Show("آیا از حذف ردیف انتخاب شده اطمینان دارید", "نرم افزار صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dg == DialogResult.Yes)
            {
                int selectedId = 0;
                // The key is read from the grid's id cell. If it is not a number, selectedId stays
                // 0 and nothing is deleted.
                int.TryParse(grdonvankosorat.GetRow().Cells["id"].Value.ToString(), out selectedId);
                if (selectedId != 0)
                {
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "onvankosorat_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    try
                    {
                        con.Open();
                        // The @st value 5 deletes the row whose key is passed in @id.
                        cmd.Parameters.AddWithValue("@st", 5);
                        cmd.Parameters.AddWithValue("@id", selectedId);
                        cmd.ExecuteNonQuery();
                        var selected = onvankosoratList.FirstOrDefault(o => o.id == selectedId);
                        // The row is removed from the local list only after the procedure call
                        // returns without an exception. If the id is not found, Remove(null) just
                        // returns false.
                        onvankosoratList.Remove(selected);
                        grdonvankosorat.DataSource = null;
                        grdonvankosorat.DataSource = onvankosoratList.ToList();
                        MessageBox.Show("عنوان شغلی مورد نظر با موفقیت حذف گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    catch (SqlException ex)
                    {
                        run_sp.set_exception_log(Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }

        private void grdonvankosorat_DoubleClick(object sender, EventArgs e)
        {
            int selectedId = 0;
            int.TryParse(grdonvankosorat.GetRow().Cells["id"].Value.ToString(), out selectedId);
            // A selectedId of 0 leaves the current edit state as it is.
            if (selectedId != 0)
            {
                // The list entry itself is bound, not a copy, so the edits change it directly, and
                // the next save takes the update path because its id is not 0.
                onvankosorat = onvankosoratList.FirstOrDefault(o => o.id == selectedId);
                setbindings();
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both txttitle and txtidtafseal have their Enter and Leave events wired to this handler
        /// and the next one.
        /// </summary>
        private void txttitle_Enter(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The grid reloads its saved settings on each focus entry, but only while
            // globalvarable.grid_setting is true.
            if (globalvarable.grid_setting)
            {
                grdonvankosorat.LoadComponentSettings();
            }
        }

        private void txttitle_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void grdonvankosorat_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right mouse button opens the grid-settings dialog. The dialog is modal and
            // receives this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting obj = new frmgridxsetting(grdonvankosorat);
                obj.ShowDialog();
            }
        }
    }
}
