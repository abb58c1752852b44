// Stand-in for Stimulsoft Reports (viewer control); not the maker's code. It shows the report
// it is given as the preview window does: header texts and variables above, rows below.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Stimulsoft.Report.Viewer
{
    public enum StiPageViewMode
    {
        SinglePage,
        Continuous
    }

    public class StiViewerControl : UserControl
    {
        private StiReport report;

        public StiReport Report
        {
            get { return report; }
            set
            {
                report = value;
                Refresh();
            }
        }

        public StiPageViewMode PageViewMode { get; set; }
        /// <summary>
        /// These flags are only stored. This viewer has no toolbar or panels, so setting them
        /// changes nothing shown, unlike the Stimulsoft viewer, whose buttons and panels they show
        /// or hide.
        /// </summary>
        public bool ShowBookmarksPanel { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowComboBoxZoom { get; set; }
        public bool ShowEditor { get; set; }
        public bool ShowEditorTool { get; set; }
        public bool ShowFullScreen { get; set; }
        public bool ShowOpen { get; set; }
        public bool ShowPageDelete { get; set; }
        public bool ShowPageDesign { get; set; }
        public bool ShowPageNew { get; set; }
        public bool ShowPageViewMode { get; set; }
        public bool ShowSendEMail { get; set; }
        public bool ShowSendEMailDocumentFile { get; set; }
        public bool ShowSliderZoom { get; set; }
        public bool ShowViewModeContinuous { get; set; }
        public bool ShowViewModeMultiplePages { get; set; }
        public bool ShowViewModeSinglePage { get; set; }
        public bool ShowZoom { get; set; }
        public bool ShowZoomMultiplePages { get; set; }
        public bool ShowZoomOnePage { get; set; }
        public bool ShowZoomPageWidth { get; set; }
        public bool ShowZoomTwoPages { get; set; }
        public bool ShowContextMenu { get; set; }
        public bool ShowDotMatrixModeButton { get; set; }
        public bool ShowExport { get; set; }
        public bool ShowFind { get; set; }
        public bool ShowFindTool { get; set; }
        public bool ShowPageControl { get; set; }
        public bool ShowPageSize { get; set; }
        public bool ShowSave { get; set; }
        public bool ShowThumbsPanel { get; set; }
        public bool ThumbsPanelEnabled { get; set; }

        /// <summary>Shows the report as it renders now.</summary>
        public override void Refresh()
        {
            SuspendLayout();
            while (Controls.Count > 0)
                Controls[0].Dispose();
            if (report != null)
            {
                var doc = report.Rendered;
                Controls.Add(StiPreviewForm.Body(doc));
                Controls.Add(StiPreviewForm.Header(doc));
            }
            ResumeLayout();
            base.Refresh();
        }
    }
}
