using System;
using System.Windows.Forms;

namespace CYVELIN
{
	public class frm_price_masraf : orginal1
	{
		private Janus.Windows.EditControls.UIButton bt_exit;

		private System.ComponentModel.IContainer components = null;

		private CYVELIN.controls.list_price_masraf list_price_masraf1;

        private int _idprc = 0;

		public frm_price_masraf(int idprc)
		{
			InitializeComponent();
            _idprc = idprc;
		}

		private void frm_price_masraf_Load(object sender, EventArgs e)
		{
			list_price_masraf1.constring = MyClass.mainclass.ConString();
			list_price_masraf1.idprc = _idprc;
			list_price_masraf1.refresh_dg();
			list_price_masraf1.refrsh_kala_nam();
		}

		private void bt_exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frm_price_masraf_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void list_price_masraf1_Load(object sender, EventArgs e)
		{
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
			bt_exit = new Janus.Windows.EditControls.UIButton();
			list_price_masraf1 = new CYVELIN.controls.list_price_masraf();
			SuspendLayout();
			bt_exit.Location = new System.Drawing.Point(308, 313);
			bt_exit.Name = "bt_exit";
			bt_exit.Size = new System.Drawing.Size(75, 48);
			bt_exit.TabIndex = 1;
			bt_exit.Text = "خروج";
			bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			bt_exit.Click += new System.EventHandler(bt_exit_Click);
			list_price_masraf1.constring = null;
			list_price_masraf1.idprc = 0;
			list_price_masraf1.Location = new System.Drawing.Point(6, 7);
			list_price_masraf1.Name = "list_price_masraf1";
			list_price_masraf1.Size = new System.Drawing.Size(390, 296);
			list_price_masraf1.TabIndex = 0;
			list_price_masraf1.Load += new System.EventHandler(list_price_masraf1_Load);
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(393, 373);
			Controls.Add(list_price_masraf1);
			Controls.Add(bt_exit);
			Name = "frm_price_masraf";
			Text = "لیست قیمتها";
			Load += new System.EventHandler(frm_price_masraf_Load);
			KeyDown += new System.Windows.Forms.KeyEventHandler(frm_price_masraf_KeyDown);
			ResumeLayout(false);
		}
	}
}
