/*
 * Presents onvanshoghli records in a searchable grid and returns the one the user picks through
 * SelectedOnvanShoghli. The Load handler must run first: it creates the list and a blank selection
 * before loadData reads onvanshoghli_sp once and binds a copy to the grid. Search text rebinds
 * filtered copies of the list. Double-click or Return on a row looks the id up in the full list
 * and sets DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using Janus.Windows.GridEX;

using System.ComponentModel;

namespace CYVELIN.tools
{
    public class onvanshoghliPicker : Form
    {
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txtsearch;
        private System.Windows.Forms.TableLayoutPanel tlpmain;
        private Janus.Windows.GridEX.GridEX grdonvanshoghli;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds every record read. The grid only receives copies made with ToList.
        /// </summary>
        private List<models.onvanshoghli> _onvanshoghliList;
        private models.onvanshoghli _selectedonvanshoghli;

        public List<models.onvanshoghli> OnvanshoghliList { get { return _onvanshoghliList; } set { _onvanshoghliList = value; } }
        /// <summary>
        /// Keeps the blank object from Load unless a row with a nonzero id is chosen, so callers
        /// should check for an OK result before reading it.
        /// </summary>
        public models.onvanshoghli SelectedOnvanShoghli { get { return _selectedonvanshoghli; } set { _selectedonvanshoghli = value; } }

        public onvanshoghliPicker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads id, title and coddarayei from each row and appends them to OnvanshoghliList.
        /// Errors of either kind are only logged, so on failure the grid is not bound, and the
        /// connection is closed in finally.
        /// </summary>
        void loadData()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandTimeout = 15000;
            cm.CommandText = "onvanshoghli_sp";
            try
            {
                cn.Open();
                cm.Parameters.AddWithValue("@st", 3);
                SqlDataReader dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    models.onvanshoghli sh = new models.onvanshoghli();
                    sh.id = (int)dr["id"];
                    sh.title = dr["title"].ToString();
                    sh.coddarayei = dr["coddarayei"].ToString();
                    OnvanshoghliList.Add(sh);
                }
                grdonvanshoghli.DataSource = OnvanshoghliList.ToList();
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

        private void onvanshoghliPicker_Load(object sender, EventArgs e)
        {
            OnvanshoghliList = new List<models.onvanshoghli>();
            SelectedOnvanShoghli = new models.onvanshoghli();
            loadData();
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(txtsearch.Text))
            {
                // Contains is case-sensitive, so "ab" matches "xaby" but not "Abc".
                List<models.onvanshoghli> list = OnvanshoghliList.Where(o => o.title.Contains(txtsearch.Text)).ToList();
                grdonvanshoghli.DataSource = null;
                grdonvanshoghli.DataSource = list;
            }
            else
            {
                // Empty text shows a fresh copy of the whole list.
                grdonvanshoghli.DataSource = OnvanshoghliList.ToList();
            }
        }

        /// <summary>
        /// Left empties the search box, which raises TextChanged and brings back the full list. Up
        /// or Down moves focus to the grid.
        /// </summary>
        private void txtsearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txtsearch.Clear();
            }
            if (e.KeyData == System.Windows.Forms.Keys.Up || e.KeyData == System.Windows.Forms.Keys.Down)
            {
                grdonvanshoghli.Select();
            }
        }

        /// <summary>
        /// Enter is routed to the double-click handler, so the keyboard and the mouse pick rows the
        /// same way.
        /// </summary>
        private void grdonvanshoghli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                grdonvanshoghli_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Nothing happens unless the current row has an id that parses to a nonzero int. For a row
        /// showing 42, the matching record from the full list becomes the selection and the dialog
        /// closes with OK.
        /// </summary>
        private void grdonvanshoghli_DoubleClick(object sender, EventArgs e)
        {
            int id = 0;
            GridEXRow row = grdonvanshoghli.GetRow();
            if (row != null && row.Cells["id"].Value != null)
                int.TryParse(row.Cells["id"].Value.ToString(), out id);
            if (id != 0)
            {
                SelectedOnvanShoghli = OnvanshoghliList.FirstOrDefault(o => o.id == id);
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the label and search box in the top row of a two-column table and the read-only
        /// grid across both columns beneath. The grid's columns come from a resource layout string,
        /// and its EnterKeyBehavior is None.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdonvanshoghli_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(onvanshoghliPicker));
            this.label1 = new System.Windows.Forms.Label();
            this.txtsearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tlpmain = new System.Windows.Forms.TableLayoutPanel();
            this.grdonvanshoghli = new Janus.Windows.GridEX.GridEX();
            this.tlpmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdonvanshoghli)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(735, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو:";
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new System.Drawing.Point(10, 3);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(719, 21);
            this.txtsearch.TabIndex = 0;
            this.txtsearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearch_KeyDown);
            // 
            // tlpmain
            // 
            this.tlpmain.ColumnCount = 2;
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Controls.Add(this.txtsearch, 1, 0);
            this.tlpmain.Controls.Add(this.grdonvanshoghli, 0, 1);
            this.tlpmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpmain.Location = new System.Drawing.Point(0, 0);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 2;
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Size = new System.Drawing.Size(784, 561);
            this.tlpmain.TabIndex = 0;
            // 
            // grdonvanshoghli
            // 
            this.grdonvanshoghli.AllowColumnDrag = false;
            this.grdonvanshoghli.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.tlpmain.SetColumnSpan(this.grdonvanshoghli, 2);
            grdonvanshoghli_DesignTimeLayout.LayoutString = resources.GetString("grdonvanshoghli_DesignTimeLayout.LayoutString");
            this.grdonvanshoghli.DesignTimeLayout = grdonvanshoghli_DesignTimeLayout;
            this.grdonvanshoghli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdonvanshoghli.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.grdonvanshoghli.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdonvanshoghli.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdonvanshoghli.GroupByBoxVisible = false;
            this.grdonvanshoghli.Location = new System.Drawing.Point(3, 30);
            this.grdonvanshoghli.Name = "grdonvanshoghli";
            this.grdonvanshoghli.Size = new System.Drawing.Size(778, 528);
            this.grdonvanshoghli.TabIndex = 2;
            this.grdonvanshoghli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdonvanshoghli.DoubleClick += new System.EventHandler(this.grdonvanshoghli_DoubleClick);
            this.grdonvanshoghli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdonvanshoghli_KeyDown);
            // 
            // onvanshoghliPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpmain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "onvanshoghliPicker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخابگر عنوان شغلی";
            this.Load += new System.EventHandler(this.onvanshoghliPicker_Load);
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdonvanshoghli)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
