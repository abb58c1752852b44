/*
 * Sends a sale amount from the program to a card terminal. send_to_pos.send reads a row of the
 * pc_pos table through mainclass.selsql, scales and rounds the amount with the row's zarib and
 * ro_pol values, then picks a sender class by the row's id_dll number and hands it settings from
 * that row. send_to_saman builds an XML message and writes it to a serial port. send_to_sedad
 * configures a shared PcPosBusiness object for LAN or COM and starts an asynchronous sale. The
 * chosen sender's bool becomes the result, and false makes send_to_pos show an error box before
 * returning false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Intek.PcPosLibrary;
using VPCPOS;
using System.Net.Sockets;
using System.IO.Ports;
using System.Xml;
using System.Net.NetworkInformation;

namespace CYVELIN
{
    class send_to_pos
    {
        /// <summary>
        /// Returns true only when the chosen sender reports success. With id 0 every row of pc_pos
        /// is read but only the first is used, so the terminal then depends on the row order the
        /// query returns.
        /// </summary>
        public static bool send(decimal mab, int id, int clear_lst, string castomer_nam)
        {
            bool ok;
            decimal mab10, old_mab;
            string str;
            if (id == 0)
                str = "Select * from pc_pos ";
            else
                str = "Select * from pc_pos where id =" + id;
            DataSet ds = mainclass.selsql(str);
            // An empty result ends the call with a message box and false, before any column is
            // read.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("اطلاعاتی برای این بانک وجود ندارد", "صبا");
                return false;
            }
            else
            {
                // Every column goes through ToString and Convert, so a null or non-numeric value
                // in a numeric column throws a format exception that this method does not catch.
                int dll_no = Convert.ToInt32(ds.Tables[0].Rows[0]["id_dll"].ToString());
                string ip = ds.Tables[0].Rows[0]["ip"].ToString();
                int port_no = Convert.ToInt32(ds.Tables[0].Rows[0]["com_port"].ToString());
                decimal zarib = Convert.ToDecimal(ds.Tables[0].Rows[0]["zarib"].ToString());
                old_mab = Convert.ToDecimal(ds.Tables[0].Rows[0]["ro_pol"].ToString());
                mab10 = mab;
                int sink = Convert.ToInt32(ds.Tables[0].Rows[0]["sink"].ToString());
                int bank_id = Convert.ToInt32(ds.Tables[0].Rows[0]["id_bank"].ToString());
                string baud = ds.Tables[0].Rows[0]["baud"].ToString();
                string serial  = ds.Tables[0].Rows[0]["serial"].ToString();
                string pno  = ds.Tables[0].Rows[0]["pno"].ToString();
                // A zarib of zero leaves the amount unscaled; otherwise it multiplies it, so 1234
                // with zarib 10 becomes 12340.
                if (zarib != 0)
                    mab10 *= zarib;
                // A nonzero ro_pol rounds the scaled amount down to a multiple of itself: 12340
                // with ro_pol 1000 gives Math.Floor(12.34) * 1000 = 12000. A zero ro_pol skips the
                // rounding, which also keeps the division from failing.
                if (old_mab != 0)
                    mab10 = Math.Floor(mab10 / old_mab) * old_mab;
                // ok stays false unless one of the id_dll branches below assigns it, so an
                // unmatched number ends in the general error message.
                ok = false;
              
                // The branches are separate ifs, but each tests a distinct value, so at most one
                // of them runs.
                if (dll_no == 2)
                        ok = send_to_malat_dont_net3.send(ip, port_no, mab10.ToString(),baud,serial,pno,sink);
                if (dll_no == 5)
                    ok = send_to_asanpardakht.send(ip,"0", mab10.ToString(), serial,pno,sink); 
                if (dll_no == 1)
                    ok = send_to_saman.send(port_no, mab10,serial,pno,sink);
                if (dll_no == 3)
                {
                    // A baud value of "0" selects the network connection for this sender, which is
                    // always given port 8888; any other value selects the serial port named from
                    // com_port.
                    bool lantyp = false;
                    if (baud == "0")
                        lantyp = true;
                    else lantyp = false;
                    ok = send_to_sedad.send_new(ip, 8888, mab10.ToString(), lantyp, port_no, serial, pno, sink);
                }
                if (dll_no == 10)
                {
                    // The same baud test becomes an int here, 0 for "0" and 1 otherwise, and baud
                    // itself is also passed to send_fanava.
                    int lantyp;
                    if (baud == "0")
                        lantyp = 0;
                    else lantyp = 1;
                    ok = send_fanava.send(baud, port_no, mab10.ToString(), lantyp, serial, pno, sink);
                }
                if (dll_no == 11)
                {
                    string ctype;
                    // Convert.ToInt32 throws on a non-numeric baud here, unlike the string
                    // comparisons in the other branches.
                    if (Convert.ToInt32(baud) == 0)
                        ctype = "lan";
                    else
                        ctype = "com";
                    ok= false;
                }
                if (dll_no == 8)        // mabna kart
                {
                    // For mabna_kart the flag runs the other way from the fanava branch: "0" gives
                    // 1 and anything else gives 0.
                    int mtyp;
                    if (baud == "0")
                        mtyp = 1;
                    else
                        mtyp = 0;
                    
                    ok = mabna_kart.send(mtyp, ip, mab10, port_no, serial, pno, sink);
                }
                if (dll_no == 4)        // parsian
                {
                    
                    int lantyp ;
                    if (baud == "0")
                        lantyp = 0;
                    else lantyp = 1;
                    ok = send_to_parsian.send(mab10, bank_id, port_no, serial, pno, sink);
                }
                if (dll_no == 6)        
                {
                    bool lantyp;

                    if (baud == "0")
                        lantyp = false;
                    else lantyp = true;
                    string aqu = "";
                    // The acceptor value is looked up from the irankish_acceptor table, and the
                    // port number and amount are passed on as strings.
                    aqu = mainclass.DLookup("acceptor", "irankish_acceptor", "");
                    ok = send_to_iran_kish.send(lantyp, serial, aqu, pno, port_no.ToString(), ip, mab10.ToString());
                }
                if (dll_no == 12)         // par navin
                {
                    // Commas are removed from the amount text before it is sent, as in the
                    // branches for 13 and 14.
                    ok = send_pardakht_novin.send(mab10.ToString().Replace(",",""), ip, port_no.ToString(), baud,sink);
                }
                // Number 13 uses the same sender as 2, but with port 1024 fixed in place of
                // com_port and with commas removed from the amount.
                if (dll_no == 13)
                    ok = send_to_malat_dont_net3.send(ip, 1024, mab10.ToString().Replace(",",""), baud, serial, pno, sink);
                if (dll_no == 14)
                {
                    // Port 1362 is fixed here. On failure, an extra right-aligned message is shown
                    // before the general error box below.
                    ok = send_to_parsian_new.send(ip, 1362, mab10.ToString().Replace(",", ""), baud, serial, pno);
                    if (!ok)
                        MessageBox.Show("کاربر گرامی نرمافزار صبا از پورت 1362 جهت ارسال اطلاعات به دستگاه پارسیان در حالت شبکه استفاده می کند" +
                             "\r\n" + "قبل از بررسی سایر موارد ابتدا این موضوع ر در دستگاه بررسی کنید",
                              "صبا"
           , System.Windows.Forms.MessageBoxButtons.OK
           , System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                }
                if (!ok)
                {
                    MessageBox.Show("ایراد در ارسال اطلاعات", "صبا");
                    return false;
                }
                else return true;
            }
        }
    }
    /// <summary>
    /// Sends the amount to a terminal over a serial port, using an XML message built by GetXML.
    /// </summary>
    class send_to_saman
    {

        #region Methods

        /// <summary>
        /// comno becomes a port name such as com3. The port is opened if needed, written once and
        /// closed; retVal is false if the port could not be opened or an exception occurred.
        /// </summary>
        public static bool send(int comno, decimal mab, string serial, string pno, int sink)
        {
            bool retVal;
            // t is created before the try so the catch block can still close its port.
            SAMAN_PcToPos.TTerminal t = new SAMAN_PcToPos.TTerminal();
            try
            {
                string mstrMessage = GetXML(mab);

                string strCom = "com" + comno.ToString().Trim();

                if (t == null)
                    t = new SAMAN_PcToPos.TTerminal();

                t.ShowMessages = false;
                t.ConfirmFlag = false;

                t.SetPort(strCom);
                if (!t.IsPortOpen)
                    t.OpenPort();

                retVal = false;
                if (t.IsPortOpen)
                {
                    // SendToCOM's result becomes the return value, and the port is closed right
                    // away, so each call opens it again.
                    retVal = t.SendToCOM(mstrMessage);
                    t.ClosePort();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); t.ClosePort(); retVal = false; }
            return retVal;
        }
        /// <summary>
        /// Builds a ROOT element holding Item, Value and Printed triples plus amount fields, and
        /// returns the document as one XML string without a declaration.
        /// </summary>
        private static string GetXML(decimal b)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode newRoot;

            //ایجاد ریشه جدید در سند اکس ام ال
            newRoot = xmlDoc.CreateElement("ROOT");
            xmlDoc.AppendChild(newRoot);

            //انتخاب فیلد اول از اطلاعات پرداختی
            if (!string.IsNullOrEmpty(b.ToString()))
            {
                // The test above always passes, because decimal.ToString never yields an empty
                // string, so the first amount is always added with Printed1 set to 1.
                XmlElement Item1 = xmlDoc.CreateElement("Item1");
                Item1.InnerText = "مبلغ1";
                newRoot.AppendChild(Item1);

                //مبلغ پول نقد
                XmlElement Value1 = xmlDoc.CreateElement("Value1");
                Value1.InnerText = b.ToString();
                newRoot.AppendChild(Value1);

                //نمایش فیلد همراه با مبلغ در رسید در صورت عدم خالی بودن
                XmlElement Printed1 = xmlDoc.CreateElement("Printed1");
                Printed1.InnerText = "1";                       //به معنی نمایش
                newRoot.AppendChild(Printed1);
            }

            //انتخاب فیلد دوم از اطلاعات پرداختی
            if (!string.IsNullOrEmpty("0"))
            {
                // The constant tests on "0" always add the second item, with value 0 and Printed2
                // 0, while the tests on "" for the buyer name and invoice number never add those
                // blocks.
                XmlElement Item2 = xmlDoc.CreateElement("Item2");
                Item2.InnerText = "مبلغ2";
                newRoot.AppendChild(Item2);

                //مبلغ چک مسافرتی
                XmlElement Value2 = xmlDoc.CreateElement("Value2");
                Value2.InnerText = "0";
                newRoot.AppendChild(Value2);

                //نمایش فیلد همراه با مبلغ در رسید در صورت عدم خالی بودن
                XmlElement Printed2 = xmlDoc.CreateElement("Printed2");
                Printed2.InnerText = "0";                        //به معنی عدم  نمایش
                newRoot.AppendChild(Printed2);
            }

            //انتخاب اختیاری فیلد مشتری از اطلاعات پرداختی
            if (!string.IsNullOrEmpty(""))
            {
                XmlElement Item5 = xmlDoc.CreateElement("Item5");
                Item5.InnerText = "نام خریدار";
                newRoot.AppendChild(Item5);

                //نام مشتری
                XmlElement Value5 = xmlDoc.CreateElement("Value5");
                Value5.InnerText = "";
                newRoot.AppendChild(Value5);

                //نمایش فیلد همراه با مبلغ در رسید در صورت عدم خالی بودن
                XmlElement Printed5 = xmlDoc.CreateElement("Printed5");
                Printed5.InnerText = "1";
                newRoot.AppendChild(Printed5);

            }

            //انتخاب اختیاری فیلد فاکتور فروش از اطلاعات پرداختی
            if (!string.IsNullOrEmpty(""))
            {
                XmlElement Item6 = xmlDoc.CreateElement("Item6");
                Item6.InnerText = "شماره فاکتور";
                newRoot.AppendChild(Item6);

                //شماره فاکتور فروش
                XmlElement Value6 = xmlDoc.CreateElement("Value6");
                Value6.InnerText = "";
                newRoot.AppendChild(Value6);

                //نمایش فیلد همراه با مبلغ در رسید در صورت عدم خالی بودن
                XmlElement Printed6 = xmlDoc.CreateElement("Printed6");
                Printed6.InnerText = "1";
                newRoot.AppendChild(Printed6);
            }

            //مبلغ پول نقد
            if (!string.IsNullOrEmpty(b.ToString()))
            {
                XmlElement Amount1 = xmlDoc.CreateElement("Amount1");
                Amount1.InnerText = b.ToString();
                newRoot.AppendChild(Amount1);
            }

            //مبلغ چک مسافرتی
            if (!string.IsNullOrEmpty("0"))
            {
                XmlElement Amount2 = xmlDoc.CreateElement("Amount2");
                Amount2.InnerText = "0";
                newRoot.AppendChild(Amount2);
            }

            //مبلغ کل 
            XmlElement TotalFee = xmlDoc.CreateElement("TotalFee");
            // TotalFee repeats the first amount, since the second amount is fixed at 0.
            TotalFee.InnerText = b.ToString();
            newRoot.AppendChild(TotalFee);


            //شماره نسخه نرم افزار پذیرنده برای چاپ روی رسید----اجباری
            XmlElement PrgVer = xmlDoc.CreateElement("PrgVer");
            // The version printed on the receipt is the executing assembly's version in its
            // four-part form, such as 1.0.0.0.
            PrgVer.InnerText = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            newRoot.AppendChild(PrgVer);



            return xmlDoc.OuterXml;
        }

        #endregion
    }
    /// <summary>
    /// Drives a terminal through the static PcPos object, which every call reuses and reconfigures.
    /// </summary>
    class send_to_sedad
    {
        
        /// <summary>
        /// Created once with the class and shared by every call, so a setting from one sale stays
        /// in place for the next unless it is overwritten.
        /// </summary>
        public static PcPosDll.PcPosBusiness PcPos = new PcPosDll.PcPosBusiness();
        /// <summary>
        /// Starts the sale asynchronously and returns true without waiting for the terminal's
        /// answer. An exception shows its message and still returns true.
        /// </summary>
        public static bool send_new(string ip,int port,string mab,bool lantyp,int COM,string serial, string pno, int sink)
        {

            try
            {
                mab = mab.ToString().Replace(",", "");
                string comport = "COM" + COM.ToString().Trim();

                if (PcPos == null)
                    PcPos = new PcPosDll.PcPosBusiness();
                // SerialNo is cleared on each call, so the serial argument never reaches this
                // object.
                PcPos.SerialNo = "";
                if (lantyp )
                {

                    PcPos.Ip = ip;
                    PcPos.Port = port;
                    PcPos.ConnectionType = PcPosDll.PcPosConnectionType.Lan;
                    PcPos.Amount = mab;
                    // Both timeout settings are arrays of three millisecond values; the first
                    // response wait is 180000 ms, which is three minutes.
                    PcPos.RetryTimeOut = new int[] { 5000, 5000, 5000 };
                    PcPos.ResponseTimeout = new int[] { 180000, 5000, 5000 };
                    PcPos.AsyncSaleTransaction();
                }
                else if (!lantyp )
                {
                    PcPos.ComPortName = comport;
                    PcPos.Amount = mab;
                    PcPos.ConnectionType = PcPosDll.PcPosConnectionType.Com;
                    PcPos.RetryTimeOut = new int[] { 5000, 5000, 5000 };
                    PcPos.ResponseTimeout = new int[] { 180000, 5000, 5000 };
                    // Each COM call adds another subscription of the same handler to the shared
                    // object.
                    PcPos.OnSaleResult += PcPosSaleResult;
                    PcPos.AsyncSaleTransaction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return true;
        }
       
        private static void PcPosPayBillResult(object sender, PcPosDll.PosResult e)
        {
        }

        /// <summary>
        /// The sale result handler has an empty body, so nothing here reads the outcome of the
        /// asynchronous sale.
        /// </summary>
        private static void PcPosSaleResult(object sender, PcPosDll.PosResult e)
        {
        }
    }
}
