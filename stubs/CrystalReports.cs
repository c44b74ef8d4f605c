// Stand-in for the Crystal Reports engine and its Windows Forms viewer (a report renderer, not
// rebuilt here). It carries only the types and members the program uses: a report holds the data
// given through SetDataSource, and the viewer shows that data in a grid when the report is its
// ReportSource.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }
    public class RequestContext { }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section { }

    public class Sections
    {
        /// <summary>
        /// This stub always has five empty sections, whatever the report. The real Sections
        /// collection follows the report's designed layout.
        /// </summary>
        private readonly Section[] secciones = { new Section(), new Section(), new Section(), new Section(), new Section() };
        public Section this[int index] { get { return secciones[index]; } }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class ReportDocument : Component
    {
        public object DataSource { get; private set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public void SetDataSource(DataTable dataTable) { DataSource = dataTable; }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.Zero;
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : Control
    {
        private readonly DataGridView grilla = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private object reportSource;

        public CrystalReportViewer() { Controls.Add(grilla); }

        public int ActiveViewIndex { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public bool ShowCopyButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                // This stub shows the report's DataTable in a read-only grid. The real viewer
                // renders the designed report pages instead.
                grilla.DataSource = (value as CrystalDecisions.CrystalReports.Engine.ReportDocument)?.DataSource;
            }
        }
    }
}
