/*
 * A lookup dialog for zirhoze records: it loads all rows once from the stored procedure
 * "zirhoze_sp", binds them to a Janus grid, and filters that in-memory list as the user types. A
 * double-click or Enter on a row sets SelectedZirhoze and DialogResult OK, which closes the form
 * when it is shown modally. Keyboard handlers move focus between the search box and the grid, so
 * the dialog can be used without a mouse.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CYVELIN.models;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN.tools
{
    public class zirhozepicker : Form
    {
        private GridEX grdzirhoze;
        private EditBox txtsearch;
        private TableLayoutPanel tlpmain;
        private Label label1;
        private IContainer components = null;

        List<zirhoze> ListZirhoze { get; set; }
        public zirhoze SelectedZirhoze { get; set; }
        public zirhozepicker()
        {
            InitializeComponent();
            loadData();
        }
        /// <summary>
        /// Resets SelectedZirhoze to an empty instance, so callers get a non-null value if nothing
        /// is picked. Any error is only logged; the grid then stays unbound, and the finally block
        /// still closes the connection.
        /// </summary>
        void loadData()
        {
            ListZirhoze = new List<zirhoze>();
            SelectedZirhoze = new zirhoze();
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.Connection = Con;
            cmdSelect.CommandType = CommandType.StoredProcedure;
            cmdSelect.CommandText = "zirhoze_sp";
            cmdSelect.CommandTimeout = 15000;
            try
            {
                Con.Open();
                cmdSelect.Parameters.AddWithValue("@st", 4);
                SqlDataReader reader = cmdSelect.ExecuteReader();
                while (reader.Read())
                {
                    zirhoze z = new zirhoze();
                    // These casts need non-null int columns; a DBNull value throws, the general
                    // catch logs it, and the rows read so far are never bound.
                    z.id = (int)reader["id"];
                    z.namzirhoze = reader["namzirmajmoe"].ToString();
                    z.codmarkazhazineZirhoize = reader["codmarkazhazine"].ToString();
                    // This writes into the nested Hozekargah object, so a new zirhoze must already
                    // create it.
                    z.Hozekargah.namhoze = reader["namhoze"].ToString();
                    z.idhoze = (int)reader["idhoze"];
                    ListZirhoze.Add(z);
                }
                grdzirhoze.DataSource = ListZirhoze;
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
            { Con.Close(); }
        }
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            // Clearing the source first makes the grid rebind even when the filtered list has the
            // same rows.
            grdzirhoze.DataSource = null;
            if (!string.IsNullOrEmpty(txtsearch.Text) || !string.IsNullOrEmpty(txtsearch.Text))
            {
                // string.Contains is ordinal and case-sensitive, so each search matches exact
                // substrings of the name, the code or the hoze name.
                List<zirhoze> f = ListZirhoze.Where(z => z.namzirhoze.Contains(mainclass.uch(txtsearch.Text)) || z.codmarkazhazineZirhoize.Contains(mainclass.uch(txtsearch.Text)) || z.Hozekargah.namhoze.Contains(mainclass.uch(txtsearch.Text))).ToList();

                grdzirhoze.DataSource = f;
               
            }
            else { grdzirhoze.DataSource = ListZirhoze; }
        }
        private void grdzirhoze_DoubleClick(object sender, EventArgs e)
        {
            // A negative Row means no current data row, such as on an empty grid.
            if (grdzirhoze.Row > -1)
            {
                int id = (int)grdzirhoze.GetRow().Cells["id"].Value;
                // Looks the id up in the full list, which also covers rows shown from a filtered
                // list.
                SelectedZirhoze = ListZirhoze.FirstOrDefault(z => z.id == id);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        private void txtsearch_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyData==Keys.Up || e.KeyData==Keys.Down)
            {
                grdzirhoze.Select();
            }
            if(e.KeyData==Keys.Left)
            {
                // Clearing the text fires TextChanged, which rebinds the full list.
                txtsearch.Clear();
            }
        }
        private void grdzirhoze_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid's EnterKeyBehavior is None, so Enter is free to act as a double-click.
            if(e.KeyData==Keys.Enter)
            {
                grdzirhoze_DoubleClick(sender, e);
            }
            if(e.KeyData==Keys.Left || e.KeyData==Keys.Right)
            {
                txtsearch.Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridEXLayout grdzirhoze_DesignTimeLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(zirhozepicker));
            this.grdzirhoze = new GridEX();
            this.txtsearch = new EditBox();
            this.tlpmain = new TableLayoutPanel();
            this.label1 = new Label();
            ((ISupportInitialize)this.grdzirhoze).BeginInit();
            this.tlpmain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdzirhoze
            // 
            this.grdzirhoze.AllowColumnDrag = false;
            this.grdzirhoze.AllowEdit = InheritableBoolean.False;
            this.tlpmain.SetColumnSpan(this.grdzirhoze, 2);
            grdzirhoze_DesignTimeLayout.LayoutString = resources.GetString("grdzirhoze_DesignTimeLayout.LayoutString");
            this.grdzirhoze.DesignTimeLayout = grdzirhoze_DesignTimeLayout;
            this.grdzirhoze.Dock = DockStyle.Fill;
            this.grdzirhoze.EnterKeyBehavior = EnterKeyBehavior.None;
            this.grdzirhoze.GridLineStyle = GridLineStyle.Solid;
            this.grdzirhoze.GroupByBoxVisible = false;
            this.grdzirhoze.HideSelection = HideSelection.Highlight;
            this.grdzirhoze.Location = new Point(3, 30);
            this.grdzirhoze.Name = "grdzirhoze";
            this.grdzirhoze.Size = new Size(723, 350);
            this.grdzirhoze.TabIndex = 1;
            this.grdzirhoze.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdzirhoze.DoubleClick += new EventHandler(this.grdzirhoze_DoubleClick);
            this.grdzirhoze.KeyDown += new KeyEventHandler(this.grdzirhoze_KeyDown);
            // 
            // txtsearch
            // 
            this.txtsearch.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtsearch.BackColor = SystemColors.ControlLightLight;
            this.txtsearch.Location = new Point(3, 3);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(668, 21);
            this.txtsearch.TabIndex = 0;
            this.txtsearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsearch.TextChanged += new EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.KeyUp += new KeyEventHandler(this.txtsearch_KeyUp);
            // 
            // tlpmain
            // 
            this.tlpmain.ColumnCount = 2;
            this.tlpmain.ColumnStyles.Add(new ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpmain.Controls.Add(this.txtsearch, 1, 0);
            this.tlpmain.Controls.Add(this.grdzirhoze, 0, 1);
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Dock = DockStyle.Fill;
            this.tlpmain.Location = new Point(0, 0);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 2;
            this.tlpmain.RowStyles.Add(new RowStyle());
            this.tlpmain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpmain.Size = new Size(729, 383);
            this.tlpmain.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(677, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو :";
            // 
            // zirhozepicker
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(729, 383);
            this.Controls.Add(this.tlpmain);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "zirhozepicker";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "انتخاب بخش تقسیمات";
            ((ISupportInitialize)this.grdzirhoze).EndInit();
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
