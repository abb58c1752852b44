/*
 * Lists the JPEG files in a per-user image folder, previews the one selected, and on Enter copies
 * it into the executable's folder as cyvelin.jpg and makes it the background of the open form
 * named "master". The folder is read from the localusersetting table when the form is shown and
 * kept in the path field. Both the preview and the copy combine that field with the file name
 * chosen in lb_pic. A second button clears the main background and deletes cyvelin.jpg and
 * cyvelin2.jpg. A failure while listing is logged, and a failure while copying is both shown to
 * the user and logged.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace CYVELIN
{
    public class pic : CYVELIN.orginal1
    {
        private System.Windows.Forms.PictureBox pb_pic;
        private System.Windows.Forms.ListBox lb_pic;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Label label1;
        /// <summary>
        /// Empty until list_select reads a valid folder; lb_pic holds bare file names, so full
        /// paths are rebuilt from this field.
        /// </summary>
        string path = "";
        private System.ComponentModel.IContainer components = null;
        public pic()
        {
            InitializeComponent();
            /// KeyPreview for (KeyDown)
            ///
            KeyPreview = true;
        }
        /// <summary>
        /// Runs from Shown, so items are added each time the form is shown, and the list is not
        /// cleared first.
        /// </summary>
        void list_select()
        {
            try
            {
                // If the user has no settings row, path becomes empty and the message below is
                // shown.
                System.Data.DataSet d = mainclass.selsql("SELECT ltrim(rtrim(lfs24)) as path FROM localusersetting WHERE iduser ="+ rpti.curuserid());
                if (d.Tables[0].Rows.Count > 0)
                {
                     path = mainclass.Nz(d.Tables[0].Rows[0]["path"].ToString(), "");
                }
                else
                {
                    path = "";
                }

                if (string.IsNullOrEmpty(path))
                {
                    MessageBox.Show("مسیر تصاویر تنظیم نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (!System.IO.Directory.Exists(path))
                {
                    MessageBox.Show("مسیر تنظیم شده برای تصاویر, وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Only the top folder is searched, not subfolders.
                string[] files = Directory.GetFiles(path, "*.jpg");

                foreach (string file in files)
                {
                    lb_pic.Items.Add(System.IO.Path.GetFileName(file));
                }

            }
            catch (Exception m)
            {
                // The error is only logged; any items already added stay in the list.
                run_sp.set_exception_log(this.Name, "list_select", extention.setlenformsg(m.Message), "0");

            }
        }
        private void pic_Shown(object sender, EventArgs e)
        {
            list_select();

        }

        /// <summary>
        /// Layout depends on the image width against a third of the virtual screen, which spans all
        /// monitors. For example, a 3840-wide screen gives 1280: an 800 px image is tiled and a
        /// 1920 px image is zoomed.
        /// </summary>
        private void lb_pic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lb_pic.Items.Count > 0)
            {
                string str = Path.Combine(path, lb_pic.Text);
                Image i = Image.FromFile(str);
                if (Convert.ToInt32(i.Width) < Convert.ToInt32(SystemInformation.VirtualScreen.Width / 3))
                {
                    pb_pic.BackgroundImageLayout =
     System.Windows.Forms.ImageLayout.Tile;
                }
                else
                {
                    pb_pic.BackgroundImageLayout =
     System.Windows.Forms.ImageLayout.Zoom;
                }
                // The image goes to BackgroundImage, so BackgroundImageLayout, not SizeMode,
                // decides how it is drawn.
                pb_pic.BackgroundImage = i;
            }
        }

        private void pic_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
        }

        private void pic_Leave(object sender, EventArgs e)
        {
        }

        private void pic_KeyDown(object sender, KeyEventArgs e)
        {
            // This works from any control because KeyPreview is set in the constructor.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void pic_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);

        }

        private void lb_pic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                // With nothing selected, Enter does nothing.
                if (lb_pic.SelectedIndex == -1)
                    return;

                try
                {
                    rpti.userset();

                    // If no form named master is open, f is null. The two inner catches absorb
                    // that, the copy still runs, and the outer catch reports the error when the
                    // new image is assigned.
                    master f = (master)Application.OpenForms["master"];

                    try
                    {
                        // The main form's background was loaded with Image.FromFile, which keeps
                        // cyvelin.jpg open. Disposing it here frees the file so the copy below
                        // can overwrite it. When there is no background this throws, and the empty
                        // catch lets the change go on.
                        f.BackgroundImage.Dispose();

                    }
                    catch (Exception m)
                    {

                    }
                    try
                    {

                        // Clearing the reference keeps the form from painting the disposed image
                        // before the new one is set.
                        f.BackgroundImage = null;
                    }
                    catch (Exception m)
                    {

                    }

                    string directory = Path.GetDirectoryName(Application.ExecutablePath);
                    string filePath = directory + "\\cyvelin.jpg";
                    // Overwrite is true, so a later choice replaces the earlier cyvelin.jpg.
                    System.IO.File.Copy(Path.Combine(path, lb_pic.Text.ToString()), filePath, true);
                    // From here the main form holds cyvelin.jpg open, so any later change or
                    // delete must dispose this image first.
                    f.BackgroundImage = Image.FromFile(filePath);
                    // The form closes only on success; after an error it stays open for another
                    // try.
                    Close();

                }

                catch (Exception ex)
                {
                    MessageBox.Show("اشكال در تغییر تصویر پس زمینه فرم اصلی" + "\n\n" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "lb_pic_KeyDown", extention.setlenformsg(ex.Message), "0");



                }
            }

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so save_form_setting runs before frm_close.
        /// </summary>
        private void pic_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// Every step shares one try with an empty catch. If the main form has no background,
        /// Dispose throws, the deletes are skipped and the form still closes.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            rpti.userset();

            master f = (master)Application.OpenForms["master"];
            a1 f1 = (a1)Application.OpenForms["a1"];
            try
            {

                f.BackgroundImage.Dispose();

                f.BackgroundImage = null;
                if (f1 != null)
                {
                }
                string directory = Path.GetDirectoryName(Application.ExecutablePath);
                string filePath = directory + "\\cyvelin.jpg";

                // The delete can only succeed because the image that held cyvelin.jpg open was
                // disposed above. File.Delete does not throw for a missing file.
                System.IO.File.Delete(filePath);
                filePath = directory + "\\cyvelin2.jpg";

                System.IO.File.Delete(filePath);

            }
            catch
            {

            }
            // Runs whether or not the removal succeeded.
            Close();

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
        /// base.Dispose also disposes the child controls in Controls.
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
        /// The preview anchors to all sides and grows with the form, while the list and buttons
        /// stay on the right. Both buttons carry DialogResult.Cancel. The event hookups at the end
        /// connect every handler above.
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
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
