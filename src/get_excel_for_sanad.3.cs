/*
 * Flags every excel_to_sanad row whose dat matches a given value by setting red_stut to 1, logging
 * any failure instead of throwing.
 */
using System;
using System.Security.Cryptography;

using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using CYVELIN.myclass;
using System.Data;

using System.Linq;
using Microsoft.Win32;


using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Design;

using Stimulsoft.Report.Win;
using System.Windows.Forms.DataVisualization.Charting;
using Janus.Windows.GridEX.Export;
using ZedGraph;

namespace CYVELIN
{
    public partial class get_excel_for_sanad : orginal1
    {

        /// <summary>
        /// The date is compared as a string, so it must match the stored dat exactly; if no rows
        /// match, nothing changes and no error is raised.
        /// </summary>
        private void mark_red_by_date(string dat)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                using (SqlCommand cmd = new SqlCommand("update excel_to_sanad set red_stut=1 where dat=@dat", cn))
                {
                    // Passing dat as a parameter keeps its text out of the SQL statement.
                    cmd.Parameters.AddWithValue("@dat", dat);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Database errors are logged under this form's name and not rethrown, so the
                // caller gets no sign that the update failed.
                run_sp.set_exception_log(this.Name, "no_sp,mark_red_by_date()", ex.Message.setlenformsg(), "");
            }
        }




















    }

}
