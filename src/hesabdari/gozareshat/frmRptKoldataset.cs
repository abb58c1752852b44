using System.ComponentModel;
using System.Data;

namespace CYVELIN.hesabdari.gozareshat
{
    /// <summary>
    /// The data set of the kol ledger report (frmRptKol). tafseal_group places three of them on
    /// its designer as components; they carry no tables of their own until a report fills them.
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public class frmRptKoldataset : DataSet
    {
        public frmRptKoldataset()
        {
            this.DataSetName = "frmRptKoldataset";
        }
    }
}
