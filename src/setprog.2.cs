/*
 * Lists the paper sources (trays or feeds) of a named printer, in four private helpers of setprog
 * with identical bodies. Each builds its own System.Drawing.Printing.PrinterSettings, points it at
 * the given printer name, reads its PaperSources and returns their SourceName strings in an
 * ArrayList. The helpers share no state, so they can be called in any order.
 */
using System.Windows.Forms;
using System.Data.SqlClient ;
using System.Collections;
namespace CYVELIN
{
  public partial class setprog:orginal1
    {
        ////********تگ کاغذ*******************************///
        private ArrayList GetPaperSources_tag(string pname)
        {
            ArrayList list = new ArrayList();
            // A new PrinterSettings targets the default printer, so PrinterName must be set before
            // PaperSources is read.
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            settings.PrinterName = pname;
            // SourceName entries are added in the order the driver reports them, so a combo box
            // bound to the list keeps that order.
            foreach (System.Drawing.Printing.PaperSource paperKind in
             settings.PaperSources)
            {
                // list of papers supported by device
                list.Add(paperKind.SourceName.ToString());

            }
            // Only names are returned, not PaperSource objects, so a saved choice must be matched
            // back to a tray by its name string.
            return list;
        }





        ////********ریسید کاغذ*******************************///
        private ArrayList GetPaperSources_resid(string pname)
        {
            ArrayList list = new ArrayList();
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            // Same steps as the tag helper above.
            settings.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource paperKind in
             settings.PaperSources)
            {
                // list of papers supported by device
                list.Add(paperKind.SourceName.ToString());

            }
            return list;
        }

        ///*********کاغذ رسید******************************///////
        private ArrayList GetPaperSources(string pname)
        {
            ArrayList list = new ArrayList();
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            // Same steps as the tag helper above.
            settings.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource paperKind in
             settings.PaperSources)
            {
                // list of papers supported by device
                list.Add(paperKind.SourceName.ToString());

            }
            return list;
        }

        ////********فاکتور*******************************///
        private ArrayList GetPaperSources_factor(string pname)
        {
            ArrayList list = new ArrayList();
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            // Same steps as the tag helper above.
            settings.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource paperKind in
             settings.PaperSources)
            {
                // list of papers supported by device
                list.Add(paperKind.SourceName.ToString());

            }
            return list;
        }




    }
}
