namespace CYVELIN
{
	public partial class master : System.Windows.Forms.Form
	{
	    private System.ComponentModel.IContainer components;
        private void ارتباطسرفصلعاباحسابداریToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (mainclass.cup(10361) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
			    System.Windows.Forms.MessageBoxIcon.Hand,
			    System.Windows.Forms.MessageBoxDefaultButton.Button1,
			    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            System.Windows.Forms.Form x = new setting_salary();
            myclass.s.showf(x);
        }

        private void شاخهToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (mainclass.cup(10362) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
			    System.Windows.Forms.MessageBoxIcon.Hand,
			    System.Windows.Forms.MessageBoxDefaultButton.Button1,
			    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            

            System.Windows.Forms.Form x = new Forms.frmshakhe();
            myclass.s.showf(x);
        }

        private void vSKNJSDIHVKHKToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        private void تشکیللیستToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form x = new payghasd2();
            myclass.s.showf(x);
        }

        private void ارسالوثبتسندToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (mainclass.cup(10363) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
			    System.Windows.Forms.MessageBoxIcon.Hand,
			    System.Windows.Forms.MessageBoxDefaultButton.Button1,
			    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            System.Windows.Forms.Form x = new edit_list_detail();
            myclass.s.showf(x);
        }

        private void عناوینکسوراتToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (mainclass.cup(10420) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
			    System.Windows.Forms.MessageBoxIcon.Hand,
			    System.Windows.Forms.MessageBoxDefaultButton.Button1,
			    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            System.Windows.Forms.Form x = new Forms.frmonvankosorat();
            myclass.s.showf(x);
        }

        private void گزارشپرداحتویزیتورToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (mainclass.cup(0) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
			    System.Windows.Forms.MessageBoxIcon.Hand,
			    System.Windows.Forms.MessageBoxDefaultButton.Button1,
			    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            System.Windows.Forms.Form x = new frm_report_visitor_pay();
            myclass.s.showf(x);
        }

        private void گزارشپیکهاروزهایقبلToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (mainclass.cup(462) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
			    System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
			    System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }


            //گزارش پیک های روز قبل
            Frm_report_pik_before frmreport_pik_before = (Frm_report_pik_before)System.Windows.Forms.Application.OpenForms["Frm_report_pik_before"];

            if (frmreport_pik_before != null)
            {
                frmreport_pik_before.Focus();
            }
            else
            {
                Frm_report_pik_before frmreport_pik_before2 = new Frm_report_pik_before();
                myclass.s.showf(frmreport_pik_before2);
            }

        }

        private void گزارشZToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form x = new newforms.report_z();
            myclass.s.showf(x);
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        
	}
}
