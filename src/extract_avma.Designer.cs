using System;

namespace CYVELIN
{
    partial class extract_avma
    {
        #region events

        private void editBox4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox7_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }         

        private void editBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox7_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
                
        private void tb_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
