/*
 * Wraps the rptSEAPDCExaminerList report as an ICachedReport component, so a Crystal Reports cache
 * can build and keep it. CreateReport makes a new report document and hands it this component's
 * Site. The properties fix the caching policy: the report is cacheable, does not share database
 * logon info, uses the default timeout, and has no custom cache key.
 */
namespace AlmeZa.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Uses the report bitmap from the ExportOptions assembly as this component's toolbox icon.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptSEAPDCExaminerList : Component, ICachedReport {
        
        public CachedrptSEAPDCExaminerList() {
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            // The setter discards its value, so IsCacheable stays true whatever is assigned.
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // The timeout comes from the shared CachedReportConstants default, and the empty
                // setter below ignores any assignment.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual ReportDocument CreateReport() {
            rptSEAPDCExaminerList rptH = new rptSEAPDCExaminerList();
            // Copying Site gives the new report the same container services this component has.
            rptH.Site = this.Site;
            return rptH;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // A null key means no customisation, so the cache falls back to its default key for
            // every request.
            string key = null;
            return key;
        }
    }
}
