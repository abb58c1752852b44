using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// The progress window copysanad shows on a thread of its own while it copies to the
    /// parallel period. copysanad writes each step into proccess_copy_sanad: (rankp, 2) when the
    /// step starts and (rankp, 1) when it ends. This window reads that table on a timer and shows
    /// each step as waiting, running or done. copysanad ends the thread when the copy is over.
    /// </summary>
    public partial class show_copy : orginal1
    {
        private Label[] steps;

        public show_copy()
        {
            InitializeComponent();
        }

        private void show_copy_Load(object sender, EventArgs e)
        {
            steps = new Label[] { lbl_step1, lbl_step2, lbl_step3 };
            read_steps();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            read_steps();
        }

        /// <summary>
        /// A step with a row of stut 1 is done, one with only stut 2 is running, and one with no
        /// row yet is waiting.
        /// </summary>
        private void read_steps()
        {
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("select rankp, stut from proccess_copy_sanad", cn);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception)
            {
                // The copy goes on whether or not this window can read its progress.
                return;
            }
            finally
            {
                cn.Close();
            }

            for (int i = 0; i < steps.Length; i++)
            {
                int rankp = i + 1;
                bool started = false, done = false;
                foreach (DataRow r in dt.Rows)
                {
                    if (Convert.ToInt32(r["rankp"]) != rankp) continue;
                    int stut = Convert.ToInt32(r["stut"]);
                    if (stut == 1) done = true;
                    if (stut == 2) started = true;
                }
                string name = steps[i].Tag.ToString();
                if (done)
                {
                    steps[i].Text = name + " : انجام شد";
                    steps[i].ForeColor = Color.Green;
                }
                else if (started)
                {
                    steps[i].Text = name + " : در حال انجام...";
                    steps[i].ForeColor = Color.Blue;
                }
                else
                {
                    steps[i].Text = name + " : در انتظار";
                    steps[i].ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// The window is closed by its caller only; the user cannot close it halfway.
        /// </summary>
        private void show_copy_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            else
                timer1.Stop();
        }
    }
}
