/*
 * Exports, previews and prints Windows Forms charts. SaveGraph writes a chart to an image file
 * picked in a save dialog. PreviewGraph and PrintGraph both build a grayscale, hatch-patterned
 * copy through CreatePrinterFriendlyChart and keep it in CurrentGraph. They then apply page
 * settings from the first row of the printer_option table and start printing, and the PrintPage
 * handler draws CurrentGraph as a bitmap on the page. PrintPage reads the shared CurrentGraph
 * field, so that field must be assigned before printing starts, which both entry methods do.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;

namespace CYVELIN
{
    public class Graph
    {
        /// <summary>
        /// Copy built by the latest PreviewGraph or PrintGraph call; PrintPage draws from it, so it
        /// stays null until one of those runs.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.Chart CurrentGraph;

        /// <summary>
        /// Save Chart in Image File
        /// </summary>
        public bool SaveGraph(Chart CurrentChart)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";
            // FilterIndex is 1-based, so 2 preselects JPEG.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            // Returns true after saving and false when the dialog is cancelled.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ChartImageFormat imageFileType = ChartImageFormat.Bmp;
                // The format comes from how the chosen name ends, not from the selected filter.
                // Matching is case-sensitive, so a name such as chart.PNG, or any ending not
                // listed, falls through to Bmp.
                if (saveFileDialog.FileName.EndsWith("jpg"))
                {
                    imageFileType = ChartImageFormat.Jpeg;
                }
                else if (saveFileDialog.FileName.EndsWith("emf"))
                {
                    imageFileType = ChartImageFormat.Emf;
                }
                else if (saveFileDialog.FileName.EndsWith("gif"))
                {
                    imageFileType = ChartImageFormat.Gif;
                }
                else if (saveFileDialog.FileName.EndsWith("png"))
                {
                    imageFileType = ChartImageFormat.Png;
                }
                else if (saveFileDialog.FileName.EndsWith("tif"))
                {
                    imageFileType = ChartImageFormat.Tiff;
                }

                CurrentChart.SaveImage(saveFileDialog.FileName, imageFileType);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Preview Priting
        /// </summary>
        public void PreviewGraph(Chart CurrentChart)
        {

            DataSet ds;
            // Only the first row of printer_option is read. With no rows, or when its stut column
            // is not "1", the page keeps the default printer, landscape orientation and default
            // paper and margins.
            ds = mainclass.selsql("Select * from printer_option");
            CurrentGraph = CreatePrinterFriendlyChart(CurrentChart);
            // A new PrintDocument on each call means PrintPage is attached only once to the
            // document being printed.
            CurrentGraph.Printing.PrintDocument = new PrintDocument();
            CurrentGraph.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(PrintPage);
            CurrentGraph.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            if (ds.Tables[0].Rows.Count > 0) if (ds.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
                {
                    // The literal "default printer" keeps the system default; any other value is
                    // used as the printer name.
                    if (ds.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                    {
                        CurrentGraph.Printing.PrintDocument.PrinterSettings.PrinterName = ds.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                    }
                    // A paper_size of 4 selects the printer's size named A4 and makes the chart
                    // 1100 by 700, and 5 selects A5 at 800 by 500; any other value changes
                    // neither. Each match reassigns, so if several sizes share the name, the last
                    // one listed wins.
                    foreach (PaperSize _papersize in CurrentGraph.Printing.PrintDocument.PrinterSettings.PaperSizes)
                    {
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["paper_size"]) == 4)
                        {
                            if (_papersize.PaperName == "A4")
                            {
                                CurrentGraph.Size = new System.Drawing.Size(1100, 700); ;
                                CurrentGraph.Printing.PrintDocument.DefaultPageSettings.PaperSize = _papersize;
                            }
                        }

                        else if (Convert.ToInt32(ds.Tables[0].Rows[0]["paper_size"]) == 5)
                        {
                            if (_papersize.PaperName == "A5")
                            {
                                CurrentGraph.Size = new System.Drawing.Size(800, 500); ;
                                CurrentGraph.Printing.PrintDocument.DefaultPageSettings.PaperSize = _papersize;
                            }
                        }
                    }
                    // Stored margins are multiplied by 10 to get Margins units, which are
                    // hundredths of an inch. Convert.ToInt32 rounds half to even, so 2.5 gives 25,
                    // while 1.25 gives 12.5 and then 12.
                    int _top_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["top_margin"].ToString()));
                    int _right_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["Buttom_margin"].ToString()));
                    int _left_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["Left_margin"].ToString()));
                    int _buttom_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["Right_margin"].ToString()));
                    CurrentGraph.Printing.PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(_left_margin, _buttom_margin, _top_margin, _right_margin);

                }

            // Previews the styled copy, so the caller's on-screen chart keeps its own colors.
            CurrentGraph.Printing.PrintPreview();
        }

        /// <summary>
        /// Print Chart
        /// </summary>
        public void PrintGraph(Chart CurrentChart)
        {
            DataSet ds;
            // Page setup follows the same printer_option rules as PreviewGraph.
            ds = mainclass.selsql("Select * from printer_option");
            CurrentGraph = CreatePrinterFriendlyChart(CurrentChart);
            CurrentGraph.Printing.PrintDocument = new PrintDocument();
            CurrentGraph.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(PrintPage);
            CurrentGraph.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            if (ds.Tables[0].Rows.Count > 0)
                if (ds.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
                {
                    if (ds.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                    {
                        CurrentGraph.Printing.PrintDocument.PrinterSettings.PrinterName = ds.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                    }
                    foreach (PaperSize _papersize in CurrentGraph.Printing.PrintDocument.PrinterSettings.PaperSizes)
                    {
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["paper_size"]) == 4)
                        {
                            if (_papersize.PaperName == "A4")
                            {
                                CurrentGraph.Size = new System.Drawing.Size(1100, 700); ;
                                CurrentGraph.Printing.PrintDocument.DefaultPageSettings.PaperSize = _papersize;
                            }
                        }

                        else if (Convert.ToInt32(ds.Tables[0].Rows[0]["paper_size"]) == 5)
                        {
                            if (_papersize.PaperName == "A5")
                            {
                                CurrentGraph.Size = new System.Drawing.Size(800,500); ;
                                CurrentGraph.Printing.PrintDocument.DefaultPageSettings.PaperSize = _papersize;
                            }
                        }
                    }
                    int _top_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["top_margin"].ToString()));
                    int _right_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["Buttom_margin"].ToString()));
                    int _left_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["Left_margin"].ToString()));
                    int _buttom_margin = Convert.ToInt32((10) * Convert.ToDecimal(ds.Tables[0].Rows[0]["Right_margin"].ToString()));
                    CurrentGraph.Printing.PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(_left_margin, _buttom_margin, _top_margin, _right_margin);
                    
                }
            // Passing false sends the job to the selected printer without showing a print dialog.
            CurrentGraph.Printing.Print(false);
        }

        /// <summary>
        /// Print Page
        /// </summary>
        public void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Rectangle pr = new Rectangle(ev.MarginBounds.X, ev.MarginBounds.Y, ev.MarginBounds.Width, ev.MarginBounds.Height);
            MemoryStream imgStream = new MemoryStream();
            // The chart renders at its current Size, which the caller set to 1100 by 700 or 800 by
            // 500 when A4 or A5 matched, and that pixel size becomes the drawn size.
            CurrentGraph.SaveImage(imgStream, System.Drawing.Imaging.ImageFormat.Bmp);

            Bitmap _font = new Bitmap(imgStream);
            // The bitmap is placed at the top-left of the margin area at its own dimensions, not
            // scaled to fit MarginBounds.
            Rectangle r = new Rectangle(ev.MarginBounds.X, ev.MarginBounds.Y, _font.Width, _font.Height);

            Font printFont = new Font("Times New Roman", 16);
            string strTitle = "";
            if (CurrentGraph.Titles.Count > 0)
                strTitle = CurrentGraph.Titles[0].Text;
            Rectangle r1 = new Rectangle(ev.MarginBounds.X, pr.Bottom, CurrentGraph.Size.Width, CurrentGraph.Size.Height);
            ev.Graphics.DrawImage(_font, r);

        }

        /// <summary>
        /// Clones the chart by serializing it to a stream and loading that stream into a new Chart.
        /// It then paints every data point dark gray with a hatch pattern, so points differ by
        /// pattern instead of color.
        /// </summary>
        private Chart CreatePrinterFriendlyChart(Chart originalChart)
        {
            MemoryStream chartStream = new MemoryStream();
            MemoryStream tempStream = new MemoryStream();

            originalChart.Serializer.Save(tempStream);

            originalChart.Serializer.Save(chartStream);

            Chart chart = new Chart();
            chart.Serializer.Content = SerializationContents.Default;

            // Save leaves the stream at its end, so it must be rewound or Load would read nothing.
            chartStream.Seek(0, SeekOrigin.Begin);
            chart.Serializer.Load(chartStream);
            chartStream.Close();


            // Hatch styles are handed out in enum order starting at index 1, skipping the first
            // value, and i wraps back to 1 after the last one. With 10 values, points get indices
            // 1 to 9 and then 1 again, continuing across series.
            Array hatching = Enum.GetValues(typeof(ChartHatchStyle));
            int i = 1;

            foreach (Series ser in chart.Series)
            {
                foreach (DataPoint p in ser.Points)
                {
                    p.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
                    p.Color = System.Drawing.Color.FromArgb(64, 64, 64);

                    p.BackSecondaryColor = System.Drawing.Color.FromArgb(64, 64, 64);
                    p.BackHatchStyle = (ChartHatchStyle)(hatching.GetValue(i++));
                    if (i >= hatching.Length)
                        i = 1;
                }
            }

            return chart;
        }
    }
}
