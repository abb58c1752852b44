/*
 * A Windows Forms screen lists, adds, renames and soft-deletes rows of the kalagroup3 table, using
 * the kalagroup3_sp stored procedure for listing and inserting and direct SQL for updates. The
 * hidden cmb_edit combo holds the current mode: index 0 adds a new name, and index 1 renames the
 * grid's current row. Double-clicking or pressing Enter on the grid switches to rename mode, and
 * button1 commits the change and returns to add mode. Every rename or delete sets ver to the
 * table's current maximum plus one, and delete only sets stut=1.
 */
namespace CYVELIN
{
  using Janus.Windows.EditControls;
  using Janus.Windows.GridEX;
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Data.SqlClient;
  using System.Drawing;
  using System.Windows.Forms;

  public class kala_group3 : Form
  {
    private Janus.Windows.EditControls.UIButton button1;
    private Janus.Windows.EditControls.UIButton button2;
    private Janus.Windows.GridEX.GridEX dg_kalagroup3;
    private TextBox textBox1;
    private Label label1;
    private IContainer components = null;
    private UIButton bt_del;
    /// <summary>
    /// The mode switch for button1: index 0 inserts and index 1 updates. It is never shown to the
    /// user (Visible is false) and is driven only by code.
    /// </summary>
    private UIComboBox cmb_edit;
    private UIButton btn_help;
    private BindingSource rlasttottmpBindingSource;

    public kala_group3()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// If mainclass.cup returns false for this form's code, a message is shown and the form closes
    /// without loading data. Otherwise the grid is filled and the form starts in add mode.
    /// </summary>
    private void kala_group_Load(object sender, EventArgs e)
    {
      if (!mainclass.cup(0xb7))
      {
        MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        this.Close();
      }
      else
      {
        this.filldg_kala();
        this.cmb_edit.SelectedIndex = 0;
        myclass.s.frm_load(this);
      }
    }

    /// <summary>
    /// Runs kalagroup3_sp with st=1 and binds its first result table to the grid. No explicit Open
    /// is needed because SqlDataAdapter.Fill opens and closes a closed connection itself. A
    /// SqlException is shown and logged, but any other exception is only logged, so the grid
    /// silently keeps its old contents.
    /// </summary>
    private void filldg_kala()
    {
      try
      {
        SqlConnection connection = new SqlConnection(mainclass.ConString());
        SqlCommand command = connection.CreateCommand();
        command.CommandType = CommandType.StoredProcedure;
        command.CommandText = "kalagroup3_sp";
        command.Parameters.AddWithValue("st", 1);
        command.Parameters.AddWithValue("nam", "");
        SqlDataAdapter adapter = new SqlDataAdapter(command);
        DataSet dataSet = new DataSet();
        dataSet.Clear();
        adapter.Fill(dataSet);
        this.dg_kalagroup3.DataSource = dataSet.Tables[0];
        dataSet.Dispose();
        command.Dispose();
      }
      catch (SqlException exception)
      {
        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        run_sp.set_exception_log(this.Name, "kalagroup3_sp", extention.setlenformsg(exception.Message), "1");
      }
      catch (Exception exception3)
      {
        run_sp.set_exception_log(this.Name, "no_sp,filldg_kala()", extention.setlenformsg(exception3.Message), "");
      }
    }

    private void button1_Click(object sender, EventArgs e)
    {
      // num2 holds the duplicate count in add mode and the selected row's id in rename mode.
      int num2;
      SqlConnection connection;
      // Whitespace-only input counts as empty here, so nothing is sent to the database.
      if (string.IsNullOrEmpty(this.textBox1.Text.Trim()))
      {
        MessageBox.Show("لطفا نام گروه را وارد كنيد", "اخطار");
        this.textBox1.Focus();
        return;
      }
      if (this.cmb_edit.SelectedIndex == 0)
      {
        try
        {
          using (SqlConnection countConnection = new SqlConnection(mainclass.ConString()))
          using (SqlCommand countCommand = countConnection.CreateCommand())
          {
            // Only live rows (stut=0) count as duplicates, so a soft-deleted name can be added
            // again. Both sides pass through normalising functions before they are compared.
            countCommand.CommandText = "select count(id) from kalagroup3 where stut=0 and dbo.fn_unam(nam)=@nam";
            countCommand.Parameters.AddWithValue("@nam", mainclass.uch(this.textBox1.Text));
            countConnection.Open();
            num2 = Convert.ToInt32(countCommand.ExecuteScalar());
          }
        }
        catch (SqlException exception4)
        {
          MessageBox.Show(extention.setlenformsg(exception4.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(exception4.Message), "");
          // Returning here keeps the typed text so the user can retry after a failed duplicate
          // check.
          return;
        }
        if (num2 > 0)
        {
          MessageBox.Show("نام تکراری اسست");
          return;
        }
        connection = new SqlConnection(mainclass.ConString());
        try
        {
          SqlCommand command = connection.CreateCommand();
          connection.Open();
          command.CommandType = CommandType.StoredProcedure;
          // Insert (st=2) and the reload (st=1) share one opened connection. The name is sent as
          // typed, without Trim.
          command.CommandText = "kalagroup3_sp";
          command.Parameters.AddWithValue("st", 2);
          command.Parameters.AddWithValue("nam", this.textBox1.Text);
          command.ExecuteNonQuery();
          command.Dispose();
          SqlCommand selectCommand = connection.CreateCommand();
          selectCommand.CommandType = CommandType.StoredProcedure;
          selectCommand.CommandText = "kalagroup3_sp";
          selectCommand.Parameters.AddWithValue("st", 1);
          SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
          DataSet dataSet = new DataSet();
          adapter.Fill(dataSet);
          this.dg_kalagroup3.DataSource = dataSet.Tables[0];
          dataSet.Dispose();
          selectCommand.Dispose();
        }
        catch (SqlException exception2)
        {
          MessageBox.Show(extention.setlenformsg(exception2.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          run_sp.set_exception_log(this.Name, "kalagroup3_sp", extention.setlenformsg(exception2.Message), "2");
        }
        catch (Exception exception3)
        {
          run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(exception3.Message), "");
        }
      }
      else if (this.cmb_edit.SelectedIndex == 1)
      {
        if (this.dg_kalagroup3.RowCount > 0)
        {
          num2 = Convert.ToInt32(this.dg_kalagroup3.GetRow().Cells["id"].Value);
          // A checked addition, so an overflow throws outside the try block below. Example: if the
          // largest ver is 41, this row gets ver 42.
          long num3 = checked(mainclass.Dmax("ver", "kalagroup3", "") + 1L);
          try
          {
            using (SqlConnection updateConnection = new SqlConnection(mainclass.ConString()))
            using (SqlCommand updateCommand = updateConnection.CreateCommand())
            {
              updateCommand.CommandText = "update dbo.kalagroup3 set rowv2=2,rowv=2, nam=@nam ,ver=@ver  where id=@id";
              updateCommand.Parameters.AddWithValue("@nam", this.textBox1.Text.ToString().Trim());
              updateCommand.Parameters.AddWithValue("@ver", num3);
              updateCommand.Parameters.AddWithValue("@id", num2);
              updateConnection.Open();
              updateCommand.ExecuteNonQuery();
            }
          }
          catch (SqlException exception5)
          {
            MessageBox.Show(extention.setlenformsg(exception5.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(exception5.Message), "");
          }
          // Reloads even when the update failed, so the grid always shows the database state.
          this.filldg_kala();
        }
        // Runs even when the grid was empty: it restores add mode, resets button1's caption from
        // the first combo item, and re-enables the grid that the double-click disabled.
        this.cmb_edit.SelectedIndex = 0;
        this.button1.Text = this.cmb_edit.SelectedItem.Text.ToString();
        this.dg_kalagroup3.Enabled = true;
      }
      // Reached after any insert or rename attempt, including a failed insert, so the text box is
      // always cleared for the next entry.
      this.textBox1.Text = "";
      this.textBox1.Focus();
    }

    private void button2_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// components stays null in the shown code, so child controls are released through
    /// base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls. The grid has AllowEdit false, so names change only through textBox1
    /// (MaxLength 50). The grid's column layout comes from the form's resources. KeyPreview lets
    /// the form's KeyDown see Escape before the focused control does.
    /// </summary>
    private void InitializeComponent()
    {
      GridEXLayout layout = new GridEXLayout();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(kala_group3));
      UIComboBoxItem item = new UIComboBoxItem();
      UIComboBoxItem item2 = new UIComboBoxItem();
      this.button1 = new Janus.Windows.EditControls.UIButton();
      this.button2 = new Janus.Windows.EditControls.UIButton();
      this.textBox1 = new TextBox();
      this.label1 = new Label();
      this.dg_kalagroup3 = new Janus.Windows.GridEX.GridEX();
      this.bt_del = new Janus.Windows.EditControls.UIButton();
      this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
      this.btn_help = new Janus.Windows.EditControls.UIButton();
      ((ISupportInitialize) this.dg_kalagroup3).BeginInit();
      this.SuspendLayout();
      this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
      this.button1.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
      this.button1.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
      this.button1.Location = new Point(0x133, 0x142);
      this.button1.Name = "button1";
      this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.button1.Office2007CustomColor = Color.SteelBlue;
      this.button1.Size = new Size(60, 60);
      this.button1.TabIndex = 2;
      this.button1.Tag = "sa";
      this.button1.Text = "ثبت";
      this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.button1.Click += new EventHandler(this.button1_Click);
      this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.button2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
      this.button2.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
      this.button2.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
      this.button2.Location = new Point(0xbc, 0x142);
      this.button2.Name = "button2";
      this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.button2.Office2007CustomColor = Color.SteelBlue;
      this.button2.Size = new Size(60, 60);
      this.button2.TabIndex = 4;
      this.button2.Tag = "ex";
      this.button2.Text = "خروج";
      this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.button2.Click += new EventHandler(this.button2_Click);
      this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBox1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
      this.textBox1.Location = new Point(7, 0x11);
      this.textBox1.MaxLength = 50;
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new Size(0xf6, 0x16);
      this.textBox1.TabIndex = 0;
      this.textBox1.Tag = "label1,se";
      this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
      this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
      this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
      this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.label1.Location = new Point(0x103, 0x14);
      this.label1.Name = "label1";
      this.label1.Size = new Size(0x6f, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "گروه كالاي جديد(سوم)";
      this.dg_kalagroup3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
      this.dg_kalagroup3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      layout.LayoutString = resources.GetString("dg_kalagroup3_DesignTimeLayout.LayoutString");
      this.dg_kalagroup3.DesignTimeLayout = layout;
      this.dg_kalagroup3.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
      this.dg_kalagroup3.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
      this.dg_kalagroup3.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
      this.dg_kalagroup3.FocusCellFormatStyle.ForeColor = Color.Yellow;
      this.dg_kalagroup3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
      this.dg_kalagroup3.GroupByBoxVisible = false;
      this.dg_kalagroup3.Location = new Point(5, 0x2d);
      this.dg_kalagroup3.Name = "dg_kalagroup3";
      this.dg_kalagroup3.RecordNavigator = true;
      this.dg_kalagroup3.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
      this.dg_kalagroup3.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
      this.dg_kalagroup3.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
      this.dg_kalagroup3.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
      this.dg_kalagroup3.SelectedFormatStyle.ForeColor = Color.Yellow;
      this.dg_kalagroup3.Size = new Size(0x16b, 270);
      this.dg_kalagroup3.TabIndex = 1;
      this.dg_kalagroup3.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
      this.dg_kalagroup3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
      this.dg_kalagroup3.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
      this.dg_kalagroup3.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
      this.bt_del.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.bt_del.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
      this.bt_del.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
      this.bt_del.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
      this.bt_del.Location = new Point(0xf8, 0x142);
      this.bt_del.Name = "bt_del";
      this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_del.Office2007CustomColor = Color.SteelBlue;
      this.bt_del.Size = new Size(60, 60);
      this.bt_del.TabIndex = 3;
      this.bt_del.Tag = "de";
      this.bt_del.Text = "حذف";
      this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_del.Click += new EventHandler(this.bt_del_Click);
      this.cmb_edit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
      item.FormatStyle.Alpha = 0;
      item.IsSeparator = false;
      item.Text = "ثبت";
      item2.FormatStyle.Alpha = 0;
      item2.IsSeparator = false;
      item2.Text = "ذخیره";
      this.cmb_edit.Items.AddRange(new UIComboBoxItem[] { item, item2 });
      this.cmb_edit.Location = new Point(8, 320);
      this.cmb_edit.Name = "cmb_edit";
      this.cmb_edit.Size = new Size(0x31, 0x15);
      this.cmb_edit.TabIndex = 0x13;
      this.cmb_edit.Visible = false;
      this.cmb_edit.Enter += new EventHandler(this.cmb_edit_Enter);
      this.cmb_edit.Leave += new EventHandler(this.cmb_edit_Leave);
      this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btn_help.FlatBorderColor = SystemColors.ControlDark;
      this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
      this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
      this.btn_help.Location = new Point(5, 0x142);
      this.btn_help.Name = "btn_help";
      this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.btn_help.Office2007CustomColor = Color.SteelBlue;
      this.btn_help.ShowFocusRectangle = false;
      this.btn_help.Size = new Size(60, 60);
      this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.btn_help.TabIndex = 0x3e;
      this.btn_help.Tag = "help";
      this.btn_help.Text = "راهنما";
      this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.btn_help.Click += new EventHandler(this.btn_help_Click);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.WhiteSmoke;
      this.ClientSize = new Size(0x177, 390);
      this.Controls.Add(this.btn_help);
      this.Controls.Add(this.cmb_edit);
      this.Controls.Add(this.bt_del);
      this.Controls.Add(this.dg_kalagroup3);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.button2);
      this.Controls.Add(this.button1);
      this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "kala_group3";
      this.RightToLeft = RightToLeft.Yes;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "تعريف گروه كالائ سوم";
      this.FormClosing += new FormClosingEventHandler(this.kala_group_FormClosing);
      this.FormClosed += new FormClosedEventHandler(this.kala_group_FormClosed);
      base.Load += new EventHandler(this.kala_group_Load);
      this.KeyDown += new KeyEventHandler(this.kala_group_KeyDown);
      this.Resize += new EventHandler(this.kala_group_Resize);
      ((ISupportInitialize) this.dg_kalagroup3).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void kala_group_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        this.Close();
      }
    }

    private void kala_group_FormClosed(object sender, FormClosedEventArgs e)
    {
      myclass.s.frm_close(this);
    }

    private void bt_del_Click(object sender, EventArgs e)
    {
      if (this.dg_kalagroup3.RowCount != 0)
      {
        if (MessageBox.Show("آيا از حذف گروه کالای  " + this.dg_kalagroup3.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
        {
          int num = Convert.ToInt32(this.dg_kalagroup3.GetRow().Cells["id"].Value);
          // Deletion is refused while any live prc row (stut=0) refers to this id through
          // groupid3. The id is an int, so the concatenated filter holds only digits.
          int num2 = mainclass.Dcount("id", "prc", "stut=0 and groupid3=" + num.ToString());
          if (num2 > 0)
          {
            MessageBox.Show("از این گروه دوم کالا در تعریف کالاها استفاده شده است و امکان حذف آن وجود ندارد");
          }
          else
          {
            // Soft delete: the row stays in the table with stut=1 and a fresh ver, so
            // filldg_kala's st=1 query is expected to leave it out.
            long num3 = checked(mainclass.Dmax("ver", "kalagroup3", "") + 1L);
            mainclass.runsql("update dbo.kalagroup3 set rowv=1,rowv2=1, stut=1,ver=" + num3.ToString() + " where id=" + num.ToString());
            this.filldg_kala();
          }
        }
      }
    }

    private void dataGridView1_DoubleClick(object sender, EventArgs e)
    {
      if (this.dg_kalagroup3.RowCount != 0)
      {
        // The grid is disabled so its current row, whose id button1_Click reads, cannot change
        // while the name is edited.
        this.dg_kalagroup3.Enabled = false;
        this.textBox1.Text = this.dg_kalagroup3.GetRow().Cells["nam"].Value.ToString();
        this.cmb_edit.SelectedIndex = 1;
        this.button1.Text = this.cmb_edit.SelectedItem.Text.ToString();
        this.textBox1.Focus();
        // Puts the caret after the loaded name instead of selecting it all.
        this.textBox1.SelectionStart = this.textBox1.Text.Length;
      }
    }

    private void textBox1_Enter(object sender, EventArgs e)
    {
      myclass.s.enter(sender);
      myclass.s.tb_ew(this.textBox1);
    }

    private void textBox1_Leave(object sender, EventArgs e)
    {
      myclass.s.leave(sender);
      myclass.s.tb_lw(this.textBox1);
    }

    /// <summary>
    /// Enter only moves focus to button1, and suppressing the key stops it being handled further.
    /// The user then presses the button to commit.
    /// </summary>
    private void textBox1_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        this.button1.Focus();
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>
    /// Enter on the grid acts like a double-click and starts a rename of the current row.
    /// </summary>
    private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Pause)
      {
        myclass.s.remove_gridex_sorts(this.dg_kalagroup3);
      }
      if (e.KeyCode == Keys.Return)
      {
        this.dataGridView1_DoubleClick(sender, e);
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>
    /// FormClosing runs before FormClosed, so this call always precedes the frm_close call.
    /// </summary>
    private void kala_group_FormClosing(object sender, FormClosingEventArgs e)
    {
      myclass.s.save_form_setting(this);
    }

    private void cmb_edit_Leave(object sender, EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void cmb_edit_Enter(object sender, EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void btn_help_Click(object sender, EventArgs e)
    {
      helpsaba.show(this);
    }

    /// <summary>
    /// Runs on every resize and calls ResumeLayout, which applies any pending layout requests.
    /// </summary>
    private void kala_group_Resize(object sender, EventArgs e)
    {
      this.ResumeLayout();
    }
  }
}
