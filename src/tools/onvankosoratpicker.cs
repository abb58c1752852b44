/*
 * Lets the user pick one onvankosorat record from a searchable grid and hands it back through
 * SelectedOnvankosorat. Load creates an empty list and a blank selection, then loadData fills the
 * list once from the onvankosorat_sp procedure and binds a copy to the grid. Search text rebinds
 * the grid to matching titles. Double-click or Return on a row sets the selection and DialogResult
 * OK, which closes the form when it was opened with ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using Janus.Windows.GridEX;
namespace CYVELIN.tools
{
    public class onvankosoratpicker : Form
    {
        private Janus.Windows.GridEX.GridEX grdonvankosorat;
        private Janus.Windows.GridEX.EditControls.EditBox txtsearch;
        private System.Windows.Forms.TableLayoutPanel tlpmain;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the full set read by loadData. Filtering and the selection lookup both read this
        /// list, while the grid only ever gets copies of it.
        /// </summary>
        private List<models.onvankosorat> _onvankosoratList;
        private models.onvankosorat _selectedonvankosorat;

        public List<models.onvankosorat> onvankosoratList { get { return _onvankosoratList; } set { _onvankosoratList = value; } }
        public models.onvankosorat SelectedOnvankosorat { get { return _selectedonvankosorat; } set { _selectedonvankosorat = value; } }

        public onvankosoratpicker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Appends to onvankosoratList, so Load must create the list first. Any exception is passed
        /// to run_sp.set_exception_log rather than rethrown, and finally closes the connection on
        /// every path.
        /// </summary>
        void loadData()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
           
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is in seconds, so 15000 allows about four hours.
            cm.CommandTimeout = 15000;
            cm.CommandText = "onvankosorat_sp";
            try
            {
                cn.Open();
                cm.Parameters.AddWithValue("@st", 3);
                SqlDataReader dr = cm.ExecuteReader();
                while(dr.Read())
                {
                    models.onvankosorat ok = new models.onvankosorat();
                    ok.id = (int)dr["id"];
                    ok.idtafseal = (int)dr["idtafseal"];
                    ok.title = dr["title"].ToString();
                    onvankosoratList.Add(ok);
                }
                // ToList hands the grid its own copy, so later filtering never changes the stored
                // list.
                grdonvankosorat.DataSource = null;
                grdonvankosorat.DataSource = onvankosoratList.ToList();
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
        /// Matches titles by case-sensitive substring: typing "ab" keeps "xaby" but drops "Abc". An
        /// empty box rebinds a fresh copy of the whole list.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtsearch.Text))
            {
                List<models.onvankosorat> list = onvankosoratList.Where(o => o.title.Contains(txtsearch.Text)).ToList();
                grdonvankosorat.DataSource = null;
                grdonvankosorat.DataSource = list;
            }
            else
            {
                grdonvankosorat.DataSource = onvankosoratList.ToList();
            }
        }

        /// <summary>
        /// A missing row, a null id cell or unparsable text leaves idonvan at 0, so nothing is
        /// chosen and the form stays open. The lookup searches the full list, not the filtered grid
        /// copy.
        /// </summary>
        private void grdonvankosorat_DoubleClick(object sender, EventArgs e)
        {
            int idonvan = 0;
            GridEXRow row = grdonvankosorat.GetRow();
            if (row != null && row.Cells["id"].Value != null)
                int.TryParse(row.Cells["id"].Value.ToString(), out idonvan);
            if (idonvan != 0)
            {
                SelectedOnvankosorat = onvankosoratList.FirstOrDefault(o => o.id == idonvan);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void onvankosoratpicker_Load(object sender, EventArgs e)
        {
            onvankosoratList = new List<models.onvankosorat>();
            SelectedOnvankosorat = new models.onvankosorat();
            loadData();
        }

        private void txtsearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up or Down moves focus into the grid so results can be browsed by keyboard.
            if (e.KeyData == System.Windows.Forms.Keys.Down || e.KeyData == System.Windows.Forms.Keys.Up)
            {
                grdonvankosorat.Select();
            }
            // Clearing fires TextChanged, which restores the full list.
            if (e.KeyData == System.Windows.Forms.Keys.Left)
            {
                txtsearch.Clear();
            }
        }

        private void grdonvankosorat_KeyDown(object sender, KeyEventArgs e)
        {
            // Return takes the same path as a double-click.
            if (e.KeyData == System.Windows.Forms.Keys.Return)
                grdonvankosorat_DoubleClick(sender, e);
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
        /// Lays out a two-row table with the label and search box on top and the read-only grid
        /// spanning both columns below. The grid's columns are taken from a layout string in the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdonvankosorat_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(onvankosoratpicker));
            this.grdonvankosorat = new Janus.Windows.GridEX.GridEX();
            this.txtsearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tlpmain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdonvankosorat)).BeginInit();
            this.tlpmain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdonvankosorat
            // 
            this.grdonvankosorat.AllowColumnDrag = false;
            this.grdonvankosorat.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.tlpmain.SetColumnSpan(this.grdonvankosorat, 2);
            grdonvankosorat_DesignTimeLayout.LayoutString = resources.GetString("grdonvankosorat_DesignTimeLayout.LayoutString");
            this.grdonvankosorat.DesignTimeLayout = grdonvankosorat_DesignTimeLayout;
            this.grdonvankosorat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdonvankosorat.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdonvankosorat.GroupByBoxVisible = false;
            this.grdonvankosorat.Location = new System.Drawing.Point(3, 30);
            this.grdonvankosorat.Name = "grdonvankosorat";
            this.grdonvankosorat.Size = new System.Drawing.Size(778, 528);
            this.grdonvankosorat.TabIndex = 0;
            this.grdonvankosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdonvankosorat.DoubleClick += new System.EventHandler(this.grdonvankosorat_DoubleClick);
            this.grdonvankosorat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdonvankosorat_KeyDown);
            // 
            // txtsearch
            // 
            this.txtsearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsearch.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtsearch.Location = new System.Drawing.Point(3, 3);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(723, 21);
            this.txtsearch.TabIndex = 1;
            this.txtsearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearch_KeyDown);
            // 
            // tlpmain
            // 
            this.tlpmain.ColumnCount = 2;
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Controls.Add(this.txtsearch, 1, 0);
            this.tlpmain.Controls.Add(this.grdonvankosorat, 0, 1);
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpmain.Location = new System.Drawing.Point(0, 0);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 2;
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Size = new System.Drawing.Size(784, 561);
            this.tlpmain.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(732, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "جستجو :";
            // 
            // onvankosoratpicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpmain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "onvankosoratpicker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انتخابگر  عنوان کسورات";
            this.Load += new System.EventHandler(this.onvankosoratpicker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdonvankosorat)).EndInit();
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
