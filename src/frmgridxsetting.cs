/*
 * A settings dialog for a Janus GridEX handed to the constructor lets the user pick the grid's
 * font, text color, background color and grid-line color, and choose which columns are shown. The
 * constructor copies the grid's current styles into fields, and each pick handler changes only
 * those fields and the sample text box. btnOk and btnSave copy the fields back onto the grid, and
 * Save also calls SaveComponentSettings. The Load handler fills a checkbox tree with one node per
 * allowed column and stores the column index in each node's Tag. trv1_AfterCheck then changes that
 * column's Visible on the live grid at once, without waiting for Ok.
 */
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmgridxsetting : Form
    {
        /// <summary>
        /// These hold pending style values. They are seeded from the grid in the constructor and
        /// reach the grid only through btnOk_Click or btnSave_Click.
        /// </summary>
        private Color gridlinecolor;
        private Color gridFontColor;
        private Color gridBgColor;
        private Font gridFont;

        /// <summary>
        /// The grid being edited. Column visibility is written to it directly from the tree, while
        /// styles wait for Ok or Save.
        /// </summary>
        private GridEX gridxTemp;

        /// <summary>
        /// The constructor reads the current line color, row colors and control font so that an
        /// untouched setting is written back unchanged. txtsample is not styled from these values,
        /// so the preview only reflects picks made in this dialog.
        /// </summary>
        public frmgridxsetting(GridEX gridx)
        {
            InitializeComponent();
            gridxTemp = gridx;
            gridlinecolor = gridxTemp.RootTable.GridLineColor;
            gridFontColor = gridxTemp.RowFormatStyle.ForeColor;
            gridFont = gridxTemp.Font;
            gridBgColor = gridxTemp.RowFormatStyle.BackColor;

        }
        /// <summary>
        /// Shows the color dialog and returns the chosen color. When the result is Cancel it
        /// returns new Color(), the empty default, and the callers still store and preview that
        /// value.
        /// </summary>
        private Color getColor()
        {
            DialogResult result = DialogResult.None;
            Color selectedcolor = new Color();

            // FullOpen opens the dialog with the custom-color section already expanded.
            colorDialog1.FullOpen = true;
            result = colorDialog1.ShowDialog();

            if (result != DialogResult.Cancel)
                selectedcolor = colorDialog1.Color;

            return selectedcolor;
        }
        /// <summary>
        /// The DialogResult is ignored, so the returned font is whatever fontDialog1.Font holds
        /// after the dialog closes.
        /// </summary>
        private Font getfont()
        {
            fontDialog1.ShowDialog();
            Font font = fontDialog1.Font;
            return font;
        }
        private void btnFont_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current font first, so a cancelled font dialog hands
            // back that same font and gridFont stays as it was.
            fontDialog1.Font = gridFont;
            gridFont = getfont();
            txtsample.Font = gridFont;
        }
        private void btnFontColor_Click(object sender, EventArgs e)
        {
            gridFontColor = getColor();
            txtsample.ForeColor = gridFontColor;
        }

        private void btnBgColor_Click(object sender, EventArgs e)
        {
            gridBgColor = getColor();
            txtsample.BackColor = gridBgColor;
        }

        /// <summary>
        /// Only the field changes here, because the sample text box has no grid lines to preview.
        /// </summary>
        private void btnDgLineColor_Click(object sender, EventArgs e)
        {

            gridlinecolor = getColor();
        }


        /// <summary>
        /// Lists the grid's columns in trv1. i runs from 1 to Count and every lookup uses i - 1, so
        /// Tag holds the zero-based column index. namayesh starts at 1 for each column, and any
        /// rule below that sets it to 0 leaves that column out of the tree. A column left out keeps
        /// its current Visible value; it only loses its checkbox here.
        /// </summary>
        private void frmgridxsetting_Load(object sender, EventArgs e)
        {
            string s;
            int namayesh;
            char chr;
            for (int i = 1; i <= gridxTemp.RootTable.Columns.Count; i++)  
            {

                namayesh = 1;
                s = gridxTemp.RootTable.Columns[i - 1].DataMember.ToString();
                // When vers is 5, certain columns of certain named grids, matched by DataMember,
                // are listed only if mainclass.cup returns true for the number given. For example,
                // the pric column of gridEX1factors is dropped when cup(363) is false.
                if (globalvarable.vers == 5)
                {
                    if ((gridxTemp.Name == "dg_listreportprc") && (s == "pric" || s == "tot_bay"))
                    {
                     if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }

                    if ((gridxTemp.Name == "dg_listreportprc") && (s == "sodt"))
                    {
                        if (!(mainclass.cup(331)))
                        {
                            namayesh = 0;
                        }

                    }

                    if ((gridxTemp.Name == "gridEX1factors") && (s == "pric" || s == "prickol"))
                    {
                        if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }

                    if ((gridxTemp.Name == "dg_kalaveiw") && (s == "pric" || s == "prickol"))
                    {
                        if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }




                    if ((gridxTemp.Name == "dg_cardxkala") && (s == "pric"))
                    {
                        if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }



                    if ((gridxTemp.Name == "dg_listtotcardx") && (s == "pric"))
                    {
                        if (!(mainclass.cup(354)))
                        {
                            namayesh = 0;
                        }

                    }

                    if ((gridxTemp.Name == "dg_ranking_prc") && (s == "sumkharid"))
                    {
                        if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }
                    if ((gridxTemp.Name == "dg_listprcview") && (s == "pric" || s == "prickol"))
                    {
                        if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }
                    if ((gridxTemp.Name == "dg_listprcview") && (s == "persood"))
                    {
                        if (!(mainclass.cup(331)))
                        {
                            namayesh = 0;
                        }

                    }


                    if ((gridxTemp.Name == "dg_listPrintPrc") && (s == "pric"))
                    {
                        if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }

                    if ((gridxTemp.Name == " ntb_gamekharid") && (s == "pric"))
                    {
                        if (!(mainclass.cup(363)))
                        {
                            namayesh = 0;
                        }

                    }

                }

                // When vers is 6, the dat_tasvie and mob columns of dg_listtotcast are always left
                // out, with no cup check.
                if ((gridxTemp.Name == "dg_listtotcast") && (s == "dat_tasvie") && globalvarable.vers == 6)
                {
                    namayesh = 0;

                }

                if ((gridxTemp.Name == "dg_listtotcast") && (s == "mob") && globalvarable.vers == 6)
                {
                    namayesh = 0;

                }


                // A second filter works on the caption's first character, lowercased. For a
                // caption "Price", 'p' is 112, which lies in 1..254, so the column is dropped. A
                // first character coded 255 or higher keeps it. An empty caption makes Substring
                // throw here.
                s = gridxTemp.RootTable.Columns[i - 1].Caption;
                chr = Convert.ToChar(s.Substring(0, 1).ToLower());
                int ascii = chr;
                if (ascii > 0 && ascii < 255)
                {
                    namayesh = 0;
                }


                // The Checked state is set before Nodes.Add, so the tree raises no AfterCheck
                // while loading and the grid is left untouched.
                if (namayesh == 1)
                {
                    TreeNode Node1 = new TreeNode();
                    Node1.Name = gridxTemp.RootTable.Columns[i - 1].Caption;
                    Node1.Text = gridxTemp.RootTable.Columns[i - 1].Caption;
                    Node1.Tag = i - 1;
                    if (gridxTemp.RootTable.Columns[i - 1].Visible)
                    {
                        Node1.Checked = true;




                    }
                    else
                    {
                        Node1.Checked = false;

                    }
                    trv1.Nodes.Add(Node1);
                }

            }

        }

        /// <summary>
        /// Writes the pending values onto the grid. The font goes to the control's Font, and
        /// nothing is persisted.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            gridxTemp.Font = gridFont;
            gridxTemp.RowFormatStyle.ForeColor = gridFontColor;
            gridxTemp.RowFormatStyle.BackColor = gridBgColor;
            gridxTemp.RootTable.GridLineColor = gridlinecolor;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unlike Ok, this writes the font into RowFormatStyle and then calls
        /// SaveComponentSettings, so the persisted settings include the column visibility already
        /// changed through the tree.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            gridxTemp.RowFormatStyle.Font = gridFont;
            gridxTemp.RowFormatStyle.ForeColor = gridFontColor;
            gridxTemp.RowFormatStyle.BackColor = gridBgColor;
            gridxTemp.RootTable.GridLineColor = gridlinecolor;
            gridxTemp.SaveComponentSettings();

        }



        /// <summary>
        /// Only the grid is reset. The dialog's fields and tree nodes are not reloaded here.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            gridxTemp.ResetComponentSettings();
        }

        /// <summary>
        /// Runs on every close, including the one from btnCancel, and passes this form to
        /// myclass.s.save_form_setting.
        /// </summary>
        private void frmgridxsetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frmgridxsetting_InputLanguageChanging(object sender, InputLanguageChangingEventArgs e)
        {

        }

        private void frmgridxsetting_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 opens the calculator. Other modifiers held along with Shift still match,
            // because only the Shift bit is tested.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();

        }

        /// <summary>
        /// Tag holds the zero-based column index stored by the Load handler. Convert.ToInt32
        /// unboxes it, and the column's Visible is set to match the checkbox right away.
        /// </summary>
        private void trv1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            int o = Convert.ToInt32(e.Node.Tag);
            if (e.Node.Checked)
            {

                gridxTemp.RootTable.Columns[o].Visible = true;
            }
            else
            {
                gridxTemp.RootTable.Columns[o].Visible = false;

            }


        }

        /// <summary>
        /// Focus enter and leave for the sample box are passed to the shared myclass.s handlers,
        /// with the box as sender.
        /// </summary>
        private void txtsample_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtsample_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void frmgridxsetting_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

      


        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox txtsample;
        private Janus.Windows.EditControls.UIButton btnDgLineColor;
        private Janus.Windows.EditControls.UIButton btnBgColor;
        private Janus.Windows.EditControls.UIButton btnFontColor;
        private Janus.Windows.EditControls.UIButton btnFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Janus.Windows.EditControls.UIButton btnOk;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.EditControls.UIButton btnSave;
        private Janus.Windows.EditControls.UIButton btnReset;
        private TreeView trv1;
        private Janus.Windows.EditControls.UIButton btn_help;

        #endregion

        /// <summary>
        /// Designer layout: the tree, the sample box and the four style buttons sit in panel1, and
        /// the action buttons sit below it. The form is right-to-left, centered on screen and
        /// TopMost, and every handler above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.trv1 = new System.Windows.Forms.TreeView();
            this.btnDgLineColor = new Janus.Windows.EditControls.UIButton();
            this.btnBgColor = new Janus.Windows.EditControls.UIButton();
            this.btnFontColor = new Janus.Windows.EditControls.UIButton();
            this.btnFont = new Janus.Windows.EditControls.UIButton();
            this.txtsample = new System.Windows.Forms.TextBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnOk = new Janus.Windows.EditControls.UIButton();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.btnReset = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.trv1);
            this.panel1.Controls.Add(this.btnDgLineColor);
            this.panel1.Controls.Add(this.btnBgColor);
            this.panel1.Controls.Add(this.btnFontColor);
            this.panel1.Controls.Add(this.btnFont);
            this.panel1.Controls.Add(this.txtsample);
            this.panel1.Location = new System.Drawing.Point(2, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 295);
            this.panel1.TabIndex = 0;
            // 
            // trv1
            // 
            this.trv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trv1.CheckBoxes = true;
            this.trv1.Location = new System.Drawing.Point(11, 9);
            this.trv1.Name = "trv1";
            this.trv1.RightToLeftLayout = true;
            this.trv1.Size = new System.Drawing.Size(272, 243);
            this.trv1.TabIndex = 11;
            this.trv1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv1_AfterCheck);
            // 
            // btnDgLineColor
            // 
            this.btnDgLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDgLineColor.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnDgLineColor.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnDgLineColor.Location = new System.Drawing.Point(301, 189);
            this.btnDgLineColor.Name = "btnDgLineColor";
            this.btnDgLineColor.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnDgLineColor.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnDgLineColor.Size = new System.Drawing.Size(60, 60);
            this.btnDgLineColor.TabIndex = 10;
            this.btnDgLineColor.Tag = "ed";
            this.btnDgLineColor.Text = "رنگ خطوط جدول";
            this.btnDgLineColor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnDgLineColor.Click += new System.EventHandler(this.btnDgLineColor_Click);
            // 
            // btnBgColor
            // 
            this.btnBgColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBgColor.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnBgColor.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnBgColor.Location = new System.Drawing.Point(301, 129);
            this.btnBgColor.Name = "btnBgColor";
            this.btnBgColor.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnBgColor.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnBgColor.Size = new System.Drawing.Size(60, 60);
            this.btnBgColor.TabIndex = 9;
            this.btnBgColor.Tag = "ed";
            this.btnBgColor.Text = "رنگ پس زمينه";
            this.btnBgColor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnBgColor.Click += new System.EventHandler(this.btnBgColor_Click);
            // 
            // btnFontColor
            // 
            this.btnFontColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFontColor.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnFontColor.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnFontColor.Location = new System.Drawing.Point(301, 69);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnFontColor.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnFontColor.Size = new System.Drawing.Size(60, 60);
            this.btnFontColor.TabIndex = 8;
            this.btnFontColor.Tag = "ed";
            this.btnFontColor.Text = "رنگ فونت";
            this.btnFontColor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // btnFont
            // 
            this.btnFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFont.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnFont.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnFont.Location = new System.Drawing.Point(301, 9);
            this.btnFont.Name = "btnFont";
            this.btnFont.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnFont.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnFont.Size = new System.Drawing.Size(60, 60);
            this.btnFont.TabIndex = 6;
            this.btnFont.Tag = "ed";
            this.btnFont.Text = "فونت";
            this.btnFont.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // txtsample
            // 
            this.txtsample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtsample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsample.Location = new System.Drawing.Point(11, 261);
            this.txtsample.Name = "txtsample";
            this.txtsample.Size = new System.Drawing.Size(272, 21);
            this.txtsample.TabIndex = 5;
            this.txtsample.Tag = "null,ou";
            this.txtsample.Text = "متن مثال";
            this.txtsample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsample.Enter += new System.EventHandler(this.txtsample_Enter);
            this.txtsample.Leave += new System.EventHandler(this.txtsample_Leave);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnOk.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnOk.Location = new System.Drawing.Point(244, 317);
            this.btnOk.Name = "btnOk";
            this.btnOk.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnOk.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnOk.Size = new System.Drawing.Size(60, 60);
            this.btnOk.TabIndex = 11;
            this.btnOk.Tag = "sh";
            this.btnOk.Text = "مشاهده";
            this.btnOk.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnCancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnCancel.Location = new System.Drawing.Point(124, 317);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnCancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.Size = new System.Drawing.Size(60, 60);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Tag = "ex";
            this.btnCancel.Text = "خروج";
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnSave.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnSave.Location = new System.Drawing.Point(184, 317);
            this.btnSave.Name = "btnSave";
            this.btnSave.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnSave.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnSave.Size = new System.Drawing.Size(60, 60);
            this.btnSave.TabIndex = 13;
            this.btnSave.Tag = "sa";
            this.btnSave.Text = "ذخيره";
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnReset.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnReset.Location = new System.Drawing.Point(304, 317);
            this.btnReset.Name = "btnReset";
            this.btnReset.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnReset.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnReset.Size = new System.Drawing.Size(60, 60);
            this.btnReset.TabIndex = 14;
            this.btnReset.Tag = "ed";
            this.btnReset.Text = "حالت پيش فرض";
            this.btnReset.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btn_help.Location = new System.Drawing.Point(13, 317);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 15;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmgridxsetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 384);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmgridxsetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظيمات جدول";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmgridxsetting_FormClosing);
            this.Load += new System.EventHandler(this.frmgridxsetting_Load);
            this.InputLanguageChanging += new System.Windows.Forms.InputLanguageChangingEventHandler(this.frmgridxsetting_InputLanguageChanging);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmgridxsetting_KeyDown);
            this.Resize += new System.EventHandler(this.frmgridxsetting_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
