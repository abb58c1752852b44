/*
 * Lists rows from the "web_cast_store" stored procedure in a Janus grid and lets the user confirm,
 * delete, link a row to an account, or open a new-account form prefilled from the row. Each
 * database method opens its own SqlConnection to that one procedure and picks the operation by the
 * @st value it sends: 1 in refresh_dg, 2 in taid, 3 in del, 8 in sabt_idcast. Those methods show
 * any exception in a message box and do not rethrow it. As a result, the grid changes the button
 * handlers make afterwards happen whether or not the database call succeeded. The load handler
 * fills the grid; until it has rows, every button handler returns early.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
namespace CYVELIN
{
    /// <summary>
    /// Derives from orginal1, whose code is not shown here.
    /// </summary>
    public class web_cast_store : orginal1
    {
        public web_cast_store()
        {
            InitializeComponent();
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // A Row below zero means the grid has no current row, so nothing is deleted and no
            // message is shown.
            if (dg_web_cast_store.Row < 0)            
                return;            
            // The default button is the second one (No), so pressing Enter cancels the delete.
            if (MessageBox.Show("ایا از حذف ردیف انتخاب شده مطمئن هستید", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)            
                return;            
            // The id is taken from the current row's "id" cell through a string conversion, so an
            // empty or null cell throws here before del runs.
            int id = Convert.ToInt32(dg_web_cast_store.GetRow().Cells["id"].Value.ToString());
            del(id);
            // The row is removed only from the grid, with no reload, and this runs even if del
            // failed, because del catches and only displays errors.
            dg_web_cast_store.CurrentRow.Delete();                        
        }
        private void del(int id)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            cmd.Connection = conn;
            // CommandTimeout is in seconds, so 15000 allows a call to wait a little over four
            // hours.
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "web_cast_store";
            try
            {
                // Only @st and @id are sent; @st 3 is the value this form uses for deleting a row.
                cmd.Parameters.AddWithValue("@st", 3);               
                cmd.Parameters.AddWithValue("@id", id);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { conn.Close(); }  	
        }
        private void taid(int id)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            cmd.Connection = conn;
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "web_cast_store";
            try
            {
                // Same call shape as del; only the @st value, 2, differs.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@id", id);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { conn.Close(); }  	
        }
        private void web_cast_store_Load(object sender, EventArgs e)
        {
            // Form-wide setup runs first; saved grid layout is restored only when the global
            // grid_setting flag is on.
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
                dg_web_cast_store.LoadComponentSettings();
            // The grid's data is loaded only here and in uiButton1_Click.
            refresh_dg();
        }
        private void refresh_dg()
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            cmd.Connection = conn;
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "web_cast_store";
            try
            {
                cmd.Parameters.AddWithValue("@st", 1);
                conn.Open();
                // Fill is given a connection that is already open, so it leaves it open; the
                // finally block closes it.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(ds);
                // The first result set becomes the grid's data; if the procedure returns none,
                // Tables[0] throws and the error is shown instead.
                dg_web_cast_store.DataSource = ds.Tables[0];                             
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { conn.Close(); }  	
        
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
            // With no current row the confirmation is skipped silently.
            if (dg_web_cast_store.Row < 0)               
                return;            
            int id = Convert.ToInt32(dg_web_cast_store.GetRow().Cells["id"].Value.ToString());
            string tel = dg_web_cast_store.GetRow().Cells["tel"].Value.ToString();
            taid(id);
            // The success message appears even when taid has already shown an error, since taid
            // does not rethrow.
            MessageBox.Show("تایید  شد");
            // The confirmed row is removed from the grid locally, without reloading.
            dg_web_cast_store.CurrentRow.Delete();
             
        }

        private void dg_web_cast_store_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the grid settings form for this grid without waiting for it
                // to close.
                frmgridxsetting f = new frmgridxsetting(dg_web_cast_store);
                f.Show();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

            if (dg_web_cast_store.Row < 0)
            {
                MessageBox.Show("هیچ فاکتوری انتخاب نشده است");
                return;
            }
            // The picker is shown modally with Tag "web_cast"; a Cancel result leaves the row and
            // database untouched.
            cast c = new cast();
            c.Tag = "web_cast";
            myclass.s.showf_showdialog(c);
            if (c.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                return;
            // idcast_str must be numeric text; otherwise Convert.ToInt32 throws here, outside any
            // try block.
            int idcast = Convert.ToInt32(c.idcast_str);
            string nam = c.nam_str;
            int id = Convert.ToInt32(dg_web_cast_store.GetRow().Cells["id"].Value.ToString());
            sabt_idcast(idcast,id);
            // The chosen name and id are written into the current row's cells, but refresh_dg
            // below replaces the data source with fresh rows.
            dg_web_cast_store.GetRow().Cells["namtafseal"].Text = nam;
            
            dg_web_cast_store.GetRow().Cells["idcast"].Text = idcast.ToString();
            dg_web_cast_store.GetRow().Cells["idcast"].Value = idcast.ToString();
            int r=0;

            // The row position is saved before the reload and set again afterwards, so it returns
            // to the same index, not necessarily the same record.
            r = dg_web_cast_store.Row;                        
            refresh_dg();
            dg_web_cast_store.Row = r;
             
        }
        private void sabt_idcast(int idcast, int id)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "web_cast_store";
            try
            {
                cmd.Connection = conn;
                conn.Open();
                // Parameters are added after the connection opens; they only need to exist before
                // ExecuteNonQuery.
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { conn.Close(); }  	

        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_web_cast_store.Row < 0)
            {
                MessageBox.Show("هیچ فاکتوری انتخاب نشده است");
                return;
            }
            // Permission 42 from mainclass.cup gates this action; without it the user gets an
            // error box and nothing opens.
            if (!mainclass.cup(42))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }            
            // r records which read step was reached, so on failure the step number is shown before
            // the exception text.
            string r = "";
            string nam = "";
            string tel="";
            string codmali="";
            string adr="";
            try
            {
                r = "1";
                nam = dg_web_cast_store.GetRow().Cells["nam"].Value.ToString();
                r = "2";
                tel = dg_web_cast_store.GetRow().Cells["tel"].Value.ToString();
                r = "3";
                codmali = dg_web_cast_store.GetRow().Cells["codmali"].Value.ToString();
                r = "4";
                adr = dg_web_cast_store.GetRow().Cells["adr"].Value.ToString();
                r = "5";
                // After passing through mainclass.Nz, a non-empty codmali is put on the clipboard,
                // because the new-account form below gets no field for it.
                codmali=mainclass.Nz(codmali,"");
                if (codmali != "")
                    System.Windows.Forms.Clipboard.SetText(codmali);
            }
            catch(Exception ex)
            {
                MessageBox.Show(r);
                MessageBox.Show(ex.Message);

            }
            // The new-account form opens even after a read error, prefilled with whatever values
            // were read before the failure, and is centered on this form as its owner.
            myclass.s.showf(new newcast1 { tb_nam = { Text = nam }, tb_tel_newcast1 = { Text = tel }, tb_adress_newcast1={Text=adr}, Owner = this, StartPosition = FormStartPosition.CenterParent });
            
           
            
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: releases the components container when disposing, then
        /// defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer-built layout makes the grid read-only, binds the right-click handler, and
        /// wires each button to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_web_cast_store_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(web_cast_store));
            this.dg_web_cast_store = new Janus.Windows.GridEX.GridEX();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.btn_close = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_web_cast_store)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_web_cast_store
            // 
            this.dg_web_cast_store.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_web_cast_store.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_web_cast_store_DesignTimeLayout.LayoutString = resources.GetString("dg_web_cast_store_DesignTimeLayout.LayoutString");
            this.dg_web_cast_store.DesignTimeLayout = dg_web_cast_store_DesignTimeLayout;
            this.dg_web_cast_store.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_web_cast_store.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_web_cast_store.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_web_cast_store.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_web_cast_store.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_web_cast_store.GroupByBoxVisible = false;
            this.dg_web_cast_store.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_web_cast_store.Location = new System.Drawing.Point(3, 2);
            this.dg_web_cast_store.Name = "dg_web_cast_store";
            this.dg_web_cast_store.RecordNavigator = true;
            this.dg_web_cast_store.Size = new System.Drawing.Size(793, 350);
            this.dg_web_cast_store.TabIndex = 0;
            this.dg_web_cast_store.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_web_cast_store.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_web_cast_store.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_web_cast_store_MouseClick);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.Location = new System.Drawing.Point(721, 368);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Size = new System.Drawing.Size(75, 60);
            this.btn_sabt.TabIndex = 1;
            this.btn_sabt.Text = "تایید";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.Location = new System.Drawing.Point(645, 368);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(75, 60);
            this.btn_del.TabIndex = 2;
            this.btn_del.Text = "حذف";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.Location = new System.Drawing.Point(362, 368);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(73, 60);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "خروج";
            this.btn_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_close.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(435, 368);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(121, 60);
            this.uiButton2.TabIndex = 7;
            this.uiButton2.Tag = "ne.gr";
            this.uiButton2.Text = "ایجاد حساب جدید";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(556, 368);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(88, 60);
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "ac";
            this.uiButton1.Text = "انتخاب حساب";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // web_cast_store
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 431);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.dg_web_cast_store);
            this.Name = "web_cast_store";
            this.Text = "اطلاعات مشتریهای اینترنتی";
            this.Load += new System.EventHandler(this.web_cast_store_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_web_cast_store)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls, assigned in InitializeComponent and used by the handlers
        /// above.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_web_cast_store;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIButton btn_close;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
