/*
 * A WinForms user control with four buttons: save, preview, print and exit. The first three pass
 * the chart in msc to the Graph helper in gr, and exit closes the form in frm. The handlers use
 * these public fields directly, so the host must assign them before any button is clicked. A bad
 * printer or a failed save is reported in a right-aligned message box, while preview errors are
 * not caught here.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.IO;
using Janus.Windows.UI.Tab;



namespace CYVELIN
{
    public class ChartToolbar : UserControl
    {
        public Graph gr;
        public System.Windows.Forms.DataVisualization.Charting.Chart msc;
        private Janus.Windows.EditControls.UIButton btn_Save;
        private Janus.Windows.EditControls.UIButton btn_Preview;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Form frm;

        public ChartToolbar()
        {
            InitializeComponent();
        }


        private void bt_print_Click(object sender, System.EventArgs e)
        {
            try
            {
                gr.PrintGraph(msc);
            }
            catch (System.Drawing.Printing.InvalidPrinterException a)
            {

                // Only InvalidPrinterException is caught, so any other print failure reaches the
                // caller of the click event.
                MessageBox.Show(a.Message.setlenformsg(),"نرم افزار حسابداري تیسا",MessageBoxButtons.OK , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void btn_Preview_Click(object sender, System.EventArgs e)
        {
            gr.PreviewGraph(msc);
        }

        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The confirmation appears only when SaveGraph returns true, and a false result
                // shows nothing.
                if (gr.SaveGraph(msc))
               {
                   MessageBox.Show("نمودار با موفقیت ذخیره شد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               }
            }
            catch (IOException)
            {
                // Only IOException is handled here, and any other exception from SaveGraph
                // propagates.
                MessageBox.Show("ذخیره نمودار نا موفق بود.لطفا با راهبر سیستم تماس حاصل فرمایید", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }


        private void bt_exit_Click(object sender, EventArgs e)
        {
            // This closes the hosting form held in frm, not just this control.
            frm.Close();
           
        }

        private void ChartToolbar_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Save = new Janus.Windows.EditControls.UIButton();
            this.btn_Preview = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.ResumeLayout();
            //
            // btn_Save
            //
            this.btn_Save.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btn_Save.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_Save.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_Save.Location = new System.Drawing.Point(214, 4);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.ShowFocusRectangle = false;
            this.btn_Save.Size = new System.Drawing.Size(60, 60);
            this.btn_Save.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_Save.TabIndex = 16;
            this.btn_Save.Tag = "sa";
            this.btn_Save.Text = "ذخیره";
            this.btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            //
            // btn_Preview
            //
            this.btn_Preview.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btn_Preview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_Preview.Location = new System.Drawing.Point(274, 4);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Preview.ShowFocusRectangle = false;
            this.btn_Preview.Size = new System.Drawing.Size(60, 60);
            this.btn_Preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Preview.TabIndex = 15;
            this.btn_Preview.Tag = "sh.pr";
            this.btn_Preview.Text = "پیش نمایش";
            this.btn_Preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            //
            // bt_print
            //
            this.bt_print.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(334, 4);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 14;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            //
            // bt_exit
            //
            this.bt_exit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(154, 4);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 17;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            //
            // ChartToolbar
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Preview);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Name = "ChartToolbar";
            this.Size = new System.Drawing.Size(402, 68);
            this.Resize += new System.EventHandler(this.ChartToolbar_Resize);
            this.ResumeLayout(false);

        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, where disposing is true,
            // and not on the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
