using System;

namespace CYVELIN
{
    /// <summary>
    /// «سفارش کیکها»: a customer order taken as the «سفارش کالا» menu takes it. The account is
    /// picked first, then frmsefaresh opens for it (cast's "sefaresh" path).
    /// </summary>
    public class pic2 : cast
    {
        public pic2()
        {
            Name = "pic2";
            Text = "سفارش کیکها";
            Tag = "sefaresh";
        }
    }
}
