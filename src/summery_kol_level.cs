/*
 * Shows a read-only grid of summary rows for a date range, a level and a kol value, filled from a
 * database command whose text is built from the form's controls. On Shown, the date boxes, the kol
 * combo and the level combo are set, either from the parameterized constructor or to today, and
 * then Func runs. Func calls Condi, which writes either the exec command or "err" into the field
 * k, and Func binds the first returned table to the grid. Leaving a date box and changing the
 * level run the query again. The hidden textBox1 and textBox2 hold the converted dates that Condi
 * and the drill-down button read. Printing goes through a Stimulsoft template or a Janus grid
 * print document, and holding Shift on a print button routes the next print through a dialog or
 * preview.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Janus.Windows.GridEX;

namespace CYVELIN
{
	public class summery_kol_level : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox comboBox1;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Hidden; holds the converted From date that Condi and button1_Click_1 parse with
		/// Convert.ToDateTime.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Hidden counterpart of textBox1 for the To date.
		/// </summary>
		private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Set to 1 only by the parameterized constructor; Form1_Load then skips filling today's
        /// dates, and Shown uses t1, t2, kt and lvlt instead of today and -1.
        /// </summary>
        int flag_load = 0;
		private Janus.Windows.GridEX.GridEX grid_summery_kol_level;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        AccessToDB db = new AccessToDB();
        private Janus.Windows.EditControls.UIButton Prn;
        /// <summary>
        /// Header lines drawn by gridEXPrintDocument1_PrintPage; assigned in Prn_List_Click before
        /// printing.
        /// </summary>
        string title1, title2;
        /// <summary>
        /// Created once and reused on every list print, so the preview dialog and document keep
        /// settings between clicks.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Read by Prn_List_Click to choose the preview instead of direct printing; reset to false
        /// after the preview closes.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// Read by Prn_Click to show frm_PrintDialog instead of printing directly; reset to 0 when
        /// that path is taken.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Dates passed to the parameterized constructor and applied in summery_kol_Shown.
        /// </summary>
        DateTime t1, t2;
        /// <summary>
        /// kt is assigned to comboBox1.SelectedValue and lvlt to cmb_level.SelectedIndex, so lvlt
        /// is a zero-based item index (0 is the first of the four levels).
        /// </summary>
        int kt, lvlt;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.EditControls.UIButton button1;

        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_level;
        private Janus.Windows.EditControls.UIButton btn_help;
        public string bb = "";
        /// <summary>
        /// Holds the command text built by Condi, or "err" when building it failed; Func reads it
        /// right after Condi returns.
        /// </summary>
        public string k = "";
        public string z = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;

		public summery_kol_level()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Used for drill-down opening; values are stored only here and applied on Shown, after
        /// Load has run.
        /// </summary>
        public summery_kol_level(DateTime d1, DateTime d2, int koltype, int lvl)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            t1 = d1;
            t2 = d2;
            kt = koltype;
            lvlt = lvl;
            flag_load = 1;
        }
        /// <summary>
        /// Rebuilds the command and refreshes the grid; when Condi yields "err" the grid keeps its
        /// previous data.
        /// </summary>
        private void Func()
        {
            Condi();
            if (k == "err")
                return;
            // The command text in k is passed to mainclass.selsql; only its first table is shown.
            DataSet ds = mainclass.selsql(k);
            if (ds.Tables.Count > 0)
            {
                grid_summery_kol_level.DataSource = ds.Tables[0];
            }
            else
            {
                // A result with no tables clears the grid instead of leaving stale rows.
                grid_summery_kol_level.DataSource = null;
            }
            
        }
        /// <summary>
        /// Builds the exec command into k from the date boxes, the kol combo and the level combo;
        /// any exception along the way yields k = "err".
        /// </summary>
        private void Condi()
        {
            try
            {
                string where_clouse4 = "";
                string where_clouse1 = "";
                // A blank entry box leaves the hidden box unchanged, so its previous value is
                // parsed below.
                if (Date_From.Text.Trim() != "")
                {
                    textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                }
                if (Date_To.Text.Trim() != "")
                {
                    textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
                }
                // Throws on empty or unparsable text, e.g. after Date_From_Leave_1 clears
                // textBox1, which lands in the catch and sets "err".
                DateTime d1 = System.Convert.ToDateTime(textBox1.Text);
                DateTime d2 = System.Convert.ToDateTime(textBox2.Text);
                
                // With no kol selected, where_clouse4 stays empty and the command ends in "@kol="
                // with no value.
                if (comboBox1.SelectedIndex != -1)
                {
                    where_clouse4 = comboBox1.SelectedValue.ToString().Trim();
                }

                // Index 0..3 maps to @lvl 1..4; with no selection (-1) the value sent is 0.
                int lvl = cmb_level.SelectedIndex + 1;
                // Substring(0,10) keeps the first ten characters of the culture-formatted
                // DateTime, which is the date part when the culture prints the date in ten
                // characters; a shorter string throws and is caught below.
                where_clouse1 = "exec dbo.fn_summery_kol_level @d1='" + d1.ToString().Substring(0,10) + "',@d2='" + d2.ToString().Substring(0, 10) + "',@lvl=" + lvl.ToString() + ",@kol=" + where_clouse4;                                               
                k = where_clouse1;
            }
            catch (Exception)
            {
                // Func checks for this exact marker and skips the query.
                k = "err";
            }

        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout grid_summery_kol_level_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summery_kol_level));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.grid_summery_kol_level = new Janus.Windows.GridEX.GridEX();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_level = new Janus.Windows.EditControls.UIComboBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_kol_level)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(815, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(819, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(581, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "کل";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.comboBox1.Location = new System.Drawing.Point(394, 15);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 23);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Tag = "label3,se";
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(35, 10);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(12, 23);
            this.textBox1.TabIndex = 6;
            this.textBox1.Visible = false;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(14, 10);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(14, 23);
            this.textBox2.TabIndex = 7;
            this.textBox2.Visible = false;
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // grid_summery_kol_level
            // 
            this.grid_summery_kol_level.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_summery_kol_level.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_summery_kol_level.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ظر را" +
                " جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_summery_kol_level_DesignTimeLayout.LayoutString = ((string)(resources.GetObject("grid_summery_kol_level_DesignTimeLayout.LayoutString")));
            this.grid_summery_kol_level.DesignTimeLayout = grid_summery_kol_level_DesignTimeLayout;
            this.grid_summery_kol_level.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_summery_kol_level.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_kol_level.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_kol_level.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_kol_level.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.grid_summery_kol_level.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_summery_kol_level.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.grid_summery_kol_level.GroupByBoxVisible = false;
            this.grid_summery_kol_level.GroupMode = Janus.Windows.GridEX.GroupMode.Disabled;
            this.grid_summery_kol_level.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grid_summery_kol_level.Location = new System.Drawing.Point(14, 85);
            this.grid_summery_kol_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_summery_kol_level.Name = "grid_summery_kol_level";
            this.grid_summery_kol_level.RecordNavigator = true;
            this.grid_summery_kol_level.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_kol_level.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_kol_level.Size = new System.Drawing.Size(896, 514);
            this.grid_summery_kol_level.TabIndex = 3;
            this.grid_summery_kol_level.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnFirst;
            this.grid_summery_kol_level.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_summery_kol_level.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grid_summery_kol_level.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_summery_kol_level.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_summery_kol_level.DoubleClick += new System.EventHandler(this.grid_summery_kol_DoubleClick);
            this.grid_summery_kol_level.SelectionChanged += new System.EventHandler(this.grid_summery_kol_SelectionChanged);
            this.grid_summery_kol_level.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_summery_moein_MouseClick);
            this.grid_summery_kol_level.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_summery_moein_KeyDown);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Send_to_exell.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.Send_to_exell.Location = new System.Drawing.Point(673, 607);
            this.Send_to_exell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(70, 74);
            this.Send_to_exell.TabIndex = 6;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Exit.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.Exit.Location = new System.Drawing.Point(484, 607);
            this.Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(70, 74);
            this.Exit.TabIndex = 8;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Prn_List.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.Prn_List.Location = new System.Drawing.Point(743, 607);
            this.Prn_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(97, 74);
            this.Prn_List.TabIndex = 5;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Prn.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.Prn.Location = new System.Drawing.Point(840, 607);
            this.Prn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(70, 74);
            this.Prn.TabIndex = 4;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this.Date_From.Location = new System.Drawing.Point(679, 14);
            this.Date_From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(132, 23);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave_1);
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this.Date_To.Location = new System.Drawing.Point(679, 49);
            this.Date_To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(132, 23);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave_1);
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.button1.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.button1.Location = new System.Drawing.Point(554, 607);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(119, 74);
            this.button1.TabIndex = 9;
            this.button1.Tag = "fi";
            this.button1.Text = "تفکیک تفضیل";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(96, 17);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(16, 16);
            this.lbl_kol.TabIndex = 30;
            this.lbl_kol.Text = "  ";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(295, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 16);
            this.label5.TabIndex = 28;
            this.label5.Text = "سطح";
            // 
            // cmb_level
            // 
            this.cmb_level.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_level.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "سطح پنجم";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "سطح ششم";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "سطح هفتم";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "سطح هشتم";
            this.cmb_level.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_level.Location = new System.Drawing.Point(96, 14);
            this.cmb_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_level.Name = "cmb_level";
            this.cmb_level.Size = new System.Drawing.Size(187, 23);
            this.cmb_level.TabIndex = 31;
            this.cmb_level.Tag = "label5,se";
            this.cmb_level.SelectedIndexChanged += new System.EventHandler(this.cmb_level_SelectedIndexChanged);
            this.cmb_level.Leave += new System.EventHandler(this.cmb_level_Leave);
            this.cmb_level.Enter += new System.EventHandler(this.cmb_level_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.btn_help.Location = new System.Drawing.Point(14, 607);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // summery_kol_level
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cmb_level);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_summery_kol_level);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "summery_kol_level";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خلاصه گردش سطوح به تفكيك معین";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.summery_kol_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.summery_moein_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.summery_moein_FormClosing);
            this.Resize += new System.EventHandler(this.summery_kol_level_Resize);
            this.LocationChanged += new System.EventHandler(this.summery_moein_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.summery_moein_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_kol_level)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Restores grid settings, fills the kol combo and clears its selection; when opened with
		/// parameters it stops there and leaves the dates to summery_kol_Shown.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
            rpti.userset();
            if (globalvarable.grid_setting)
                grid_summery_kol_level.LoadComponentSettings();

            CYVELIN.myclass.s.frm_load(this);
            // The combo is filled again in summery_kol_Shown before kt is selected.
            db.Select_koltype_level(comboBox1);
            comboBox1.SelectedIndex = -1;

            if (flag_load == 1)
                return;
            // Both entry boxes default to today's date, and the hidden boxes get the converted
            // form.
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

		}

		/// <summary>
		/// Runs the query only when mainclass.chk_date_janus accepts the box's text.
		/// </summary>
		private void Date_From_Leave(object sender, System.EventArgs e)
		{
            if (mainclass.chk_date_janus(Date_From))
				Func();
		}

        private void Date_To_Leave(object sender, System.EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_To))
                Func();
        }

        private void comboBox1_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter in Date_From moves focus to Date_To.
        /// </summary>
        private void Date_From_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Date_To.Focus();
        }

        /// <summary>
        /// Enter in Date_To moves focus to the kol combo.
        /// </summary>
        private void Date_To_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                comboBox1.Focus();
        }

        /// <summary>
        /// An empty grid shows a message instead of exporting.
        /// </summary>
        private void Send_to_exell_Click(object sender, System.EventArgs e)
        {
            if (grid_summery_kol_level.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }

            CYVELIN.myclass.s.sendToExcell(grid_summery_kol_level);
        }

        /// <summary>
        /// Toggles only between Automatic and None; any other filter mode is left unchanged.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (grid_summery_kol_level.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                grid_summery_kol_level.FilterMode = Janus.Windows.GridEX.FilterMode.None;
            else if (grid_summery_kol_level.FilterMode == Janus.Windows.GridEX.FilterMode.None)
                grid_summery_kol_level.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            
        }

        private void Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shift sets both print flags, so the next click on either print button uses its dialog or
        /// preview path; Left moves focus along Prn, Prn_List, Send_to_exell and Exit, and
        /// IsInputKey keeps the arrow as a normal key for this control.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                Prn_List.Focus();
                e.IsInputKey = true;
            }
        }

        private void Prn_List_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                Send_to_exell.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left from the Excel button goes straight to Exit, skipping button1 between them.
        /// </summary>
        private void Send_to_exell_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void button1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }


        /// <summary>
        /// A blank From date shows a message, returns focus to the box and clears textBox1, so any
        /// later Condi fails its parse until a date is entered; a valid date reruns the query.
        /// </summary>
        private void Date_From_Leave_1(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (System.String.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Date_From.Focus();
                textBox1.Text = "";
                return;
            }
            if (mainclass.chk_date_janus(Date_From))
                Func();
        }

        /// <summary>
        /// A blank To date is not an error: textBox2 gets today's converted date and the query is
        /// not rerun.
        /// </summary>
        private void Date_To_Leave_1(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (System.String.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                return;
            }
            if (mainclass.chk_date_janus(Date_To))
                Func();
        }

        /// <summary>
        /// Return moves focus along Date_From, Date_To, comboBox1 and then the grid.
        /// </summary>
        private void Date_From_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Date_To.Focus();
        }

        private void Date_To_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                comboBox1.Focus();
        }

        /// <summary>
        /// Prints the grid rows, in their current sort order, through the summery_moein.mrt
        /// template; the template's named text boxes get the company titles, the entered dates and
        /// the kol text.
        /// </summary>
        private void Prn_Click(object sender, System.EventArgs e)
        {
            if (grid_summery_kol_level.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            
            // The new table is replaced at once by the sorted copy from main.get_data_with_sort.
            DataTable dt = new DataTable();
            dt = main.get_data_with_sort(grid_summery_kol_level);

            if (dt.Rows.Count > 0)
            {

                RptClass rpt = new RptClass();
                DataTable title = rpt.Get_title();

                string Azdate;
                string Tadate;
                string moein;
                string t1 = "";
                string t2 = "";

                Azdate = Date_From.Text;
                Tadate = Date_To.Text;
                moein = comboBox1.Text;

                // With no title row both header texts stay empty.
                if (title.Rows.Count > 0)
                {
                    t1 = title.Rows[0]["title1"].ToString();
                    t2 = title.Rows[0]["title2"].ToString();
                }

                try
                {
                    if (!objstimal.isReportExists("summery_moein.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست summery_moein.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string rep = main.getStimulReportsPath() + "summery_moein.mrt";

                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(rep);

                    // Components are matched by exact name; a name missing from the template is
                    // skipped, and a matching component must be an StiText for the cast.
                    foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                    {
                        if (comp.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = t1;
                        if (comp.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = t2;
                        if (comp.Name == "txt_azdat")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = Azdate;
                        if (comp.Name == "txt_tadat")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = Tadate;
                        if (comp.Name == "txt_moein")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = moein;
                    }
                    report.RegData(dt);
                    // Direct printing happens only when printer_Option.IPC() is positive;
                    // otherwise nothing is printed and no message appears.
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;

                        frm_PrintDialog dialog = new frm_PrintDialog(report);
                        CYVELIN.myclass.s.showf(dialog);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();

                        }
                    }

                }
                catch (Exception Error)
                {
                    // Any failure while loading or printing shows a message and is written to the
                    // exception log with the form name.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(Error.Message), "");
                }
            }
        }
        /// <summary>
        /// Draws the two title lines, centred on the paper, at the top of each list page.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int width = 0;
            // In landscape the paper height is the printable width.
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                width = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                width = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen p = new Pen(Color.Black, 2);
            Rectangle borderight = new Rectangle(35, 0, width - 65, 90);
            Font ff = new Font("Tahoma", 10, FontStyle.Bold);
            // x = width/2 minus half the measured text width; e.g. width 827 and a 200-unit string
            // give 413 - 100 = 313.
            e.Graphics.DrawString(title1, ff, Brushes.Black, (width / 2) - (e.Graphics.MeasureString(title1, ff).Width / 2), 25);
            e.Graphics.DrawString(title2, ff, Brushes.Black, (width / 2) - (e.Graphics.MeasureString(title2, ff).Width / 2), 55);
           
        }

        /// <summary>
        /// Prints the grid itself with titles drawn by gridEXPrintDocument1_PrintPage; with Shift
        /// held it shows a maximized preview instead.
        /// </summary>
        private void Prn_List_Click(object sender, System.EventArgs e)
        {
            if (grid_summery_kol_level.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            
            RptClass r = new RptClass();
            DataTable dt_title = new DataTable();
            dt_title = r.Get_title();
            title1 = dt_title.Rows[0]["title1"].ToString();
            title2 = dt_title.Rows[0]["title2"].ToString();
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            gridexprintdoc.GridEX = grid_summery_kol_level;
            gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {
                // The flag is cleared only after the preview path, so a later plain click prints
                // directly.
                if (shiftState)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                    gridexprintdoc.Print();

            }
            catch (Exception error)
            {
                // Print errors are shown and logged with the form name.
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "bt_printlist_Click()", extention.setlenformsg(error.Message), "0");
            }




        }

        private void summery_moein_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// A right click opens the grid settings form bound to this grid.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.grid_summery_kol_level);
                frm.Show();
            }
        }

        private void comboBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                grid_summery_kol_level.Focus();
        }

        /// <summary>
        /// Pause clears the grid's sorts.
        /// </summary>
        private void grid_summery_moein_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(grid_summery_kol_level);
        }

        private void summery_moein_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Form settings are saved while closing, before summery_moein_FormClosed runs.
        /// </summary>
        private void summery_moein_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void summery_moein_LocationChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens summery_moein_level for the current row's id with the same dates and level; it
        /// needs a current row and a true result from mainclass.cup(342).
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            if (grid_summery_kol_level.RowCount == 0)
                return;
            if (grid_summery_kol_level.Row == -1)
                return;
            // These parse the hidden boxes, not the visible date text.
            DateTime d1 = Convert.ToDateTime(textBox1.Text);
            DateTime d2 = Convert.ToDateTime(textBox2.Text);
            int kol = Convert.ToInt32(grid_summery_kol_level.GetRow().Cells["id"].Value);

            if (!mainclass.cup(342))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
                
            }

            // An already open summery_moein_level is only focused; it is not given the new row,
            // dates or level.
            Form formtoshow = (summery_moein_level)System.Windows.Forms.Application.OpenForms["summery_moein_level"];
            if (formtoshow != null)
            {
                formtoshow.Focus();
                return;
            }

            // Passed as the zero-based index, the same form that lvlt takes in this class.
            int lvl = cmb_level.SelectedIndex;
            summery_moein_level s_moein = new summery_moein_level(d1, d2, kol, lvl);
            CYVELIN.myclass.s.showf(s_moein);
        }

        private void comboBox1_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            Func();
        }

        /// <summary>
        /// Shows the description text for the current row's id in lbl_kol, using
        /// db.coding_search(2, kol).
        /// </summary>
        private void grid_summery_kol_SelectionChanged(object sender, System.EventArgs e)
        {
            long kol = 0;
            DataSet ds = new DataSet();
            if (grid_summery_kol_level.GetRow() == null)
                return;
            kol = Convert.ToInt64(grid_summery_kol_level.GetRow().Cells["id"].Value);
            ds = db.coding_search(2, kol);
            // Cleared before the lookup, so an empty result leaves the label blank.
            lbl_kol.Text = "";
            if (ds.Tables.Count == 0)
                return;
            if (ds.Tables[0].Rows.Count == 0)
                return;
            lbl_kol.Text = ds.Tables[0].Rows[0]["sharh_type"].ToString();
            ds.Dispose();
        }

        /// <summary>
        /// Applies the constructor values, or today and kt = -1 when opened without them, then runs
        /// the query. lvlt defaults to 0, so the first level is chosen.
        /// </summary>
        private void summery_kol_Shown(object sender, System.EventArgs e)
        {
            if (flag_load == 0)
            {
                t1 = System.DateTime.Now.Date;
                t2 = System.DateTime.Now.Date;
                kt = -1;
            }
            // Entry boxes get the converted text for display, while the hidden boxes keep the full
            // DateTime string that Condi and the drill-down parse.
            Date_From.Text = mainclass.ToShamsiDate(t1.ToString());
            Date_To.Text = mainclass.ToShamsiDate(t2.ToString());
            textBox1.Text = t1.ToString();
            textBox2.Text = t2.ToString();
            db.Select_koltype_level(comboBox1);

            comboBox1.SelectedValue = kt;
            // If this changes the index, cmb_level_SelectedIndexChanged also runs Func, so the
            // query may run twice here.
            cmb_level.SelectedIndex = lvlt;
            Func();
        }

        /// <summary>
        /// A double click does the same drill-down as button1.
        /// </summary>
        private void grid_summery_kol_DoubleClick(object sender, System.EventArgs e)
        {
            
                button1_Click_1(sender, e);
        }

        private void cmb_level_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Func();
        }

        /// <summary>
        /// The Enter and Leave handlers below pass the control to CYVELIN.myclass.s.enter or leave
        /// and do nothing else.
        /// </summary>
        private void cmb_level_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void Date_From_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void Date_To_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_level_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void summery_kol_level_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
	}
}
