/*
 * Exposes the rptStaffList report to a Crystal Reports cache by implementing ICachedReport.
 * CreateReport returns a newly constructed report whose Site is copied from this component.
 * Caching settings are hard-coded: cacheable, no shared logon info, the default timeout, and no
 * customised cache key. Assigning to any of these properties has no effect.
 */
namespace AlmeZa.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Takes the toolbox icon from the report bitmap in the ExportOptions assembly.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptStaffList : Component, ICachedReport {
        
        public CachedrptStaffList() {
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Constant true regardless of what the empty setter is given.
            get {
                return true;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // False means each report keeps its own database logon information instead of
                // sharing it.
                return false;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Reads the shared default timeout, so changing CachedReportConstants changes it
                // for every report that uses it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual ReportDocument CreateReport() {
            rptStaffList rptH = new rptStaffList();
            // Passes this component's Site to the new report so it sees the same container.
            rptH.Site = this.Site;
            return rptH;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // A null key means the cache builds its key without any per-request customisation.
            string key = null;
            return key;
        }
    }
}
