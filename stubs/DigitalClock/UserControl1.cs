// Stand-in for the DigitalClock control library; not the maker's code.
// A control that shows the current time, updated every second.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DigitalClock
{
    public class UserControl1 : UserControl
    {
        readonly Label time = new Label();
        readonly Timer timer = new Timer();

        public UserControl1()
        {
            time.Dock = DockStyle.Fill;
            time.TextAlign = ContentAlignment.MiddleCenter;
            time.Font = new Font(FontFamily.GenericMonospace, 14F, FontStyle.Bold);
            Controls.Add(time);
            Size = new Size(120, 32);
            timer.Interval = 1000;
            timer.Tick += delegate { ShowTime(); };
            ShowTime();
            timer.Start();
        }

        void ShowTime()
        {
            time.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
