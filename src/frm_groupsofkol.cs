/*
 * Manages templates stored in GroupsOfKol, each pairing a title with kol rows on two sides held in
 * GroupsOfKolDetail. Loading reads every kol row into one DataTable bound to all four grids and
 * fills cmb_GroupNames from GroupsOfKol. Saving on the first tab inserts a header with ID
 * max(ID)+1 plus one detail row per checked grid row, marked 1 or 2 by grid. Choosing a template
 * in the combo checks its rows in the second-tab grids, editing replaces the template under a new
 * ID, and removing deletes header and details. Every database handler shares the conn field,
 * closes it before finishing, and reloads the form through frm_GroupsOfKOL_Load.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class frm_GroupsOfKOL : Form
    {
        public frm_GroupsOfKOL()
        {
            InitializeComponent();
        }

        #region Vars
        /// <summary>
        /// Single connection shared by every handler; each opens it on entry and closes it in
        /// finally. A handler must close it before calling another handler that opens it, as
        /// button1_Click does before calling frm_GroupsOfKOL_Load, because SqlConnection.Open
        /// throws on a connection that is already open.
        /// </summary>
        SqlConnection conn = new SqlConnection(CYVELIN.mainclass.ConString());
        #endregion
        private void frm_GroupsOfKOL_Load(object sender, EventArgs e)
        {
            // When the global grid_setting flag is on, each grid restores its saved component
            // settings before any data is bound.
            if (globalvarable.grid_setting)
            {
                grid_SarfaslHaiBedehkar1.LoadComponentSettings();
                grid_SarfaslHaiBedehkar2.LoadComponentSettings();
                grid_SarfaslHaiBestankar1.LoadComponentSettings();
                grid_SarfaslHaiBestankar2.LoadComponentSettings();
            }

            CYVELIN.myclass.s.frm_load(this);
            try
            {
                conn.Open();
                DataSet ds = new DataSet();
                SqlCommand cmd = conn.CreateCommand();
                // All kol rows are read once, and the same DataTable instance becomes the source
                // of all four grids, so they list the same rows in the same order; the save loops
                // rely on this when they read two grids with one index.
                cmd.CommandText = "select * from kol";
                // CommandTimeout is in seconds, so each command in this form may run up to 15000
                // seconds before timing out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ds.Clear();
                ad.Fill(ds);

                grid_SarfaslHaiBedehkar1.DataSource = ds.Tables[0];
                grid_SarfaslHaiBestankar1.DataSource = ds.Tables[0];

                grid_SarfaslHaiBedehkar2.DataSource = ds.Tables[0];
                grid_SarfaslHaiBestankar2.DataSource = ds.Tables[0];

                // Clears the Selected flag on every row of the two first-tab grids, so no row
                // stays checked after a save reloads the form and the (bool) casts in
                // button1_Click find a bool in each row. The bound comes from
                // grid_SarfaslHaiBedehkar1 alone, which works because both grids show the same
                // table.
                for (int i = 0; i < grid_SarfaslHaiBedehkar1.RowCount; i++)
                {
                    grid_SarfaslHaiBedehkar1.GetRow(i).BeginEdit();
                    grid_SarfaslHaiBestankar1.GetRow(i).BeginEdit();

                    grid_SarfaslHaiBedehkar1.GetRow(i).Cells["Selected"].Value = false;
                    grid_SarfaslHaiBestankar1.GetRow(i).Cells["Selected"].Value = false;

                    grid_SarfaslHaiBedehkar1.GetRow(i).EndEdit();
                    grid_SarfaslHaiBestankar1.GetRow(i).EndEdit();
                }
                // Empties the new title on every load, including the reload that follows a
                // successful save.
                txt_GroupTitleNew.Text = "";
                // The command object is reused for the second query; templates are listed by
                // ascending ID, showing Title while id becomes SelectedValue, which
                // comboBox1_SelectedIndexChanged reads.
                cmd.CommandText = "Select * from GroupsOfKol order by ID";
                SqlDataAdapter ad1 = new SqlDataAdapter(cmd);
                DataSet ds1 = new DataSet();
                ad1.Fill(ds1);
                cmb_GroupNames.DataSource = ds1.Tables[0];
                cmb_GroupNames.ValueMember = "id";
                cmb_GroupNames.DisplayMember = "Title";
            }
            catch (SqlException SQLex)
            {
                // SQL errors are shown and logged with code "8"; any other exception is only
                // logged with an empty code, and no message appears.
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frm_GroupsOfKOL_Load", (extention.setlenformsg(SQLex.Message)), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "frm_GroupsOfKOL_Load", (extention.setlenformsg(ex.Message)), "");
            }
            finally
            {
                // Runs on success and on failure alike, so the shared connection is closed before
                // the next handler opens it.
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }

        /// <summary>
        /// Saves a new template from the first tab: validates the title and that each grid has at
        /// least one checked row, then writes one GroupsOfKol row and its GroupsOfKolDetail rows
        /// and reloads the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                // A title of only spaces counts as empty, and the stored title is the trimmed
                // text.
                if (txt_GroupTitleNew.Text.Trim() == "")
                {
                    MessageBox.Show("برای گروه باید عنوانی مشخص شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                bool SelectedSarFasl = false;
                // Stops at the first checked row of grid_SarfaslHaiBedehkar1; the same check then
                // runs on grid_SarfaslHaiBestankar1, and a grid with nothing checked aborts before
                // any database work.
                for (int i = 0; i < grid_SarfaslHaiBedehkar1.RowCount; i++)
                {
                    if ((bool)grid_SarfaslHaiBedehkar1.GetRow(i).Cells["Selected"].Value)
                    {
                        SelectedSarFasl = true;
                        break;
                    }
                }
                if (SelectedSarFasl == false)
                {
                    MessageBox.Show("باید حداقل یک سرفصل برای بخش بدهکار انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                SelectedSarFasl = false;
                for (int i = 0; i < grid_SarfaslHaiBestankar1.RowCount; i++)
                {
                    if ((bool)grid_SarfaslHaiBestankar1.GetRow(i).Cells["Selected"].Value)
                    {
                        SelectedSarFasl = true;
                        break;
                    }
                }
                if (SelectedSarFasl == false)
                {
                    MessageBox.Show("باید حداقل یک سرفصل برای بخش بستانکار انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                int id_last = 0;
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // The new ID is the current maximum plus one. On an empty table max(ID) returns
                // NULL, which reads back as an empty string, so the first template gets ID 1; with
                // a maximum of 7 the new template gets 8.
                cmd.CommandText = "select max(ID) from GroupsOfKol";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter ada = new SqlDataAdapter(cmd);
                DataSet dss = new DataSet();
                ada.Fill(dss);
                if (dss.Tables[0].Rows[0][0].ToString().ToLower() == "")
                    id_last = 1;
                else
                    id_last = int.Parse(dss.Tables[0].Rows[0][0].ToString()) + 1;
                cmd = conn.CreateCommand();
                // The ID is formatted into the SQL text, while the title is passed as a parameter.
                cmd.CommandText = string.Format("INSERT INTO GroupsOfKol (ID,title) VALUES ({0},@title);", id_last);
                cmd.Parameters.AddWithValue("@title", txt_GroupTitleNew.Text.Trim());
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.ExecuteNonQuery();
                // A fresh command without the @title parameter is reused for every detail insert,
                // only its text changing per row.
                cmd = conn.CreateCommand();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;

                // One pass walks both grids with the same index i, which needs equal row counts
                // (they share one DataTable). A checked row of grid_SarfaslHaiBedehkar1 is stored
                // with Bestankar_Or_bedehkar = 1 and one of grid_SarfaslHaiBestankar1 with 2; rows
                // 0 and 3 checked in the first and row 1 in the second give three inserts, two
                // with 1 and one with 2. A kol row checked in both grids yields two detail rows.
                for (int i = 0; i < grid_SarfaslHaiBedehkar1.RowCount; i++)
                {
                    if ((bool)grid_SarfaslHaiBedehkar1.GetRow(i).Cells["Selected"].Value)
                    {
                        int id = int.Parse(grid_SarfaslHaiBedehkar1.GetRow(i).Cells["id"].Value.ToString());
                        cmd.CommandText = string.Format("INSERT INTO GroupsOfKolDetail (ID_GroupsOfKOL, ID_Kol, Bestankar_Or_bedehkar) VALUES ({0},{1},{2});", id_last, id, 1);
                        cmd.ExecuteNonQuery();
                    }
                    if ((bool)grid_SarfaslHaiBestankar1.GetRow(i).Cells["Selected"].Value)
                    {
                        int id = int.Parse(grid_SarfaslHaiBestankar1.GetRow(i).Cells["id"].Value.ToString());
                        cmd.CommandText = string.Format("INSERT INTO GroupsOfKolDetail (ID_GroupsOfKOL, ID_Kol, Bestankar_Or_bedehkar) VALUES ({0},{1},{2});", id_last, id, 2);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Closed before the reload because frm_GroupsOfKOL_Load opens the same connection;
                // the reload clears all checks and lists the new template in cmb_GroupNames before
                // the success message shows.
                conn.Close();
                frm_GroupsOfKOL_Load(new object(), new EventArgs());
                MessageBox.Show("ثبت با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "button1_Click", (extention.setlenformsg(SQLex.Message)), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "button1_Click", (extention.setlenformsg(ex.Message)), "");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the stored rows of the chosen template in the second-tab grids: each grid row
        /// whose ID appears as ID_KOL among the template's side-1 details is checked in
        /// grid_SarfaslHaiBedehkar2 and every other row unchecked, then the same is done for side 2
        /// in grid_SarfaslHaiBestankar2.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection the grids and the title box are left as they are.
                if (cmb_GroupNames.SelectedIndex == -1)
                {
                    return;
                }
                // SelectedValue holds the id column bound in frm_GroupsOfKOL_Load.
                int ID_Template = System.Convert.ToInt32(cmb_GroupNames.SelectedValue.ToString());

                txt_EditGrouptitle.Text = cmb_GroupNames.Items[cmb_GroupNames.SelectedIndex].ToString();


                conn.Open();
                DataSet ds = new DataSet();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("select * from GroupsOfKolDetail where  ID_GroupsOfKOL = {0} and Bestankar_Or_bedehkar=1", ID_Template);
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(ds);

                // For each grid row the detail rows are searched linearly, so the cost is grid
                // rows times detail rows. Unchecking the rows not found matters because the grid
                // still holds the checks of the template chosen before.
                for (int i = 0; i < grid_SarfaslHaiBedehkar2.RowCount; i++)
                {
                    int ID_Grid = int.Parse(grid_SarfaslHaiBedehkar2.GetRow(i).Cells["ID"].Value.ToString());
                    bool Exist = false;
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        int ID = int.Parse(ds.Tables[0].Rows[j]["ID_KOL"].ToString());
                        if (ID == ID_Grid)
                        {
                            Exist = true;
                            break;
                        }
                    }
                    if (Exist)
                    {
                        grid_SarfaslHaiBedehkar2.GetRow(i).BeginEdit();
                        grid_SarfaslHaiBedehkar2.GetRow(i).Cells["Selected"].Value = true;
                        grid_SarfaslHaiBedehkar2.GetRow(i).EndEdit();
                    }
                    else
                    {
                        grid_SarfaslHaiBedehkar2.GetRow(i).BeginEdit();
                        grid_SarfaslHaiBedehkar2.GetRow(i).Cells["Selected"].Value = false;
                        grid_SarfaslHaiBedehkar2.GetRow(i).EndEdit();
                    }
                }



                // Side 2 reuses the command with new text; ds.Clear empties the side-1 rows first,
                // so the Fill below does not add side-2 rows to those already in Tables[0].
                cmd.CommandText = string.Format("select * from GroupsOfKolDetail where  ID_GroupsOfKOL = {0} and Bestankar_Or_bedehkar=2", ID_Template);
                ad = new SqlDataAdapter(cmd);
                ds.Clear();
                ad.Fill(ds);

                for (int i = 0; i < grid_SarfaslHaiBestankar2.RowCount; i++)
                {
                    int ID_Grid = int.Parse(grid_SarfaslHaiBestankar2.GetRow(i).Cells["ID"].Value.ToString());
                    bool Exist = false;
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        int ID = int.Parse(ds.Tables[0].Rows[j]["ID_KOL"].ToString());
                        if (ID == ID_Grid)
                        {
                            Exist = true;
                            break;
                        }
                    }
                    if (Exist)
                    {
                        grid_SarfaslHaiBestankar2.GetRow(i).BeginEdit();
                        grid_SarfaslHaiBestankar2.GetRow(i).Cells["Selected"].Value = true;
                        grid_SarfaslHaiBestankar2.GetRow(i).EndEdit();
                    }
                    else
                    {
                        grid_SarfaslHaiBestankar2.GetRow(i).BeginEdit();
                        grid_SarfaslHaiBestankar2.GetRow(i).Cells["Selected"].Value = false;
                        grid_SarfaslHaiBestankar2.GetRow(i).EndEdit();
                    }
                }

                conn.Close();
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "comboBox1_SelectedIndexChanged", (extention.setlenformsg(SQLex.Message)), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "comboBox1_SelectedIndexChanged", (extention.setlenformsg(ex.Message)), "");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }

        private void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
        }

        /// <summary>
        /// Deletes the chosen template after a Yes confirmation: first its GroupsOfKOL row, then
        /// all its GroupsOfKOLDetail rows, then reloads the form so the combo no longer lists it.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_GroupNames.SelectedIndex < 0)
                {
                    MessageBox.Show("باید عنوانی برای حذف انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                DialogResult res = MessageBox.Show("آیا مطمئن هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (res != DialogResult.Yes)
                    return;
                // The template ID is read from the Value of the selected combo item.
                int ID_Template = int.Parse(cmb_GroupNames.Items[cmb_GroupNames.SelectedIndex].Value.ToString());
                conn.Open();
                DataSet ds = new DataSet();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("Delete from GroupsOfKOL where ID = {0}", ID_Template);
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format("Delete from GroupsOfKOLDetail where  ID_GroupsOfKOL = {0}", ID_Template);
                cmd.ExecuteNonQuery();
                conn.Close();

                MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.frm_GroupsOfKOL_Load(new object(), new EventArgs());
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "button5_Click", (extention.setlenformsg(SQLex.Message)), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "button5_Click", (extention.setlenformsg(ex.Message)), "");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }

        /// <summary>
        /// Saves edits on the second tab by replacing the template: after the checks of
        /// button1_Click plus a selected template, it deletes the old header and details, then
        /// inserts the header again with max(ID)+1 and the checked rows of the second-tab grids.
        /// The edited template therefore gets a new ID; editing template 2 when the maximum is 5
        /// stores the result as 6, while editing 5, the highest, frees 5 and reuses it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_GroupNames.SelectedIndex < 0)
                {
                    MessageBox.Show("باید عنوانی برای ویرایش انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (txt_EditGrouptitle.Text.Trim() == "")
                {
                    MessageBox.Show("برای گروه باید عنوانی مشخص شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                bool SelectedSarFasl = false;
                for (int i = 0; i < grid_SarfaslHaiBedehkar2.RowCount; i++)
                {
                    if ((bool)grid_SarfaslHaiBedehkar2.GetRow(i).Cells["Selected"].Value)
                    {
                        SelectedSarFasl = true;
                        break;
                    }
                }
                if (SelectedSarFasl == false)
                {
                    MessageBox.Show("باید حداقل یک سرفصل برای بخش بدهکار انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                SelectedSarFasl = false;
                for (int i = 0; i < grid_SarfaslHaiBestankar2.RowCount; i++)
                {
                    if ((bool)grid_SarfaslHaiBestankar2.GetRow(i).Cells["Selected"].Value)
                    {
                        SelectedSarFasl = true;
                        break;
                    }
                }
                if (SelectedSarFasl == false)
                {
                    MessageBox.Show("باید حداقل یک سرفصل برای بخش بستانکار انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }



                int ID_Template = int.Parse(cmb_GroupNames.Items[cmb_GroupNames.SelectedIndex].Value.ToString());
                conn.Open();
                DataSet ds = new DataSet();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("Delete from GroupsOfKOL where ID = {0}", ID_Template);
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format("Delete from GroupsOfKOLDetail where  ID_GroupsOfKOL = {0}", ID_Template);
                cmd.ExecuteNonQuery();
                // The delete finishes before the max(ID) query runs, which is why deleting the
                // highest ID lets the new header take that same ID.
                conn.Close();

                int id_last = 0;
                conn.Open();
                cmd = conn.CreateCommand();
                cmd.CommandText = "select max(ID) from GroupsOfKol";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter ada = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ada.Fill(ds);
                if (ds.Tables[0].Rows[0][0].ToString().ToLower() == "")
                    id_last = 1;
                else
                    id_last = int.Parse(ds.Tables[0].Rows[0][0].ToString()) + 1;
                cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("INSERT INTO GroupsOfKol (ID,title) VALUES ({0},@title);", id_last);
                cmd.Parameters.AddWithValue("@title", txt_EditGrouptitle.Text.Trim());
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.ExecuteNonQuery();
                cmd = conn.CreateCommand();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;

                // Same paired walk as in button1_Click, over the second-tab grids: side 1 from
                // grid_SarfaslHaiBedehkar2, side 2 from grid_SarfaslHaiBestankar2.
                for (int i = 0; i < grid_SarfaslHaiBedehkar2.RowCount; i++)
                {
                    if ((bool)grid_SarfaslHaiBedehkar2.GetRow(i).Cells["Selected"].Value)
                    {
                        int id = int.Parse(grid_SarfaslHaiBedehkar2.GetRow(i).Cells["id"].Value.ToString());
                        cmd.CommandText = string.Format("INSERT INTO GroupsOfKolDetail (ID_GroupsOfKOL, ID_Kol, Bestankar_Or_bedehkar) VALUES ({0},{1},{2});", id_last, id, 1);
                        cmd.ExecuteNonQuery();
                    }
                    if ((bool)grid_SarfaslHaiBestankar2.GetRow(i).Cells["Selected"].Value)
                    {
                        int id = int.Parse(grid_SarfaslHaiBestankar2.GetRow(i).Cells["id"].Value.ToString());
                        cmd.CommandText = string.Format("INSERT INTO GroupsOfKolDetail (ID_GroupsOfKOL, ID_Kol, Bestankar_Or_bedehkar) VALUES ({0},{1},{2});", id_last, id, 2);
                        cmd.ExecuteNonQuery();
                    }
                }
                conn.Close();

                // Reloading rebinds all four grids and the combo; the second-tab checks are set
                // again once a template is chosen in cmb_GroupNames.
                this.frm_GroupsOfKOL_Load(new object(), new EventArgs());
                MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "button4_Click", (extention.setlenformsg(SQLex.Message)), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "button4_Click", (extention.setlenformsg(ex.Message)), "");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }

        private void gridEX4_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uiTabPage2_Click(object sender, EventArgs e)
        {

        }

        private void txt_GroupTitleNew_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_GroupNames_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_EditGrouptitle_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_GroupTitleNew_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_EditGrouptitle_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_GroupNames_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void frm_GroupsOfKOL_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frm_GroupsOfKOL_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// A right click opens frmgridxsetting for the clicked grid as a modeless window through
        /// Show; the MouseClick handlers of the other three grids do the same.
        /// </summary>
        private void grid_SarfaslHaiBestankar1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX grd = (Janus.Windows.GridEX.GridEX)sender;
                CYVELIN.frmgridxsetting frs = new frmgridxsetting(grd);
                frs.Show();
            }
        }

        private void grid_SarfaslHaiBedehkar1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX grd = (Janus.Windows.GridEX.GridEX)sender;
                CYVELIN.frmgridxsetting frs = new frmgridxsetting(grd);
                frs.Show();
            }
        }

        private void grid_SarfaslHaiBestankar2_Click(object sender, EventArgs e)
        {

        }

        private void grid_SarfaslHaiBedehkar2_Click(object sender, EventArgs e)
        {

        }

        private void grid_SarfaslHaiBedehkar2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX grd = (Janus.Windows.GridEX.GridEX)sender;
                CYVELIN.frmgridxsetting frs = new frmgridxsetting(grd);
                frs.Show();
            }
        }

        private void grid_SarfaslHaiBestankar2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX grd = (Janus.Windows.GridEX.GridEX)sender;
                CYVELIN.frmgridxsetting frs = new frmgridxsetting(grd);
                frs.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void frm_GroupsOfKOL_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() with no argument also performs any pending layout, so the anchored
            // tab and grids are laid out again on each resize.
            this.ResumeLayout();
        }

    }
}
