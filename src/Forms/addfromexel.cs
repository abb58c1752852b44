/*
 * Lets the user import a spreadsheet-like file, map its columns onto the properties of a chosen
 * data type, preview the built objects in a grid and then save them to the database. A single
 * addfromfile instance holds the imported state that every handler shares: the column names, the
 * rows of cells, the list of types and the errors. The steps must run in order: pick a file, pick
 * a type (one label and column combo is created per captioned property), adjust the mappings,
 * press the show-data button, then the add button. Each mapping combo writes its property straight
 * into the imported cells, and the show-data step reads those cells back.
 */
namespace CYVELIN.Forms
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using CYVELIN.tools;
    using CYVELIN.Validations.CustomAttributes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public class addfromexel : Form
    {
        /// <summary>
        /// Objects built by uiButton1_Click; stays null until the show-data button is pressed, and
        /// btnadd_Click does nothing while it is null.
        /// </summary>
        private List<object> Datalist;
        private UIButton btnchoosefile;
        private EditBox txtfilename;
        private GroupBox groupinfo;
        private TableLayoutPanel tlpinfo;
        private Janus.Windows.EditControls.UIButton btnadd;

        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIComboBox cmbtype;

        /// <summary>
        /// Type chosen in cmbtype, looked up in TypeinfoDic; uiButton1_Click creates one instance
        /// of it per imported row.
        /// </summary>
        private Type Typeinfo { get; set; }

        public List<fileinfo> infoSettongs { get; set; }



        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.GridEX grddata;


        /// <summary>
        /// One instance for the form's whole lifetime, so a newly chosen file replaces what the
        /// other handlers read.
        /// </summary>
        addfromfile fileManager = new addfromfile();
        private IContainer components = null;

        public addfromexel()
        {
            this.InitializeComponent();

            this.infoSettongs = new List<fileinfo>();
        }

        /// <summary>
        /// On OK, stores the path and imports the file; cancelling leaves any earlier import in
        /// place.
        /// </summary>
        private void btnchoosefile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();



            DialogResult diag = openFileDialog1.ShowDialog();
            if (diag == DialogResult.OK)
            {
                this.fileManager.filepath = openFileDialog1.FileName;
                this.fileManager.importfrom_excel(openFileDialog1.FileName);

                //show filename textbox

                txtfilename.Text = openFileDialog1.FileName;

            }
        }
       
        /// <summary>
        /// If binding the data source raises SelectedIndexChanged before any file is chosen, the
        /// null check on Columns in that handler stops it.
        /// </summary>
        private void addfromexel_Load(object sender, EventArgs e)
        {
            cmbtype.DataSource = this.fileManager.TypesOfData;
        }

        /// <summary>
        /// Sends the built objects over a new connection; a true result shows a success message,
        /// otherwise the first recorded error is shown.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            if (this.Datalist == null) return;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            var result = fileManager.addtodatabase(con,new SqlCommand(), Datalist);
            if (result)
            {
                MessageBox.Show("عملیات با موفقیت انجام شد", "نرم افزار نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show( this.fileManager.Errors[0].ToString());

            }
        }

       

        private void cmbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
           

            // Columns is null until a file is imported, so the mapping controls cannot be built
            // yet.
            if (this.fileManager.Columns==null)
            {
                MessageBox.Show("لطفا ابتدا یک فایل را انتخاب کنید","نرم افزار نمونه",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                return;
            }
            string selectedType = cmbtype.SelectedValue.ToString();
            // FirstOrDefault on key/value pairs returns a default pair with a null Value when no
            // key matches.
            Typeinfo = this.fileManager.TypeinfoDic.Where(t => t.Key == selectedType).FirstOrDefault().Value;
            // Removes the label/combo pairs built for a previously selected type.
            tlpinfo.Controls.Clear();

            List<string> Titles = new List<string>();
            foreach (var item in Typeinfo.GetProperties())
            {
                if(item.GetCustomAttributes(false).OfType<Caption>().Any())
                Titles.Add(item.GetCustomAttributes(false).OfType<Caption>().FirstOrDefault().Title);
            }

            // Only properties marked with Caption get a mapping row; with eight panel columns,
            // four label/combo pairs fill each row.
            foreach (var item in Typeinfo.GetProperties())
            {
                if (item.GetCustomAttributes(false).OfType<Caption>().Any())
                {
                    string title = item.GetCustomAttributes(false).OfType<Caption>().FirstOrDefault().Title;
                    Label lblTitle = new Label();
                    ComboBox cmb = new ComboBox();

                    lblTitle.Name = "lbl_"+item.Name;
                    cmb.Name = "cmb_"+item.Name;

                    


                    // The handler reads the PropertyInfo back from Tag to know which property this
                    // combo maps.
                    cmb.Tag = item;

                    // ToList gives each combo its own list, so the combos share no binding
                    // position and each keeps an independent selection.
                    cmb.DataSource = this.fileManager.Columns.ToList();

                    // Attached before the Text assignment below, so a preselection that changes
                    // the selected index also updates the mapping.
                    cmb.SelectedIndexChanged += new EventHandler(cmb_SelectedValueChanged);

                    lblTitle.Text = title;

                   
                    tlpinfo.Controls.Add(lblTitle);
                    tlpinfo.Controls.Add(cmb);
                    // A file column whose header equals the caption is preselected; otherwise the
                    // combo starts blank.
                    if (this.fileManager.Columns.Any(t => t == title)) cmb.Text = title; else cmb.Text = "";
                }
            }


        }

        /// <summary>
        /// Works in two passes: first the property is removed from every cell, so it maps to one
        /// column at a time. Then it is set on every cell whose column name equals the combo text.
        /// Example: if Name was mapped to column A and the user picks B, cells in A lose Name and
        /// cells in B gain it.
        /// </summary>
        private void cmb_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            PropertyInfo prop = ((PropertyInfo)cmb.Tag);

            foreach (var items in fileManager.ListOfData)
            {
                foreach (var item in items)
                {
                    if (item.Pinfo == prop)
                    {
                        item.Pinfo = null;
                    }
                }
            }

            {
                foreach (var items in fileManager.ListOfData)
                {
                    foreach (var item in items)
                    {
                        if (item.ColumnName == cmb.Text)
                        {

                            item.Pinfo = prop;
                        }
                    }
                }
            }
           


        }

        /// <summary>
        /// Builds one new object per imported row and sets each property that a cell in that row is
        /// mapped to, then shows the list.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            Datalist = new List<object>();
            object newObj = Activator.CreateInstance(Typeinfo);

            foreach (var items in fileManager.ListOfData)
            {
                newObj = Activator.CreateInstance(Typeinfo);
                foreach (var item in items)
                {
                    foreach (var prop in newObj.GetType().GetProperties())
                    {
                        if (item.Pinfo == prop)
                        {
                            // Only the text "1" becomes true; "0", "true" or any other value gives
                            // false.
                            if (item.Pinfo.PropertyType.ToString() == "System.Boolean")
                            {
                                bool aa = false;
                                string aaa = item.PropertyValue.ToString();
                                if (aaa == "1")
                                    aa = true;
                                prop.SetValue(newObj, aa, null);
                                continue;

                            }
                                // Values that cannot be converted are skipped, leaving the
                                // property at its default, e.g. "abc" for an Int32 stays 0.
                                try
                                {
                                    prop.SetValue(newObj, Convert.ChangeType(item.PropertyValue, item.Pinfo.PropertyType), null);
                                }
                                catch
                                {
                                    continue;
                                }
                        }
                    }
                }
                // Added even when no cell in the row was mapped, so such rows show default values.
                this.Datalist.Add(newObj);
            }

            initgrid();

        }

        /// <summary>
        /// Rebuilds the grid's columns from the first object's captioned properties; an empty list
        /// leaves a blank table and no data source.
        /// </summary>
        void initgrid()
        {
            this.grddata.RootTable = new GridEXTable();
            var model = Datalist.FirstOrDefault();
            if (model == null) return;
            foreach (var prop in model.GetType().GetProperties())
            {
                if (prop.GetCustomAttributes(false).OfType<Caption>().Any())
                {
                    string title = prop.GetCustomAttributes(false).OfType<Caption>().FirstOrDefault().Title;

                   GridEXColumn col = new GridEXColumn(prop.Name);
                    col.Caption = title;
                    // Contains matches both System.Boolean and the nullable form, whose name
                    // includes "System.Boolean".
                    if (prop.PropertyType.ToString().Contains("Boolean"))
                    {
                        col.ColumnType = ColumnType.CheckBox;
                        col.EditType = EditType.CheckBox;
                        
                    }
                    this.grddata.RootTable.Columns.Add(col);
                }
            }
            // Bound after the columns are defined, so the grid shows only the captioned
            // properties.
            this.grddata.DataSource = this.Datalist;
        }





        private void addfromexel_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
        /// <summary>
        /// Releases designer components before the base form is disposed.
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
        /// Designer layout: right-to-left form with the file row at the top, mapping panel and grid
        /// in the group box, and the buttons along the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnchoosefile = new UIButton();
            this.txtfilename = new Janus.Windows.GridEX.EditControls.EditBox();
            this.groupinfo = new GroupBox();
            this.grddata = new Janus.Windows.GridEX.GridEX();
            this.tlptypefile = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbtype = new Janus.Windows.EditControls.UIComboBox();
            this.tlpinfo = new System.Windows.Forms.TableLayoutPanel();
            this.btnadd = new Janus.Windows.EditControls.UIButton();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.groupinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grddata)).BeginInit();
            this.tlptypefile.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnchoosefile
            // 
            this.btnchoosefile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnchoosefile.Location = new System.Drawing.Point(570, 12);
            this.btnchoosefile.Name = "btnchoosefile";
            this.btnchoosefile.Size = new System.Drawing.Size(75, 23);
            this.btnchoosefile.TabIndex = 0;
            this.btnchoosefile.Text = "انتخاب فایل";
            this.btnchoosefile.Click += new System.EventHandler(this.btnchoosefile_Click);
            // 
            // txtfilename
            // 
            this.txtfilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtfilename.Location = new System.Drawing.Point(12, 14);
            this.txtfilename.Name = "txtfilename";
            this.txtfilename.Size = new System.Drawing.Size(548, 21);
            this.txtfilename.TabIndex = 1;
            // 
            // groupinfo
            // 
            this.groupinfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupinfo.Controls.Add(this.grddata);
            this.groupinfo.Controls.Add(this.tlptypefile);
            this.groupinfo.Controls.Add(this.tlpinfo);
            this.groupinfo.Location = new System.Drawing.Point(12, 41);
            this.groupinfo.Name = "groupinfo";
            this.groupinfo.Size = new System.Drawing.Size(628, 433);
            this.groupinfo.TabIndex = 2;
            this.groupinfo.TabStop = false;
            this.groupinfo.Text = "اطلاعات فایل :";
            // 
            // grddata
            // 
            this.grddata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grddata.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.grddata.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grddata.GroupByBoxVisible = false;
            this.grddata.Location = new System.Drawing.Point(6, 366);
            this.grddata.Name = "grddata";
            this.grddata.RecordNavigator = true;
            this.grddata.RowHeaderContent = Janus.Windows.GridEX.RowHeaderContent.RowIndex;
            this.grddata.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grddata.Size = new System.Drawing.Size(610, 61);
            this.grddata.TabIndex = 4;
            this.grddata.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tlptypefile
            // 
            this.tlptypefile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlptypefile.ColumnCount = 2;
            this.tlptypefile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlptypefile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlptypefile.Controls.Add(this.label1, 0, 0);
            this.tlptypefile.Controls.Add(this.cmbtype, 1, 0);
            this.tlptypefile.Location = new System.Drawing.Point(6, 27);
            this.tlptypefile.Name = "tlptypefile";
            this.tlptypefile.RowCount = 2;
            this.tlptypefile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlptypefile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlptypefile.Size = new System.Drawing.Size(616, 27);
            this.tlptypefile.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(534, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نوع دیتای فایل :";
            // 
            // cmbtype
            // 
            this.cmbtype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbtype.Location = new System.Drawing.Point(3, 3);
            this.cmbtype.Name = "cmbtype";
            this.cmbtype.Size = new System.Drawing.Size(525, 21);
            this.cmbtype.TabIndex = 2;
            this.cmbtype.SelectedIndexChanged += new System.EventHandler(this.cmbtype_SelectedIndexChanged);
            // 
            // tlpinfo
            // 
            this.tlpinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpinfo.ColumnCount = 8;
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 606F));
            this.tlpinfo.Location = new System.Drawing.Point(6, 64);
            this.tlpinfo.Name = "tlpinfo";
            this.tlpinfo.Padding = new System.Windows.Forms.Padding(5);
            this.tlpinfo.RowCount = 3;
            this.tlpinfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpinfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpinfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpinfo.Size = new System.Drawing.Size(616, 296);
            this.tlpinfo.TabIndex = 0;
            // 
            // btnadd
            // 
            this.btnadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnadd.Location = new System.Drawing.Point(12, 482);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(155, 23);
            this.btnadd.TabIndex = 3;
            this.btnadd.Text = "افزودن به دیتابیس";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Location = new System.Drawing.Point(557, 482);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(84, 23);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "خروج";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.Location = new System.Drawing.Point(173, 482);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(155, 23);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Text = "نمایش دیتا";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // addfromexel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 515);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.groupinfo);
            this.Controls.Add(this.txtfilename);
            this.Controls.Add(this.btnchoosefile);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "addfromexel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "افزودن دیتا ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.addfromexel_FormClosed);
            this.Load += new System.EventHandler(this.addfromexel_Load);
            this.groupinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grddata)).EndInit();
            this.tlptypefile.ResumeLayout(false);
            this.tlptypefile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tlptypefile;
        private System.Windows.Forms.Label label1;
    }
}
