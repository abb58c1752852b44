using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace CYVELIN
{
    /// <summary>
    /// «نمودار مقایسه تغییرات قیمت خرید و فروش»: the unit purchase and sale prices of one goods
    /// item between two dates, side by side, from chart_prc_sp @st=3 (@idprc, @dat1, @dat2: dat,
    /// bay, seal, one row a date with a purchase or a sale, in date order; a date without one
    /// of them repeats the last price). The window and its handlers are ChartKharid's.
    /// </summary>
    public class Chart_ch_price_kala : ChartKharid
    {
        public Chart_ch_price_kala()
        {
            Name = "Chart_ch_price_kala";
            Text = "نمودار مقایسه تغییرات قیمت خرید و فروش";
        }

        protected override string ChartTitle { get { return "نمودار مقایسه تغییرات قیمت خرید و فروش"; } }
        protected override string XAxisTitle { get { return "تاریخ"; } }

        protected override void AddCurves(GraphPane myPane, List<string> labels)
        {
            PointPairList p0 = new PointPairList();
            PointPairList p1 = new PointPairList();
            DataSet ds = run(3, "@idprc", Convert.ToInt32(cb_kala.SelectedValue), "@dat1", pdate(tb_az_sabt), "@dat2", pdate(tb_ta_sabt));
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    labels.Add(r[0].ToString());
                    p0.Add(labels.Count, Convert.ToDouble(mainclass.Nz(r["bay"].ToString(), "0")));
                    p1.Add(labels.Count, Convert.ToDouble(mainclass.Nz(r["seal"].ToString(), "0")));
                }
            }
            LineItem c0 = myPane.AddCurve("قیمت خرید", p0, Color.Blue, SymbolType.Circle);
            c0.Line.Width = 2f;
            LineItem c1 = myPane.AddCurve("قیمت فروش", p1, Color.Red, SymbolType.Circle);
            c1.Line.Width = 2f;
        }
    }
}
