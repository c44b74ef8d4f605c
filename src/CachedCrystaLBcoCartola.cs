/*
 * Presents the CrystaLBcoCartola report as a Crystal Reports cached-report component, so a viewer
 * or cache can ask it for new report instances through CreateReport. Its cache settings are fixed
 * in the getters, and the setters discard whatever is assigned.
 */
namespace leerClientes
{

    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCrystaLBcoCartola : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedCrystaLBcoCartola()
        {
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setters are empty, so assigning any of these properties has no effect and the
            // getter values are the only ones in force.
            set
            {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            global::leerClientes.CrystaLBcoCartola rpt = new global::leerClientes.CrystaLBcoCartola();
            // Passing on this component's Site lets the new report reach the same container
            // services; Site stays null when the component was never sited in a container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // A null result means no customized cache key is supplied for the request.
            string key = null;
            return key;
        }
    }
}
