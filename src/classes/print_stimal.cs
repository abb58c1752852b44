/*
 * Loads a Stimulsoft report from a path and feeds it data, then sets its Title1 variable and shows
 * it. A model list or single model takes precedence: it is turned by reflection into one DataTable
 * with a column per public property of T, plus the ReportInfo properties when one is given.
 * Otherwise a caller-supplied DataSet is registered as is, and with neither the report is loaded
 * but not shown. The title comes from the Title1 field of the first row returned by
 * mainclass.Get_title.
 */
using CYVELIN.tools;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CYVELIN.classes
{
    public  class print_stimal<T>
        where T:class
    {
        /// <summary>
        /// Maps each model instance to its runtime type; rebuilt on every printList call.
        /// </summary>
        Dictionary<T, Type> TinfoList  { get; set; }
        void initTinfo( List<T>  Tlist)
        {
            TinfoList = new Dictionary<T, Type>();
            foreach (T item in Tlist)
            {
                // Dictionary.Add throws if the same instance appears twice in the list.
                TinfoList.Add(item, item.GetType());
            }
        }

        /// <summary>
        /// Adds one column per public property of T, named and typed after it.
        /// </summary>
        void initColumns( DataTable dt)
        {
            
            foreach (var item in typeof(T).GetProperties())
            {
                dt.Columns.Add(item.Name, item.PropertyType);
            }
        }

        /// <summary>
        /// Adds the ReportInfo properties as extra columns; a name that clashes with a property of
        /// T makes DataTable throw DuplicateNameException.
        /// </summary>
        void AddReportinfo(DataTable dt, ReportInfo rinfo)
        {

            foreach (var item in rinfo.GetType().GetProperties())
            {
                dt.Columns.Add(item.Name, item.PropertyType);
            }
        }
        /// <summary>
        /// نمایش گزارشی از لیست مدل
        /// </summary>
        public void printList( string path, List<T>   ListOfModelToPrint = null, DataSet dataset = null, ReportInfo rinfo = null)
        {
            
            StiReport sti = new StiReport();
            sti.Load(path);
            if (ListOfModelToPrint != null)
            {
                
                DataTable dt = new DataTable();
                initColumns(dt);
                if (rinfo != null)
                { AddReportinfo(dt, rinfo); }
               
                // A type with no public properties and no report info yields nothing to show.
                if (dt.Columns.Count == 0) return;
                DataSet ds = new DataSet();
                initTinfo(ListOfModelToPrint);
                // An empty list returns before the report is shown.
                if (!TinfoList.Any()) return;

                foreach (var item in TinfoList)
                {
                    DataRow dr = dt.NewRow();

                    // Values are read through each item's runtime type, so every property it
                    // exposes must have a matching column.
                    foreach (var property in item.Value.GetProperties())
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            dr[property.Name] = property.GetValue(item.Key, null);
                        }
                    }
                    // The same report info values are repeated on every row.
                    if (rinfo != null)
                    {
                        foreach (var property in rinfo.GetType().GetProperties())
                        {
                            dr[property.Name] = property.GetValue(rinfo, null);
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // Reads the first row of the title table.
                string title = mainclass.Get_title().Rows[0]["Title1"].ToString();
                ds.Tables.Add(dt);
                sti.RegData(ds);

                (sti.Dictionary.Variables["Title1"] as StiExpression).Value = title;

                sti.Show();
            }
            else if (dataset != null)
            {
                sti.RegData(dataset);
                string title = mainclass.Get_title().Rows[0]["Title1"].ToString();

                (sti.Dictionary.Variables["Title1"] as StiExpression).Value = title;
                sti.Show();
            }
           

        }
        /// <summary>
        /// Single-model form of printList: builds one row from the model and any report info, or
        /// falls back to the given DataSet.
        /// </summary>
        public void print(string path, T model = null, DataSet dataset = null, ReportInfo rinfo = null)
        {

            StiReport sti = new StiReport();
            sti.Load(path);
            // Read before the branch, so Get_title is queried even when neither a model nor a
            // dataset is given.
            string title = mainclass.Get_title().Rows[0]["Title1"].ToString();
           
            if (model != null)
            {
                
                DataTable dt = new DataTable();
                initColumns(dt);
                if (rinfo != null)
                { AddReportinfo(dt, rinfo); }
                if (dt.Columns.Count == 0) return;
                DataSet ds = new DataSet();
                DataRow dr = dt.NewRow();
                foreach (var property in typeof(T).GetProperties())
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        dr[property.Name] = property.GetValue(model, null);
                    }
                }
                if (rinfo != null)
                {
                    foreach (var property in rinfo.GetType().GetProperties())
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            dr[property.Name] = property.GetValue(rinfo, null);
                        }
                    }
                }
                    dt.Rows.Add(dr);
                ds.Tables.Add(dt);
                sti.RegData(ds);
                (sti.Dictionary.Variables["Title1"] as StiExpression).Value = title;
                sti.Show();
            }
            else if (dataset != null)
            {
                sti.RegData(dataset);
                (sti.Dictionary.Variables["Title1"] as StiExpression).Value = title;
                sti.Show();
            }

        }
    }

    /// <summary>
    /// Its properties become extra columns, repeated in each report row.
    /// </summary>
    public class ReportInfo
    {
        public string ShamsiToday
        {
            get
            {
                
                    // Recomputed on every read from the culture-formatted string of DateTime.Now,
                    // passed through DatetimeTools.etop.
                    return DatetimeTools.etop(System.DateTime.Now.ToString());

            }
        }
        public string ReportTitle { get; set; }
        public string ReportFooter { get; set; }
    }


}
