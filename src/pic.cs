/*
 * A dialog that lets the user pick a JPEG from a folder set per user and make it the background of
 * the open master form. When the dialog is shown, it reads that folder from the localusersetting
 * table, lists the .jpg file names it holds, and previews whichever one is highlighted. Pressing
 * Enter copies the chosen file to cyvelin.jpg beside the executable and loads it into the master
 * form. The delete button clears that background and removes cyvelin.jpg and cyvelin2.jpg. The
 * path field is shared: list_select sets it, and preview and apply both join it with the list
 * text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Janus.Windows.UI.Dock;
using PosInterface;
using System.Data.SqlClient;

namespace CYVELIN
{
    public class pic : CYVELIN.orginal1
    {
        private System.Windows.Forms.PictureBox pb_pic;
        private System.Windows.Forms.ListBox lb_pic;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        public pic()
        {
            InitializeComponent();
            // KeyPreview lets the form's KeyDown see Escape even while the list has focus.
            KeyPreview = true;
        }
        /// <summary>
        /// Stays empty until list_select finds a configured folder, and the list holds only bare
        /// file names, so every file access needs this prefix.
        /// </summary>
        private string path = "";
        void list_select()
        {
            try
            {
                // Only the first row is read, trimmed in SQL, and Nz turns it into a plain string.
                DataSet ds = mainclass.selsql("SELECT ltrim(rtrim(lfs24)) as path FROM localusersetting WHERE iduser =" + rpti.curuserid());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    path = mainclass.Nz(ds.Tables[0].Rows[0]["path"].ToString(), "");
                }
                else
                {
                    path = "";
                }
                // An empty or missing folder shows a message and returns with the list left empty,
                // so nothing can be previewed or applied.
                if (string.IsNullOrEmpty(path))
                {
                    MessageBox.Show("مسیر تصاویر تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (!(Directory.Exists(path)))
                {
                    MessageBox.Show("مسیر تنظیم شده برای تصاویر, وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Only the folder's top level is searched, and only names matching *.jpg are
                // listed.
                string[] files = Directory.GetFiles(path, "*.jpg");
                foreach (string file in files)
                {
                    lb_pic.Items.Add(System.IO.Path.GetFileName(file));
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged rather than shown to the user.
                run_sp.set_exception_log(this.Name, "list_select", extention.setlenformsg(ex.Message), "0");
            }
        }
        /// <summary>
        /// The list is filled on Shown, so any message box appears over a form that is already
        /// visible.
        /// </summary>
        private void pic_Shown(object sender, EventArgs e)
        {
            list_select();
        }

        private void lb_pic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lb_pic.Items.Count > 0)
            {
                string file_nam = System.IO.Path.Combine(path, lb_pic.Text);
                Image im = Image.FromFile(file_nam);
                // Narrow images are tiled and wide ones zoomed. On a 1920-pixel virtual screen the
                // threshold is 640, so a 500-wide image tiles and an 800-wide one zooms.
                if (Convert.ToInt32(im.Width) < Convert.ToInt32(SystemInformation.VirtualScreen.Width) / 3)
                {
                    pb_pic.BackgroundImageLayout = ImageLayout.Tile;
                }
                else
                {
                    pb_pic.BackgroundImageLayout = ImageLayout.Zoom;
                }
                pb_pic.BackgroundImage = im;
            }
         }

        private void pic_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void pic_Leave(object sender, EventArgs e)
        {
        }

        private void pic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void pic_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void lb_pic_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts; SuppressKeyPress stops the key from also reaching the list.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            e.SuppressKeyPress = true;
            if (lb_pic.SelectedIndex == -1) return;
            try
            {
                rpti.userset();
                // If no form named master is open, f3 is null. Both inner catches swallow the
                // resulting errors, the copy still runs, and the assignment on the last lines
                // throws into the outer catch.
                master f3 = (master)Application.OpenForms["master"];
                // Image.FromFile keeps its file open until the image is disposed. The current
                // background may have been loaded from cyvelin.jpg, so it is released first or
                // the overwrite below would fail. A missing background throws here, and the error
                // is ignored.
                try
                {
                    f3.BackgroundImage.Dispose();
                }
                catch (Exception ex)
                {
                }
                try
                {
                      f3.BackgroundImage = null;
                }
                catch (Exception ex)
                {
                }
                string app_path = Path.GetDirectoryName(Application.ExecutablePath);
                string f_name = app_path + "\\cyvelin.jpg";
                // Overwrite is true, so each new choice replaces the previous copy.
                File.Copy(Path.Combine(path, lb_pic.Text.ToString()),f_name,true);
                // The image is loaded from the copy, not the source, so the master form keeps
                // cyvelin.jpg open until the next change disposes it.
                f3.BackgroundImage = Image.FromFile(f_name);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("اشكال در تغییر تصویر پس زمینه فرم اصلی\n\n" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "lb_pic_KeyDown", extention.setlenformsg(ex.Message), "0");
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pic_FormClosing(object sender, FormClosingEventArgs e)
        {
             myclass.s.save_form_setting(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            rpti.userset();
            master f3 = (master)Application.OpenForms["master"];
            a1 f = (a1)Application.OpenForms["a1"];
            try
            {
                // The image is disposed before the deletes because it may hold cyvelin.jpg open.
                // Any exception skips the remaining steps silently, and the form still closes.
                f3.BackgroundImage.Dispose();
                f3.BackgroundImage = null;
                string app_path = Path.GetDirectoryName(Application.ExecutablePath);
                string f_name = app_path + "\\cyvelin.jpg";
                File.Delete(f_name);
                f_name = app_path + "\\cyvelin2.jpg";
                File.Delete(f_name);
            }
            catch 
            {
            }
            this.Close();
        }

        private void lb_pic_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void lb_pic_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void pic_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Standard disposal of the designer components, then of the base form.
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
        /// Places the preview on the left, with the list, hint label, delete and exit buttons on
        /// the right, and wires every handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_pic = new System.Windows.Forms.ListBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pb_pic = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_pic)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_pic
            // 
            this.lb_pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_pic.ItemHeight = 14;
            this.lb_pic.Location = new System.Drawing.Point(606, 0);
            this.lb_pic.Name = "lb_pic";
            this.lb_pic.Size = new System.Drawing.Size(184, 466);
            this.lb_pic.TabIndex = 1;
            this.lb_pic.SelectedIndexChanged += new System.EventHandler(this.lb_pic_SelectedIndexChanged);
            this.lb_pic.Leave += new System.EventHandler(this.lb_pic_Leave);
            this.lb_pic.Enter += new System.EventHandler(this.lb_pic_Enter);
            this.lb_pic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lb_pic_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(729, 492);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 8;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(636, 492);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(92, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 9;
            this.uiButton1.Tag = "de";
            this.uiButton1.Text = "حذف تصویر";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(605, 469);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "پس از انتخاب تصویر کلید اینتر را بفشارید";
            // 
            // pb_pic
            // 
            this.pb_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_pic.Location = new System.Drawing.Point(0, 0);
            this.pb_pic.Name = "pb_pic";
            this.pb_pic.Size = new System.Drawing.Size(600, 564);
            this.pb_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_pic.TabIndex = 0;
            this.pb_pic.TabStop = false;
            // 
            // pic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.lb_pic);
            this.Controls.Add(this.pb_pic);
            this.Name = "pic";
            this.Text = "تغییر تصویر  زمینه";
            this.Load += new System.EventHandler(this.pic_Load);
            this.Shown += new System.EventHandler(this.pic_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pic_FormClosed);
            this.Leave += new System.EventHandler(this.pic_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pic_FormClosing);
            this.Resize += new System.EventHandler(this.pic_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pic_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pb_pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
