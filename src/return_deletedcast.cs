/*
 * A Windows Forms window lists rows returned by the stored procedure return_deletedcast_sp and
 * lets the user restore the selected one. Loading the form calls list_select with a match-all
 * search. Typed characters narrow the list and Left clears the search, each time re-querying
 * through list_select. Enter or double-click restores the current row and then reloads the list,
 * while the second button restores and removes the row from the grid without reloading. Every
 * database call goes through the one shared conn field and closes it in a finally block.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using Janus.Windows.Common;
    using Janus.Windows.GridEX;
    using Janus.Windows.EditControls;

    public class return_deletedcast : Form
    {

        private IContainer components = null;
        private GridEX dg_listdeletecast;
        /// <summary>
        /// One connection is shared by list_select and both restore paths. Each opens it and closes
        /// it in finally, so one call must finish before the next, since Open on an already open
        /// connection throws.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());

        private string sstr = "%%";
        private string srch = "%%";
        private UIButton btn_help;
        private UIButton uiButton1;
        private UIButton uiButton2;

        public return_deletedcast()
        {
            this.InitializeComponent();
        }

        private void list_select()
        {
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "return_deletedcast_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@srch", srch);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);

                dt.Clear();
                ad.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "return_deletedcast_sp", extention.setlenformsg(ex.Message), "1");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }

            // Binding happens after finally and only when Fill succeeded. It needs the procedure
            // to return at least one result set.
            dg_listdeletecast.DataSource = dt.Tables[0];
        }

        private void return_deletedcast_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form receive key events before its controls.
            KeyPreview = true;

            CYVELIN.myclass.s.frm_load(this);
            CYVELIN.rpti.userset();
            // The saved grid layout is restored only when the global grid_setting flag is set.
            if (CYVELIN.globalvarable.grid_setting)
                dg_listdeletecast.LoadComponentSettings();
            // Resets both search fields so the first load is unfiltered.
            sstr = "%%";
            srch = "%%";
            this.list_select();
        }

        private void return_deletedcast_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_listOpencast_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens the grid settings window for this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listdeletecast);
                f.Show();
            }

        }

        private void dg_listdeletecast_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sort through the shared helper, and then the switch still
            // runs.
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_listdeletecast);

            switch (e.KeyCode)
            {

                case Keys.Return:


                    // A restore runs only when the grid has rows. It calls the procedure with @st
                    // 2 and the current row's id cell converted to int.
                    if (dg_listdeletecast.RowCount > 0)
                    {
                        try
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandText = "return_deletedcast_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@st", 2);
                            cmd.Parameters.AddWithValue("@id", Convert.ToInt32(dg_listdeletecast.GetRow().Cells["id"].Value));
                            cmd.ExecuteNonQuery();
                            System.Windows.Forms.MessageBox.Show("حساب فعال شد", "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "return_deletedcast_sp", extention.setlenformsg(ex.Message), "2");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,dg_listdeletecast_KeyDown()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            conn.Close();
                        }


                    }
                    // Reloads after every Enter, even when there were no rows or the restore
                    // failed, so the grid shows the database state after the call.
                    this.list_select();

                    break;

                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Left:
                    // Left clears the typed text and the pattern, so the next query is unfiltered.
                    sstr = "";
                    srch = "%%";
                    this.list_select();
                    break;

            }


        }

        private void dg_listdeletecast_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted keys are ASCII letters, codes 128–254, codes 1515–1740, and codes 40–57
            // except '/' (47), which covers ( ) * + , - . and the digits. Backspace, space and
            // other keys are ignored and trigger no query.
            if ((((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) ||
                           ((e.KeyChar > 127) && (e.KeyChar < 255)) || ((e.KeyChar > 1514) && (e.KeyChar < 1741)) ||
                            (((e.KeyChar > 39) && (e.KeyChar < 58)) && (e.KeyChar != 47))))
            {
                // The new character is passed through mainclass.uch, then the whole string is
                // passed again and wrapped in %. If uch leaves "a" and "b" unchanged, typing them
                // gives sstr "ab" and srch "%ab%".
                sstr = sstr + mainclass.uch(e.KeyChar.ToString());
                sstr = mainclass.uch(sstr);
                srch = "%" + sstr + "%";

                this.list_select();
            }

        }

        private void return_deletedcast_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on FormClosing, before FormClosed runs frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void return_deletedcast_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on every resize.
            this.ResumeLayout();
        }

        /// <summary>
        /// Makes the same restore call as Enter, but on failure it returns without touching the
        /// grid. On success it deletes the current grid row locally instead of running list_select.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {


            if (dg_listdeletecast.RowCount > 0)
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "return_deletedcast_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(dg_listdeletecast.GetRow().Cells["id"].Value));
                    cmd.ExecuteNonQuery();
                    System.Windows.Forms.MessageBox.Show("حساب فعال شد", "نرم افزار حسابداري صبا",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "return_deletedcast_sp", extention.setlenformsg(ex.Message), "2");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,dg_listdeletecast_KeyDown()", extention.setlenformsg(ex.Message), "");
                    return;
                }
                finally
                {
                    conn.Close();
                }

                // Only the bound row is removed here, and nothing is re-queried.
                dg_listdeletecast.CurrentRow.Delete();
            }
        }

        private void dg_listdeletecast_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the Enter path by passing a synthetic KeyEventArgs with
            // Keys.Return.
            KeyEventArgs k = new KeyEventArgs(Keys.Return);
            dg_listdeletecast_KeyDown(sender, k);
        }

        private void return_deletedcast_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container only when called with disposing set to true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the three buttons and wires their events. The grid's column layout
        /// is read from the form's resources as a layout string.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout gridEXLayout1 = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(return_deletedcast));
            this.dg_listdeletecast = new GridEX();
            this.btn_help = new UIButton();
            this.uiButton1 = new UIButton();
            this.uiButton2 = new UIButton();
            ((ISupportInitialize)(this.dg_listdeletecast)).BeginInit();
            base.SuspendLayout();
            this.dg_listdeletecast.AllowEdit = InheritableBoolean.False;
            this.dg_listdeletecast.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Top)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            this.dg_listdeletecast.AutomaticSort = false;
            gridEXLayout1.LayoutString = resources.GetString("dg_listdeletecast_DesignTimeLayout.LayoutString");
            this.dg_listdeletecast.DesignTimeLayout = gridEXLayout1;
            this.dg_listdeletecast.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_listdeletecast.FilterRowFormatStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.dg_listdeletecast.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listdeletecast.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listdeletecast.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_listdeletecast.FocusCellFormatStyle.FontBold = TriState.True;
            this.dg_listdeletecast.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_listdeletecast.FocusStyle = FocusStyle.SolidDotted;
            this.dg_listdeletecast.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_listdeletecast.GridLineColor = Color.FromArgb(192, 192, 255);
            this.dg_listdeletecast.GridLineStyle = GridLineStyle.Solid;
            this.dg_listdeletecast.GroupByBoxVisible = false;
            this.dg_listdeletecast.GroupRowVisualStyle = GroupRowVisualStyle.UseFormatStyle;
            this.dg_listdeletecast.HeaderFormatStyle.BackColorGradient = Color.LightSteelBlue;
            this.dg_listdeletecast.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listdeletecast.HideSelection = HideSelection.Highlight;
            this.dg_listdeletecast.Location = new Point(0, 0);
            this.dg_listdeletecast.Name = "dg_listdeletecast";
            this.dg_listdeletecast.PreviewRowFormatStyle.BackColor = Color.LightSteelBlue;
            this.dg_listdeletecast.PreviewRowFormatStyle.FontBold = TriState.True;
            this.dg_listdeletecast.PreviewRowFormatStyle.ForeColor = Color.Navy;
            this.dg_listdeletecast.RecordNavigator = true;
            this.dg_listdeletecast.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listdeletecast.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listdeletecast.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_listdeletecast.SelectedFormatStyle.FontBold = TriState.True;
            this.dg_listdeletecast.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_listdeletecast.SelectedInactiveFormatStyle.BackColor = Color.LightYellow;
            this.dg_listdeletecast.Size = new Size(411, 319);
            this.dg_listdeletecast.TabIndex = 0;
            this.dg_listdeletecast.TabKeyBehavior = TabKeyBehavior.MoveBetweenCells;
            this.dg_listdeletecast.VisualStyle = VisualStyle.Office2007;
            this.dg_listdeletecast.DoubleClick += new EventHandler(this.dg_listdeletecast_DoubleClick);
            this.dg_listdeletecast.KeyDown += new KeyEventHandler(this.dg_listdeletecast_KeyDown);
            this.dg_listdeletecast.KeyPress += new KeyPressEventHandler(this.dg_listdeletecast_KeyPress);
            this.dg_listdeletecast.MouseClick += new MouseEventHandler(this.dg_listOpencast_MouseClick);
            this.btn_help.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(0, 325);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 3;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.uiButton1.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.uiButton1.FlatBorderColor = SystemColors.ControlDark;
            this.uiButton1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.uiButton1.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new Point(346, 325);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.uiButton2.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.uiButton2.FlatBorderColor = SystemColors.ControlDark;
            this.uiButton2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.uiButton2.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new Point(285, 325);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 2;
            this.uiButton2.Tag = "re2";
            this.uiButton2.Text = "بازگشت";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(411, 392);
            base.Controls.Add(this.uiButton2);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.dg_listdeletecast);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "return_deletedcast";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بازگشت حساب های حذف شده";
            base.Load += new EventHandler(this.return_deletedcast_Load);
            base.Shown += new EventHandler(this.return_deletedcast_Shown);
            base.FormClosed += new FormClosedEventHandler(this.return_deletedcast_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.return_deletedcast_FormClosing);
            base.Resize += new EventHandler(this.return_deletedcast_Resize);
            ((ISupportInitialize)(this.dg_listdeletecast)).EndInit();
            base.ResumeLayout(false);
        }

    }
}
